// wsdl.exe-style data types that the FacturacaoServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.FacturacaoService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    [System.Serializable]
    public partial class IntervaloDeDatasParaCalculoDiariasDTO { }
    // Mono's XmlSerializer reflects no enum without members (and so no FacturacaoServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public enum PackageCalculationRule { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public enum PerformerReplicationErrorTypes { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public enum PerformerReplicationResultTypes { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    [System.Serializable]
    public partial class SelectedDiagnosisOrigins { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    [System.Serializable]
    public partial class UpdateProductsToBillAndEncounterRequest { }
}
