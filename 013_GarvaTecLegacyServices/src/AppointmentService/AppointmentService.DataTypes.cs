// wsdl.exe-style data types that the AppointmentServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.AppointmentService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class Appointment {
        /// <summary>
        /// Each property wraps a private backing field with no checks, so whatever the serializer
        /// or a caller stores is kept as given. DateTime, Duration and the three Guid keys are
        /// value types and always hold a value, while Id and PersonProviderID are Nullable and may
        /// hold none.
        /// </summary>
        private System.DateTime dateTimeField;
        public System.DateTime DateTime { get { return this.dateTimeField; } set { this.dateTimeField = value; } }
        /// <summary>
        /// Duration is a bare int with no unit or range checked here, so zero or a negative number
        /// passes through unchanged.
        /// </summary>
        private int durationField;
        public int Duration { get { return this.durationField; } set { this.durationField = value; } }
        /// <summary>
        /// Id is a Nullable&lt;long&gt;, so an Appointment can exist without one, whereas
        /// NewAppointmentIdentifier.Id below is a plain long that always carries a number.
        /// </summary>
        private System.Nullable<long> idField;
        public System.Nullable<long> Id { get { return this.idField; } set { this.idField = value; } }
        private string observationsField;
        public string Observations { get { return this.observationsField; } set { this.observationsField = value; } }
        private System.Nullable<int> personProviderIDField;
        public System.Nullable<int> PersonProviderID { get { return this.personProviderIDField; } set { this.personProviderIDField = value; } }
        /// <summary>
        /// PkClinicalProcedure, PkScheduleDefinition and PkScheduleOwner are plain Guids. A Guid
        /// cannot be null, so XmlSerializer writes all three on every serialization.
        /// </summary>
        private System.Guid pkClinicalProcedureField;
        public System.Guid PkClinicalProcedure { get { return this.pkClinicalProcedureField; } set { this.pkClinicalProcedureField = value; } }
        private System.Guid pkScheduleDefinitionField;
        public System.Guid PkScheduleDefinition { get { return this.pkScheduleDefinitionField; } set { this.pkScheduleDefinitionField = value; } }
        private System.Guid pkScheduleOwnerField;
        public System.Guid PkScheduleOwner { get { return this.pkScheduleOwnerField; } set { this.pkScheduleOwnerField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentAndScheduleRules {
        /// <summary>
        /// Pairs one Appointment with a list of ScheduleRulesRequiringValidation values. The list's
        /// name ties it to RulePermission.YesWithWarning, but nothing in this type checks that each
        /// listed rule has that permission.
        /// </summary>
        private global::GarvaTec.LegacyServices.AppointmentService.Appointment appointmentField;
        public global::GarvaTec.LegacyServices.AppointmentService.Appointment Appointment { get { return this.appointmentField; } set { this.appointmentField = value; } }
        private global::GarvaTec.LegacyServices.AppointmentService.ScheduleRulesRequiringValidation[] scheduleRulesWithYesWithWarningConfirmationField;
        public global::GarvaTec.LegacyServices.AppointmentService.ScheduleRulesRequiringValidation[] ScheduleRulesWithYesWithWarningConfirmation { get { return this.scheduleRulesWithYesWithWarningConfirmationField; } set { this.scheduleRulesWithYesWithWarningConfirmationField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentClinicalProceduresValidationResult {
        /// <summary>
        /// Gathers the outcome of a clinical-procedure check: five Guid arrays, each naming the
        /// procedures that one kind of check rejected, plus three RulePermission settings. Yes is
        /// the first, zero-valued member of RulePermission, so a result whose permissions were
        /// never assigned reads Yes for all three.
        /// </summary>
        private RulePermission allowsDisrespectSlotTypeField;
        public RulePermission AllowsDisrespectSlotType { get { return this.allowsDisrespectSlotTypeField; } set { this.allowsDisrespectSlotTypeField = value; } }
        private RulePermission allowsExceedQuotasField;
        public RulePermission AllowsExceedQuotas { get { return this.allowsExceedQuotasField; } set { this.allowsExceedQuotasField = value; } }
        /// <summary>
        /// Each array is null until assigned. XmlSerializer leaves out a null array but writes an
        /// empty one as an empty element, so a reader can get either null or a zero-length array.
        /// </summary>
        private System.Guid[] clinicalProceduresExceedingQuotasField;
        public System.Guid[] ClinicalProceduresExceedingQuotas { get { return this.clinicalProceduresExceedingQuotasField; } set { this.clinicalProceduresExceedingQuotasField = value; } }
        private System.Guid[] clinicalProceduresNotAllowedByHealthPlanField;
        public System.Guid[] ClinicalProceduresNotAllowedByHealthPlan { get { return this.clinicalProceduresNotAllowedByHealthPlanField; } set { this.clinicalProceduresNotAllowedByHealthPlanField = value; } }
        private System.Guid[] clinicalProceduresNotAllowedByPatientAgeOrGenderField;
        public System.Guid[] ClinicalProceduresNotAllowedByPatientAgeOrGender { get { return this.clinicalProceduresNotAllowedByPatientAgeOrGenderField; } set { this.clinicalProceduresNotAllowedByPatientAgeOrGenderField = value; } }
        private System.Guid[] clinicalProceduresNotAllowedByScheduleOwnerAgreementField;
        public System.Guid[] ClinicalProceduresNotAllowedByScheduleOwnerAgreement { get { return this.clinicalProceduresNotAllowedByScheduleOwnerAgreementField; } set { this.clinicalProceduresNotAllowedByScheduleOwnerAgreementField = value; } }
        private System.Guid[] clinicalProceduresNotAllowedBySlotTypeField;
        public System.Guid[] ClinicalProceduresNotAllowedBySlotType { get { return this.clinicalProceduresNotAllowedBySlotTypeField; } set { this.clinicalProceduresNotAllowedBySlotTypeField = value; } }
        /// <summary>
        /// IsValid is stored on its own. No code in this type derives it from the arrays, so it
        /// holds whatever the sender set.
        /// </summary>
        private bool isValidField;
        public bool IsValid { get { return this.isValidField; } set { this.isValidField = value; } }
        private RulePermission validatesHealthPlanField;
        public RulePermission ValidatesHealthPlan { get { return this.validatesHealthPlanField; } set { this.validatesHealthPlanField = value; } }
    }
    /// <summary>
    /// Unlike most enums here, this one has no XmlTypeAttribute. XmlSerializer writes enum members
    /// by name, so Teleconsulta travels as the text Teleconsulta and the explicit numbers matter
    /// only to code that casts. An unset value is Empty, the zero member.
    /// </summary>
    public enum AppointmentContactType { Empty=0, Consultorio=1, Domicilio=2, InterpostaPessoa=3, Telefone=4, Outro=5, Teleconsulta=6 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentFinancialEntityWithinQuotas { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentNursingInterventionOptions {
        /// <summary>
        /// Both flags are plain bools that default to false, so a new instance requests neither
        /// cancelling the intervention nor unscheduling the following appointments.
        /// </summary>
        private bool cancelNursingInterventionField;
        public bool CancelNursingIntervention { get { return this.cancelNursingInterventionField; } set { this.cancelNursingInterventionField = value; } }
        private bool unscheduleFollowingAppointmentsAssociatedToNurseInterventionField;
        public bool UnscheduleFollowingAppointmentsAssociatedToNurseIntervention { get { return this.unscheduleFollowingAppointmentsAssociatedToNurseInterventionField; } set { this.unscheduleFollowingAppointmentsAssociatedToNurseInterventionField = value; } }
    }
    /// <summary>
    /// AindaNaoChegou is the only member, so every value of this enum is that member, and
    /// XmlSerializer fails to read any other text for it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum AppointmentPresenceState { AindaNaoChegou }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentQuota { }
    /// <summary>
    /// Same single-member shape as AppointmentPresenceState: Patient is the only value this enum
    /// can serialize or read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum AppointmentScheduledBy { Patient }
    /// <summary>
    /// Members run from FaceToFace=1 through Fax=5, counting on from the explicit 1. There is no
    /// zero member, so default(AppointmentSchedulingSource) is 0, which names no member and so has
    /// no text that XmlSerializer can write for it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum AppointmentSchedulingSource { FaceToFace = 1, Telephone, Email, Sms, Fax }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentViolatingScheduleRules {
        /// <summary>
        /// Pairs an Appointment with the InvalidScheduleRule entries it broke. Each entry gives the
        /// rule and the RulePermission that applies to it.
        /// </summary>
        private global::GarvaTec.LegacyServices.AppointmentService.Appointment appointmentField;
        public global::GarvaTec.LegacyServices.AppointmentService.Appointment Appointment { get { return this.appointmentField; } set { this.appointmentField = value; } }
        private global::GarvaTec.LegacyServices.AppointmentService.InvalidScheduleRule[] invalidScheduleRulesField;
        public global::GarvaTec.LegacyServices.AppointmentService.InvalidScheduleRule[] InvalidScheduleRules { get { return this.invalidScheduleRulesField; } set { this.invalidScheduleRulesField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class AppointmentWithinQuotasResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class CreateAppointmentsResult {
        /// <summary>
        /// Sorts appointments into three arrays: those violating schedule rules, those scheduled
        /// and those left unscheduled. Nothing here keeps an appointment from appearing in more
        /// than one array, and each array is null until set.
        /// </summary>
        private global::GarvaTec.LegacyServices.AppointmentService.AppointmentViolatingScheduleRules[] appointmentsViolatingScheduleRuleField;
        public global::GarvaTec.LegacyServices.AppointmentService.AppointmentViolatingScheduleRules[] AppointmentsViolatingScheduleRule { get { return this.appointmentsViolatingScheduleRuleField; } set { this.appointmentsViolatingScheduleRuleField = value; } }
        private global::GarvaTec.LegacyServices.AppointmentService.Appointment[] scheduledAppointmentsField;
        public global::GarvaTec.LegacyServices.AppointmentService.Appointment[] ScheduledAppointments { get { return this.scheduledAppointmentsField; } set { this.scheduledAppointmentsField = value; } }
        private global::GarvaTec.LegacyServices.AppointmentService.Appointment[] unscheduledAppointmentsField;
        public global::GarvaTec.LegacyServices.AppointmentService.Appointment[] UnscheduledAppointments { get { return this.unscheduledAppointmentsField; } set { this.unscheduledAppointmentsField = value; } }
    }
    /// <summary>
    /// Success is the first member and so the zero value. A response whose ResultCode was never
    /// assigned reads as Success, and so does one deserialized without that element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum CreateAppointmentsResultCode { Success, Error }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class InvalidScheduleRule {
        /// <summary>
        /// Ties one ScheduleRulesRequiringValidation value to the RulePermission in force for it;
        /// AppointmentViolatingScheduleRules holds an array of these.
        /// </summary>
        private RulePermission rulePermissionField;
        public RulePermission RulePermission { get { return this.rulePermissionField; } set { this.rulePermissionField = value; } }
        private global::GarvaTec.LegacyServices.AppointmentService.ScheduleRulesRequiringValidation scheduleRuleField;
        public global::GarvaTec.LegacyServices.AppointmentService.ScheduleRulesRequiringValidation ScheduleRule { get { return this.scheduleRuleField; } set { this.scheduleRuleField = value; } }
    }
    /// <summary>
    /// Has the same two members in the same order as CreateAppointmentsResultCode, so Success is 0
    /// and Error is 1 in both. The types are still distinct, and converting between them needs a
    /// cast or a match by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum M1ServerResponseOfCreateAppointmentsResultCreateAppointmentsResultCode { Success, Error }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class MarcacaoMultipla { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class NewAppointmentIdentifier {
        /// <summary>
        /// Both members are value types, so a serialized identifier always carries a long Id and a
        /// Guid Pk, unlike Appointment, whose Id may be absent.
        /// </summary>
        private long idField;
        public long Id { get { return this.idField; } set { this.idField = value; } }
        private System.Guid pkField;
        public System.Guid Pk { get { return this.pkField; } set { this.pkField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class NewAppointmentResult {
        /// <summary>
        /// Returns the identifier of the new appointment along with a SimultaneousAppointment flag,
        /// which reads false when the response leaves it out.
        /// </summary>
        private global::GarvaTec.LegacyServices.AppointmentService.NewAppointmentIdentifier appointmentIdentifierField;
        public global::GarvaTec.LegacyServices.AppointmentService.NewAppointmentIdentifier AppointmentIdentifier { get { return this.appointmentIdentifierField; } set { this.appointmentIdentifierField = value; } }
        private bool simultaneousAppointmentField;
        public bool SimultaneousAppointment { get { return this.simultaneousAppointmentField; } set { this.simultaneousAppointmentField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class Provider { }
    /// <summary>
    /// Declaration order gives Yes=0, No=1 and YesWithWarning=2, and the zero value Yes is what any
    /// unassigned RulePermission field holds. Reordering the members would change what cast numbers
    /// mean but not the XML, which carries names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum RulePermission { Yes, No, YesWithWarning }
    /// <summary>
    /// Thirteen members numbered 0 to 12 with no gaps and no XmlTypeAttribute. InvalidScheduleRule
    /// and AppointmentAndScheduleRules carry these values, sent by name on the wire.
    /// </summary>
    public enum ScheduleRulesRequiringValidation { AdmiteMarcacaoSemPlanoSaude=0, AdmiteMarcacoesForaTempoMaximo=1, AdmiteMarcacoesMultiplas=2, AdmiteMarcacoesTempoBloqueado=3, AdmiteMarcacoesOutrosMedicos=4, AdmiteMarcacoesSimultaneas=5, AdmiteMarcacaoMesmoDiaMesmaAgenda=6, AdmiteMarcacoesFeriados=7, AdmiteDesrespeitarTiposSlots=8, AdmiteMarcacoesForaHorarioTrabalho=9, AdmiteDesrespeitarDuracaoSlots=10, AdmiteDesrespeitarQuotasMarcacao=11, AdmiteDesrespeitarQuotasEntidadeFinanceira=12 }
    /// <summary>
    /// Ten members numbered 0 to 9; an unset value is Clinica, the zero member.
    /// </summary>
    public enum TipoMarcacaoAgenda { Clinica=0, Pessoal=1, Bloqueio=2, AtividadeDomiciliaria=3, Cirurgia=4, AtividadeDiversa=5, ExameMT=6, Grupo=7, Sinistro=8, Fisioterapia=9 }
    /// <summary>
    /// Programada is the only member, so it is also the default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public enum TipoMarcacaoProgramadaAgenda { Programada }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    // Mono's XmlSerializer reflects no enum without members (and so no AppointmentServiceWse); the legacy values are not known here.
    public enum TransferAppointmentToWaitingListReason { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class TransferAppointmentsToWaitingListResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class UnscheduleAppointmentReason {
        /// <summary>
        /// Pk here is an int, not a Guid like the Pk of NewAppointmentIdentifier. Observations is
        /// free text and may be null.
        /// </summary>
        private string observationsField;
        public string Observations { get { return this.observationsField; } set { this.observationsField = value; } }
        private int pkField;
        public int Pk { get { return this.pkField; } set { this.pkField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class UnscheduleAppointmentValidationQuestions { }
    /// <summary>
    /// Seven outcomes numbered 0 to 6, with Success as zero, so an UnscheduleAppointmentsResult
    /// whose code was never set reads as Success.
    /// </summary>
    public enum UnscheduleAppointmentValidationResult { Success=0, AppointmentHasInvalidPresenceState=1, UnschedulingOutOfHoursNotAllowed=2, RequiresConfirmationToUnscheduleOutOfHours=3, RequiresConfirmationToUnscheduleAssociatedAppointments=4, UnschedulingBilledAppointment=5, UschedulingAppointmentWithRealizedNursingPlanification=6 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    [System.Serializable]
    public partial class UnscheduleAppointmentsResult {
        /// <summary>
        /// Pairs the outcome code with the Guid keys of the appointments that were unscheduled; the
        /// array is null until assigned.
        /// </summary>
        private global::GarvaTec.LegacyServices.AppointmentService.UnscheduleAppointmentValidationResult unscheduleAppointmentResultField;
        public global::GarvaTec.LegacyServices.AppointmentService.UnscheduleAppointmentValidationResult UnscheduleAppointmentResult { get { return this.unscheduleAppointmentResultField; } set { this.unscheduleAppointmentResultField = value; } }
        private System.Guid[] unscheduledAppointmentPksField;
        public System.Guid[] UnscheduledAppointmentPks { get { return this.unscheduledAppointmentPksField; } set { this.unscheduledAppointmentPksField = value; } }
    }
}
