// The typed DataSets that the RelatoriosServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.RelatoriosService
{
    public partial class DSAtestadoMedico : System.Data.DataSet { }
    public partial class DSDocumentosEmitidos : System.Data.DataSet { }
    public partial class DSEnvioAtestadoMedico : System.Data.DataSet { }
    public partial class DSFichaAptidao : System.Data.DataSet { }
    public partial class DSOutrosRelatorios : System.Data.DataSet { }
    public partial class DSRelatorio : System.Data.DataSet { }
    public partial class DSRelatorioClinico : System.Data.DataSet { }
}
