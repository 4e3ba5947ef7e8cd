// The typed DataSets that the FacturacaoServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.FacturacaoService
{
    public partial class DSActovalraLiosPorFacturar : System.Data.DataSet { }
    public partial class DSAdiantamentos : System.Data.DataSet { }
    public partial class DSConsumosActovalraLios : System.Data.DataSet { }
    public partial class DSConsumosPorFacturar : System.Data.DataSet { }
    public partial class DSContaCorrenteUtente : System.Data.DataSet { }
    public partial class DSDadosAlternativosEntidades : System.Data.DataSet { }
    public partial class DSDadosAlternativosUtentes : System.Data.DataSet { }
    public partial class DSFacturasEActosModelo : System.Data.DataSet { }
    public partial class DSLogLinhasImportadasDalteno : System.Data.DataSet { }
    public partial class DSNotasCreditoDebito : System.Data.DataSet { }
    public partial class DS_ObterFacturaEDetalhes : System.Data.DataSet { public partial class FACT_FACTURASDataTable : System.Data.DataTable { } }
    public partial class DsInformacaoComplementar : System.Data.DataSet { }
}
