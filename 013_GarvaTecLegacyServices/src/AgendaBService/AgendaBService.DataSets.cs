// The typed DataSets that the AgendaBServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.AgendaBService
{
    public partial class DSBloqueiosFlexiveis : System.Data.DataSet { }
    public partial class DSCaracteristicasMarcacao : System.Data.DataSet { }
    public partial class DSGruposActividades : System.Data.DataSet { public partial class DT_ORG_GRUPOS_ACTIVIDADESDataTable : System.Data.DataTable { } public partial class DT_ORG_PARAMETROS_AVALIACAO_GRUPOS_ACTIVIDADESDataTable : System.Data.DataTable { } public partial class DT_CLI_UTENTES_GRUPOS_ACTIVIDADESDataTable : System.Data.DataTable { } }
    public partial class DSHistoricoSenhas : System.Data.DataSet { }
    public partial class DSPlanosSaudeUtente : System.Data.DataSet { }
    public partial class DSProfissionaisAtividadeDomiciliarias : System.Data.DataSet { }
    public partial class DSSenhasChamadas : System.Data.DataSet { }
    public partial class DSSistemasChamada : System.Data.DataSet { }
    public partial class DSValidacoesActosCompostos : System.Data.DataSet { }
    public partial class DS_MarcacoesPorUtenteEEstado : System.Data.DataSet { }
    public partial class DS_ObterSalasEspera : System.Data.DataSet { }
    public partial class DS_SalaEsperaAdmissao : System.Data.DataSet { }
}
