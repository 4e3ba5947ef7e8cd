// wsdl.exe-style data types that the SNSConectorServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.SNSConectorService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class CRDAppData { }
    // Mono's XmlSerializer reflects no enum without members (and so no SNSConectorServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum ElectronicExamBillingState { Unknown }
    /// <summary>
    /// Like the enum above, it has the single member Unknown with value 0, so a reply that carries
    /// any other name has no member to map to and cannot be read into this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum ElectronicExamExecutionState { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class ElectronicExamRequestProcedure { }
    /// <summary>
    /// Only Unknown exists, so default(ElectronicExamResultSubmissionState) and a cast from 0 both
    /// give Unknown, while a cast from 1 gives an unnamed value whose ToString is "1".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum ElectronicExamResultSubmissionState { Unknown }
    /// <summary>
    /// Same single-member form; a switch on EstadoIXROLIX can only ever match Unknown, so any other
    /// case label has no member to name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum EstadoIXROLIX { Unknown }
    /// <summary>
    /// Serialized under the same SNSConector XML namespace as its neighbours, with Unknown as its
    /// only name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum ExamExecutionSubmissionStatus { Unknown }
    /// <summary>
    /// Single member as well; Enum.IsDefined on this type is true only for 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum ExamRequisitionSubmissionStatus { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class Isencao {
        /// <summary>
        /// Holds DateTime.MinValue until set; XmlSerializer writes the public Fim property, not
        /// this private field.
        /// </summary>
        private System.DateTime fimField;
        /// <summary>
        /// Nothing ties Fim to Inicio, so a Fim earlier than Inicio is kept exactly as given.
        /// </summary>
        public System.DateTime Fim { get { return this.fimField; } set { this.fimField = value; } }
        /// <summary>
        /// Also DateTime.MinValue until set, so an unset Inicio cannot be told apart from a real
        /// MinValue date.
        /// </summary>
        private System.DateTime inicioField;
        public System.DateTime Inicio { get { return this.inicioField; } set { this.inicioField = value; } }
        /// <summary>
        /// False on a new object, the same value as an explicit false.
        /// </summary>
        private bool isentoField;
        public bool Isento { get { return this.isentoField; } set { this.isentoField = value; } }
        /// <summary>
        /// Null until set; code reading Motivo must allow for null.
        /// </summary>
        private string motivoField;
        public string Motivo { get { return this.motivoField; } set { this.motivoField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class MarcacaoConsulta { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class PNPOrganizationValidationResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class PrescricaoEletronicaMedicaRequest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class PrescricaoEletronicaMedicaResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class RequestIdentifierBillingRelation { }
    /// <summary>
    /// The explicit numbers keep each member's integer fixed even if members are reordered, and
    /// unlike the enums around it this one has no XmlType attribute;
    /// default(ResultIntegrationState) is Attached (0), so a new ElectronicExamResultStateAction
    /// reports Attached until State is set.
    /// </summary>
    public enum ResultIntegrationState { Attached=0, AwaitSubmission=1, SubmissionError=2, AwaitSync=3, SyncingError=4, Synced=5, Deleted=6, AwaitCancel=7, CancelError=8, Canceled=9 }
    /// <summary>
    /// Another single-member enum with only Unknown = 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum TipoEnvioIXROLIX { Unknown }
    /// <summary>
    /// Only Unknown is declared, so every TipoNotificacao held in this code is 0 or an unnamed cast
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum TipoNotificacao { Unknown }
    /// <summary>
    /// Single member Unknown, like the other enums in this namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    public enum TipoRequisicao { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class Utente {
        /// <summary>
        /// DateTime.MinValue until set; no range check applies.
        /// </summary>
        private System.DateTime data_nField;
        public System.DateTime Data_n { get { return this.data_nField; } set { this.data_nField = value; } }
        /// <summary>
        /// Independent of No_historico: setting one does not set or clear the other.
        /// </summary>
        private System.DateTime data_transferencia_historicoField;
        public System.DateTime Data_transferencia_historico { get { return this.data_transferencia_historicoField; } set { this.data_transferencia_historicoField = value; } }
        /// <summary>
        /// ITM, Os and RECM share the Isencao type but are separate references, each null until
        /// assigned, so reading Fim through an unset one throws NullReferenceException.
        /// </summary>
        private global::GarvaTec.LegacyServices.SNSConectorService.Isencao iTMField;
        public global::GarvaTec.LegacyServices.SNSConectorService.Isencao ITM { get { return this.iTMField; } set { this.iTMField = value; } }
        /// <summary>
        /// Null until set, even when No_historico is true.
        /// </summary>
        private string motivo_passagem_ao_historicoField;
        public string Motivo_passagem_ao_historico { get { return this.motivo_passagem_ao_historicoField; } set { this.motivo_passagem_ao_historicoField = value; } }
        /// <summary>
        /// A long that reads 0 when unset.
        /// </summary>
        private long nacionalidadeField;
        public long Nacionalidade { get { return this.nacionalidadeField; } set { this.nacionalidadeField = value; } }
        /// <summary>
        /// False by default, the same value as an explicit false.
        /// </summary>
        private bool no_historicoField;
        public bool No_historico { get { return this.no_historicoField; } set { this.no_historicoField = value; } }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string nomeField;
        public string Nome { get { return this.nomeField; } set { this.nomeField = value; } }
        /// <summary>
        /// Another Isencao reference, null until assigned; it is not shared with ITM or RECM unless
        /// the same object is assigned to both.
        /// </summary>
        private global::GarvaTec.LegacyServices.SNSConectorService.Isencao osField;
        public global::GarvaTec.LegacyServices.SNSConectorService.Isencao Os { get { return this.osField; } set { this.osField = value; } }
        /// <summary>
        /// Same rule as Os and ITM: null until assigned.
        /// </summary>
        private global::GarvaTec.LegacyServices.SNSConectorService.Isencao rECMField;
        public global::GarvaTec.LegacyServices.SNSConectorService.Isencao RECM { get { return this.rECMField; } set { this.rECMField = value; } }
        /// <summary>
        /// A bool, so an unset Sexo reads the same as one set to false.
        /// </summary>
        private bool sexoField;
        public bool Sexo { get { return this.sexoField; } set { this.sexoField = value; } }
        /// <summary>
        /// Typed as Entidade and null until set.
        /// </summary>
        private global::GarvaTec.LegacyServices.SNSConectorService.Entidade sistemaSaudeField;
        public global::GarvaTec.LegacyServices.SNSConectorService.Entidade SistemaSaude { get { return this.sistemaSaudeField; } set { this.sistemaSaudeField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class UtenteNOSI { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class UtenteRemocaoSalaEspera { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Serializable]
    public partial class ValidaCondicaoSNSResult { }
}
