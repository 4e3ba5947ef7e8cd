// The typed DataSets that the StocksServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.StocksService
{
    public partial class DSAcessosArmazens : System.Data.DataSet { }
    public partial class DSAlertas : System.Data.DataSet { }
    public partial class DSArmazensDisponiveisProduto : System.Data.DataSet { }
    public partial class DSBloqueios : System.Data.DataSet { }
    public partial class DSCaracterizacaoTerapeutica : System.Data.DataSet { }
    public partial class DSCaracterizacaoUtentes : System.Data.DataSet { }
    public partial class DSCativacao : System.Data.DataSet { }
    public partial class DSCustomizacao : System.Data.DataSet { }
    public partial class DSDuplicacaoPreparacao : System.Data.DataSet { }
    public partial class DSExistencias : System.Data.DataSet { }
    public partial class DSFornecedoresProdutosPrecos : System.Data.DataSet { }
    public partial class DSFornecimentoLotes : System.Data.DataSet { }
    public partial class DSFornecimentoProdutos : System.Data.DataSet { }
    public partial class DSGeracaoInventarioAT : System.Data.DataSet { }
    public partial class DSHistoricoAcoesAlteracoesTerapeuticas : System.Data.DataSet { }
    public partial class DSHistoricoCaracterizacoes : System.Data.DataSet { }
    public partial class DSInventario : System.Data.DataSet { }
    public partial class DSMedicationDuplicationMotives : System.Data.DataSet { }
    public partial class DSMovimentosProdutos : System.Data.DataSet { }
    public partial class DSNotasEncomendas : System.Data.DataSet { }
    public partial class DSNotificacoesStocks : System.Data.DataSet { }
    public partial class DSPacks : System.Data.DataSet { }
    public partial class DSPedidosCotacoes : System.Data.DataSet { }
    public partial class DSProdutosSimilares : System.Data.DataSet { }
    public partial class DSReceituarioInterno : System.Data.DataSet { }
    public partial class DSRegistarConsumos : System.Data.DataSet { }
    public partial class DSStockDisponivel : System.Data.DataSet { }
    public partial class DSUnidadesProduto : System.Data.DataSet { }
    public partial class DsArmazem : System.Data.DataSet { }
    public partial class DsSeriesDocumentosArmazens : System.Data.DataSet { }
}
