// The typed DataSets that the ComunicacoesServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.ComunicacoesService
{
    public partial class DSAgendasAbrangidas : System.Data.DataSet { }
    public partial class DSConfiguracaoEnvios : System.Data.DataSet { }
    public partial class DSFicheirosAnexos : System.Data.DataSet { }
    public partial class DSInfoCodigosPersonalizacao : System.Data.DataSet { }
    public partial class DSMensagensEnviadas : System.Data.DataSet { }
    public partial class DSMensagensPorEnviar : System.Data.DataSet { }
    public partial class DSMomentosEnvio : System.Data.DataSet { }
}
