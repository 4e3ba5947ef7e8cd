namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public partial class Episode
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private short m1SysRecordStateField;

        private long m1SysInsertUserField;

        private global::System.DateTime m1SysInsertDateField;

        private int pkPatientField;

        private System.Nullable<System.Guid> m1SysRecordStateMotiveField;

        private int pkEmergencyRoomEpisodeField;

        private string comorbidityObservationsField;

        private string evaluationField;

        private string healthProblemObservationsField;

        private bool m1SysDeletedField;

        private EpisodeCustomFormLink[] episodeCustomFormLinkField;

        private EpisoddraraTroProblem[] episoddraraTroProblemField;

        private bool hasPendingDataField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public short M1SysRecordState
        {
            get
            {
                return this.m1SysRecordStateField;
            }
            set
            {
                this.m1SysRecordStateField = value;
            }
        }

        public long M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }

        public global::System.DateTime M1SysInsertDate
        {
            get
            {
                return this.m1SysInsertDateField;
            }
            set
            {
                this.m1SysInsertDateField = value;
            }
        }

        public int PkPatient
        {
            get
            {
                return this.pkPatientField;
            }
            set
            {
                this.pkPatientField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> M1SysRecordStateMotive
        {
            get
            {
                return this.m1SysRecordStateMotiveField;
            }
            set
            {
                this.m1SysRecordStateMotiveField = value;
            }
        }

        public int PkEmergencyRoomEpisode
        {
            get
            {
                return this.pkEmergencyRoomEpisodeField;
            }
            set
            {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public string ComorbidityObservations
        {
            get
            {
                return this.comorbidityObservationsField;
            }
            set
            {
                this.comorbidityObservationsField = value;
            }
        }

        public string Evaluation
        {
            get
            {
                return this.evaluationField;
            }
            set
            {
                this.evaluationField = value;
            }
        }

        public string HealthProblemObservations
        {
            get
            {
                return this.healthProblemObservationsField;
            }
            set
            {
                this.healthProblemObservationsField = value;
            }
        }

        public bool M1SysDeleted
        {
            get
            {
                return this.m1SysDeletedField;
            }
            set
            {
                this.m1SysDeletedField = value;
            }
        }

        public EpisodeCustomFormLink[] EpisodeCustomFormLink
        {
            get
            {
                return this.episodeCustomFormLinkField;
            }
            set
            {
                this.episodeCustomFormLinkField = value;
            }
        }

        public EpisoddraraTroProblem[] EpisoddraraTroProblem
        {
            get
            {
                return this.episoddraraTroProblemField;
            }
            set
            {
                this.episoddraraTroProblemField = value;
            }
        }

        public bool HasPendingData
        {
            get
            {
                return this.hasPendingDataField;
            }
            set
            {
                this.hasPendingDataField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }
}

namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EpisodeCustomFormLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkCustomFormField;
        
        private int pkEpisodeField;

        private EntityState stateField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        public int PkCustomForm {
            get {
                return this.pkCustomFormField;
            }
            set {
                this.pkCustomFormField = value;
            }
        }
        
        public int PkEpisode {
            get {
                return this.pkEpisodeField;
            }
            set {
                this.pkEpisodeField = value;
            }
        }

        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EpisoddraraTroProblem {
        
        private int pkField;

        private byte[] m1SysRowVersionField;

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private int pkEpisodeField;

        private System.Guid pkHealthProblemField;

        private System.Nullable<System.DateTime> startDateField;

        private bool isActiveField;
        
        private bool m1SysDeletedField;

        private EntityState stateField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        public int PkEpisode
        {
            get
            {
                return this.pkEpisodeField;
            }
            set
            {
                this.pkEpisodeField = value;
            }
        }

        public System.Guid PkHealthProblem {
            get {
                return this.pkHealthProblemField;
            }
            set {
                this.pkHealthProblemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                this.isActiveField = value;
            }
        }

        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }

        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EmergencyRoomEpisodeContactPersonClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private string personNameField;
        
        private string relationWithPatientField;
        
        private string contactInformationField;
        
        private string observationsField;
        
        private int pkEmergencyRoomEpisodeField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public string PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        public string RelationWithPatient {
            get {
                return this.relationWithPatientField;
            }
            set {
                this.relationWithPatientField = value;
            }
        }
        
        public string ContactInformation {
            get {
                return this.contactInformationField;
            }
            set {
                this.contactInformationField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EmergencyRoomEpisodeDischargeClinicalSummary {
        
        private int pkField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private short pkEmergencyRoomEpisodeDischargeTypeField;
        
        private System.DateTime dischargeDateField;
        
        private System.Nullable<long> pkDischargeDestinationField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField;
        
        private string observationsField;
        
        private System.Nullable<int> pkDischargdraraTroProblemField;
        
        private STD_PATOLOGIAS dischargdraraTroProblemField;
        
        private bool m1SysDeletedField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public short PkEmergencyRoomEpisodeDischargeType {
            get {
                return this.pkEmergencyRoomEpisodeDischargeTypeField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeTypeField = value;
            }
        }
        
        public System.DateTime DischargeDate {
            get {
                return this.dischargeDateField;
            }
            set {
                this.dischargeDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkDischargeDestination {
            get {
                return this.pkDischargeDestinationField;
            }
            set {
                this.pkDischargeDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEmergencyRoomEpisodeDischargeMotive {
            get {
                return this.pkEmergencyRoomEpisodeDischargeMotiveField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeMotiveField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkDischargdraraTroProblem {
            get {
                return this.pkDischargdraraTroProblemField;
            }
            set {
                this.pkDischargdraraTroProblemField = value;
            }
        }
        
        public STD_PATOLOGIAS DischargdraraTroProblem {
            get {
                return this.dischargdraraTroProblemField;
            }
            set {
                this.dischargdraraTroProblemField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class STD_PATOLOGIAS {
        
        private int m1SysClKeyField;
        
        private System.Guid pkField;
        
        private string codigoField;
        
        private string nomeField;
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EmergencyRoomEpisodeDischargeDetailClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private string observationsField;
        
        private System.DateTime dateField;
        
        private System.Guid pkPersonField;
        
        private bool m1SysDeletedField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EmergencyRoomEpisodeMedicalCareHistoryClinicalSummary {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private string observationsField;
        
        private bool transferRefusedField;
        
        private string refusalMotiveField;
        
        private System.Nullable<System.Guid> pkPersonField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public bool TransferRefused {
            get {
                return this.transferRefusedField;
            }
            set {
                this.transferRefusedField = value;
            }
        }
        
        public string RefusalMotive {
            get {
                return this.refusalMotiveField;
            }
            set {
                this.refusalMotiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EmergencyRoomEpisodeTransferHistoryClinicalSummary {
        
        private long pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Guid pkWaitingRoomField;
        
        private EmergencyRoomEpisodeClinicalSummary emergencyRoomEpisodeClinicalSummaryField;
        
        public long Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public System.Guid PkWaitingRoom {
            get {
                return this.pkWaitingRoomField;
            }
            set {
                this.pkWaitingRoomField = value;
            }
        }
        
        public EmergencyRoomEpisodeClinicalSummary EmergencyRoomEpisodeClinicalSummary {
            get {
                return this.emergencyRoomEpisodeClinicalSummaryField;
            }
            set {
                this.emergencyRoomEpisodeClinicalSummaryField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public partial class EmergencyRoomEpisodeInpatientEpisodeLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Guid pkInpatientEpisodeField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private CLI_INTERNAMENTOS_UTENTES cLI_INTERNAMENTOS_UTENTESField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public System.Guid PkInpatientEpisode {
            get {
                return this.pkInpatientEpisodeField;
            }
            set {
                this.pkInpatientEpisodeField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public CLI_INTERNAMENTOS_UTENTES CLI_INTERNAMENTOS_UTENTES {
            get {
                return this.cLI_INTERNAMENTOS_UTENTESField;
            }
            set {
                this.cLI_INTERNAMENTOS_UTENTESField = value;
            }
        }
    }
}
