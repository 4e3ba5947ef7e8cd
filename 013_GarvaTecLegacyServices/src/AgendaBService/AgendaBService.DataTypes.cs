// wsdl.exe-style data types that the AgendaBServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.AgendaBService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class AgendaFechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class CartaDividaFechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class ChamadaUtenteResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class FalhaFechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class FaltaFechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class FaturaFechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class FechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class IdentificationCardReading { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class InvalidAgendaRule {
        /// <summary>
        /// These backing fields, not the properties, are what [Serializable] binary serialization
        /// writes, so renaming agendaRuleField or rulePermissionField breaks reading data stored
        /// under the old names; XmlSerializer instead goes by the public properties, whose names
        /// become the element names AgendaRule and RulePermission.
        /// </summary>
        private global::GarvaTec.LegacyServices.AgendaBService.AgendaRulesRequiringValidation agendaRuleField;
        public global::GarvaTec.LegacyServices.AgendaBService.AgendaRulesRequiringValidation AgendaRule { get { return this.agendaRuleField; } set { this.agendaRuleField = value; } }
        /// <summary>
        /// Nothing ties this to AgendaRule: the two are set separately, and one InvalidAgendaRule
        /// is one entry in the ValidationResults array a ScheduleAppointmentResult carries.
        /// </summary>
        private RulePermission rulePermissionField;
        /// <summary>
        /// RulePermission is a value type, so every instance has one; a new InvalidAgendaRule reads
        /// Yes, the member with value 0, until it is set.
        /// </summary>
        public RulePermission RulePermission { get { return this.rulePermissionField; } set { this.rulePermissionField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class MarcacaoAtoClinico { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class MarcacaoFechoDia { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class MarcacaoMotivoCodificado { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class MarcacaoSlot { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class ResultadoValidacaoQuotas { }
    /// <summary>
    /// XmlSerializer writes and reads these members by name, so the wire text is Yes, No or
    /// YesWithWarning; reordering the members changes only their numbers (0, 1 and 2 now), not the
    /// XML, and text matching no member makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    public enum RulePermission { Yes, No, YesWithWarning }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class SenhaUtente { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class SenhaUtenteByPkMarcacaoAgenda { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class VacanciesSchedulingResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    [System.Serializable]
    public partial class VacancyAndAgendaRules { }
    /// <summary>
    /// Unknown is the only member and has value 0, so a default field serializes as Unknown, and
    /// any other text arriving for this type fails deserialization just as an unmatched
    /// RulePermission value does.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    // Mono's XmlSerializer reflects no enum without members (and so no AgendaBServiceWse); the legacy values are not known here.
    public enum WorkScheduleSlotTypes { Unknown }
}
