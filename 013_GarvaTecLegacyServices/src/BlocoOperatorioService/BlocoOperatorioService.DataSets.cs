// The typed DataSets that the BlocoOperatorioServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.BlocoOperatorioService
{
    public partial class DSActosCirurgiaResponse : System.Data.DataSet { }
    public partial class DSCirurgia : System.Data.DataSet { }
    public partial class DSCirurgiaChecklist : System.Data.DataSet { }
    public partial class DSCirurgiaResponse : System.Data.DataSet { }
    public partial class DSConsumosCirurgia : System.Data.DataSet { }
    public partial class DSConsumosCirurgiaResponse : System.Data.DataSet { }
    public partial class DSDocumentosCirurgicos : System.Data.DataSet { }
    public partial class DSEpisodiosCirurgicos : System.Data.DataSet { }
    public partial class DSEspecialidadeCirurgica : System.Data.DataSet { }
    public partial class DsconsPrecirurgica : System.Data.DataSet { }
    public partial class DsconsPrecirurgicaResponse : System.Data.DataSet { }
}
