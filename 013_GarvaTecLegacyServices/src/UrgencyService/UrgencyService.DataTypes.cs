// wsdl.exe-style data types that the UrgencyServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class Audit { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class Auditor { }
    /// <summary>
    /// XmlSerializer writes enum values by member name, not by number, so a field holding
    /// HealthPlan goes on the wire as the text HealthPlan. Renaming a member changes the XML the
    /// service has to accept, while changing the numbers 0, 1 and 2 affects only in-process code
    /// and casts. Private, at 0, is also the value any uninitialized field of this type holds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public enum BillingRuleTypes { Private = 0, HealthSystem = 1, HealthPlan = 2 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class CheckPreviousTriageProcessReloadPossibilityRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class CheckPreviousTriageProcessReloadPossibilityResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class ClinicalSummaryListOptions { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class CreateNewAuditRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class CreateNewAuditResult { }
    /// <summary>
    /// The values are distinct powers of two, 1, 2, 4, 8 and 16, so each member has its own bit.
    /// The enum carries no Flags attribute, so XmlSerializer maps each value to exactly one member
    /// name. Only these five named values round-trip through XML; a combined value such as 6, which
    /// is Unchanged plus Added, has no name to write.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public enum EntityState { Detached = 1, Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public enum ExamState {  }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageAuditDataRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageAuditDataResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageAuditsRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageAuditsResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageInitializationDataRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageInitializationDataResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageProcessAuditDataRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class GetTriageProcessAuditDataResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class KeyValueObject { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class ObservationRoomTransferResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public enum ObservationRoomTriagedPatientState {  }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public enum ResultTypes {  }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public enum TriageProcessResultActionTypes {  }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    [System.Serializable]
    public partial class TriageProtocol { }
}
