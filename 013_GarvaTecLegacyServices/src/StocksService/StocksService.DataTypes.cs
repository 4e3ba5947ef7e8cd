// wsdl.exe-style data types that the StocksServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.StocksService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.Serializable]
    public partial class DrugDistributionMapReturnValue { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.Serializable]
    public partial class IniciaPreparacaoTerapeuticaReturn { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.Serializable]
    public partial class ProductStockInfo { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    [System.Serializable]
    public partial class Produto { }
    // Mono's XmlSerializer reflects no enum without members (and so no StocksServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/stocks/")]
    public enum TipoMovimento { Unknown }
    public enum ValidaConsumoResultadoEnum { OK=0, PeriodoTempoBloqueado=1, ConsumoFaturado=2, SemPreco=3, SemArmazem=4, SemSerieDocumento=5, SemStockNoArmazem=6, SemLote=7, ArmazemInvalido=8, ProdutoInvalido=9, QuantidadeInvalidaLote=10, QuantidadeInvalidaArmazem=11, SemAcessoArmazem=12 }
}
