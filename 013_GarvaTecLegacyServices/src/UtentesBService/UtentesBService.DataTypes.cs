// wsdl.exe-style data types that the UtentesBServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.UtentesBService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class BreakTheGlassAccessDetail { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class DadosUtente { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class FinancialEntity { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class PatientBiometrics { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class PatientContact { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class PatientExemptionData { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class PatientMainContacts { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class SistemasSaudeUtente { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/utentesb/")]
    [System.Serializable]
    public partial class UpdatePatientHealthInsuranceResult { }
}
