using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.UrgencyService
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class TriageFlowchartDiscriminator
	{
        private int pkField;
        private byte[] m1SysRowVersionField;
        private int pkTriageDiscriminatorField;
        private int pkTriageFlowchartField;
        private int pkTriagePriorityLevelField;
        private short? displayOrderField;
        private bool isEnableToSelectField;
        private bool isConfirmationOverridableField;
        private bool isNegationOverridableField;
        private string confirmationOverrideMessageField;
        private string negationOverrideMessageField;
        private TriageFlowchart triageFlowchartField;
        private TriagePriorityLevel triagePriorityLevelField;
        private TriageProcess[] triageProcessField;
        private TriageDiscriminatorPatients triageDiscriminatorField;
        private TriageProcessDetail[] triageProcessDetailField;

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

        [XmlElement(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            { return this.m1SysRowVersionField; }
            set
            { this.m1SysRowVersionField = value; }
        }

        public int PkTriageDiscriminator
        {
            get
            { return this.pkTriageDiscriminatorField; }
            set
            { this.pkTriageDiscriminatorField = value; }
        }

        public int PkTriageFlowchart
        {
            get
            { return this.pkTriageFlowchartField; }
            set
            { this.pkTriageFlowchartField = value; }
        }

        public int PkTriagePriorityLevel
        {
            get
            { return this.pkTriagePriorityLevelField; }
            set
            { this.pkTriagePriorityLevelField = value; }
        }

        [XmlElement(IsNullable = true)]
        public short? DisplayOrder
        {
            get
            { return this.displayOrderField; }
            set
            { this.displayOrderField = value; }
        }

        public bool IsEnableToSelect
        {
            get
            { return this.isEnableToSelectField; }
            set
            { this.isEnableToSelectField = value; }
        }

        public bool IsConfirmationOverridable
        {
            get
            { return this.isConfirmationOverridableField; }
            set
            { this.isConfirmationOverridableField = value; }
        }

        public bool IsNegationOverridable
        {
            get
            { return this.isNegationOverridableField; }
            set
            { this.isNegationOverridableField = value; }
        }

        public string ConfirmationOverrideMessage
        {
            get
            { return this.confirmationOverrideMessageField; }
            set
            { this.confirmationOverrideMessageField = value; }
        }

        public string NegationOverrideMessage
        {
            get
            { return this.negationOverrideMessageField; }
            set
            { this.negationOverrideMessageField = value; }
        }

        public TriageFlowchart TriageFlowchart
        {
            get
            { return this.triageFlowchartField; }
            set
            { this.triageFlowchartField = value; }
        }

        public TriagePriorityLevel TriagePriorityLevel
        {
            get
            { return this.triagePriorityLevelField; }
            set
            { this.triagePriorityLevelField = value; }
        }

        public TriageProcess[] TriageProcess
        {
            get
            { return this.triageProcessField; }
            set
            { this.triageProcessField = value;
            }
        }

        public TriageDiscriminatorPatients TriageDiscriminator
        {
            get
            { return this.triageDiscriminatorField; }
            set
            { this.triageDiscriminatorField = value; }
        }

        public TriageProcessDetail[] TriageProcessDetail
        {
            get
            { return this.triageProcessDetailField; }
            set
            { this.triageProcessDetailField = value; }
        }

    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class TriageFlowchart
	{
        
        private int pkField;

        private byte[] m1SysRowVersionField;

        private string nameField;

        private string observationsField;

        private short? minimumPatientAgeField;

        private short? maximumPatientAgeField;

        private bool? pkGenderField;

        private short displayOrderField;

        private short? displayOrderPerCategoryField;

        private bool isEnableToSelectField;

        private short maximumRepetitionsPerTriageField;

        private TriageFlowchartDiscriminator[] triageFlowchartDiscriminatorField;

        private TriageProcess[] triageProcessField;

        private TriageProcessDetail[] triageProcessDetailField;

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

        [XmlElement(DataType = "base64Binary")]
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

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Observations
        {
            get
            {
                return this.observationsField;
            }
            set
            {
                this.observationsField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public short? MinimumPatientAge
        {
            get
            {
                return this.minimumPatientAgeField;
            }
            set
            {
                this.minimumPatientAgeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public short? MaximumPatientAge
        {
            get
            {
                return this.maximumPatientAgeField;
            }
            set
            {
                this.maximumPatientAgeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public bool? PkGender
        {
            get
            {
                return this.pkGenderField;
            }
            set
            {
                this.pkGenderField = value;
            }
        }

        public short DisplayOrder
        {
            get
            {
                return this.displayOrderField;
            }
            set
            {
                this.displayOrderField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public short? DisplayOrderPerCategory
        {
            get
            {
                return this.displayOrderPerCategoryField;
            }
            set
            {
                this.displayOrderPerCategoryField = value;
            }
        }

        public bool IsEnableToSelect
        {
            get
            {
                return this.isEnableToSelectField;
            }
            set
            {
                this.isEnableToSelectField = value;
            }
        }

        public short MaximumRepetitionsPerTriage
        {
            get
            {
                return this.maximumRepetitionsPerTriageField;
            }
            set
            {
                this.maximumRepetitionsPerTriageField = value;
            }
        }

        public TriageFlowchartDiscriminator[] TriageFlowchartDiscriminator
        {
            get
            {
                return this.triageFlowchartDiscriminatorField;
            }
            set
            {
                this.triageFlowchartDiscriminatorField = value;
            }
        }

        public TriageProcess[] TriageProcess
        {
            get
            {
                return this.triageProcessField;
            }
            set
            {
                this.triageProcessField = value;
            }
        }

        public TriageProcessDetail[] TriageProcessDetail
        {
            get
            {
                return this.triageProcessDetailField;
            }
            set
            {
                this.triageProcessDetailField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class TriageProcessDetail
	{
        private int pkField;
        private byte[] m1SysRowVersionField;
        private int pkTriageProcessField;
        private int pkTriageFlowChartField;
        private int? pkTriageFlowChartDiscriminatorField;
        private bool m1SysDeletedField;
        private TriageFlowchart triageFlowchartField;
        private TriageFlowchartDiscriminator triageFlowchartDiscriminatorField;
        private TriageProcess triageProcessField;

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

        [XmlElement(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            { return this.m1SysRowVersionField; }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public int PkTriageProcess
        {
            get
            { return this.pkTriageProcessField; }
            set
            {
                this.pkTriageProcessField = value;
            }
        }

        public int PkTriageFlowChart
        {
            get
            { return this.pkTriageFlowChartField; }
            set
            {
                this.pkTriageFlowChartField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public int? PkTriageFlowChartDiscriminator
        {
            get
            { return this.pkTriageFlowChartDiscriminatorField; }
            set
            { this.pkTriageFlowChartDiscriminatorField = value; }
        }

        public bool M1SysDeleted
        {
            get
            { return this.m1SysDeletedField; }
            set
            { this.m1SysDeletedField = value; }
        }

        public TriageFlowchart TriageFlowchart
        {
            get
            { return this.triageFlowchartField; }
            set
            { this.triageFlowchartField = value; }
        }

        public TriageFlowchartDiscriminator TriageFlowchartDiscriminator
        {
            get
            { return this.triageFlowchartDiscriminatorField; }
            set
            { this.triageFlowchartDiscriminatorField = value; }
        }

        public TriageProcess TriageProcess
        {
            get
            { return this.triageProcessField; }
            set
            { this.triageProcessField = value; }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class TriagePriorityLevel
	{
        private int pkField;
        private byte[] m1SysRowVersionField;
        private string nameField;
        private int colorField;
        private int? targetTimeInMinutesField;
        private byte? displayOrderField;
        private short? pkTriageProtocolField;
        private string inclusionExclusionCriteriaField;
        private TriageFlowchartDiscriminator[] triageFlowchartDiscriminatorField;
        private TriageProcess[] triageProcessField;

        public int Pk
        {
            get
            { return this.pkField; }
            set
            { this.pkField = value; }
        }

        [XmlElement(DataType = "base64Binary")]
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

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public int Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public int? TargetTimeInMinutes
        {
            get
            {
                return this.targetTimeInMinutesField;
            }
            set
            {
                this.targetTimeInMinutesField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public byte? DisplayOrder
        {
            get
            {
                return this.displayOrderField;
            }
            set
            {
                this.displayOrderField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public short? PkTriageProtocol
        {
            get
            {
                return this.pkTriageProtocolField;
            }
            set
            {
                this.pkTriageProtocolField = value;
            }
        }

        public string InclusionExclusionCriteria
        {
            get
            {
                return this.inclusionExclusionCriteriaField;
            }
            set
            {
                this.inclusionExclusionCriteriaField = value;
            }
        }

        public TriageFlowchartDiscriminator[] TriageFlowchartDiscriminator
        {
            get
            {
                return this.triageFlowchartDiscriminatorField;
            }
            set
            {
                this.triageFlowchartDiscriminatorField = value;
            }
        }

        public TriageProcess[] TriageProcess
        {
            get
            {
                return this.triageProcessField;
            }
            set
            {
                this.triageProcessField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class TriageDiscriminatorPatients
	{
        private int pkField;
        private byte[] m1SysRowVersionField;
        private string nameField;
        private string descriptionField;
        private string relevantQuestionsField;
        private short? pkTriageProtocolField;

        public int Pk
        {
            get
            { return this.pkField; }
            set
            { this.pkField = value; }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            { return this.m1SysRowVersionField; }
            set
            { this.m1SysRowVersionField = value; }
        }

        public string Name
        {
            get
            { return this.nameField; }
            set
            { this.nameField = value; }
        }

        public string Description
        {
            get
            { return this.descriptionField; }
            set
            { this.descriptionField = value; }
        }

        public string RelevantQuestions
        {
            get
            { return this.relevantQuestionsField; }
            set
            { this.relevantQuestionsField = value; }
        }

        [XmlElement(IsNullable = true)]
        public short? PkTriageProtocol
        {
            get
            {
                return this.pkTriageProtocolField;
            }
            set
            {
                this.pkTriageProtocolField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class EmergencyRoomEpisodeTriage
	{
        private int pkField;
        private byte[] m1SysRowVersionField;
        private DateTime m1SysInsertDateField;
        private Guid m1SysInsertUserField;
        private int m1SysRecordStateField;
        private Guid? m1SysPkRecordStateMotiveField;
        private Guid pkPatientField;
        private Guid? pkPersonField;
        private DateTime arrivalDateField;
        private int? pkCurrentTriagePriorityLevelField;
        private string observationsField;
        private bool episodeIsClosedField;
        private DateTime? dateFirstMedicalCareField;
        private DateTime? dischargeDateField;
        private int? pkEmergencyRoomEpisodeDischargeMotiveField;
        private long? pkDischargeDestinationField;
        private DateTime? nextReevaluationTimeField;
        private int pkEncounterField;
        private bool inTriageField;
        private Guid? pkDischargdraraTroProblemField;
        private short? pkEmergencyRoomEpisodeDischargeTypeField;
        private string dischargeMotiveDescriptionField;
        private int? pkAdmissionLocalField;
        private string patientProvenanceField;
        private short? pkEmergencyRoomPatientTransportTypeField;
        private short pkTriageProtocolField;
        private TriagePriorityLevel triagePriorityLevelField;
        private TriageProcess[] triageProcessField;
        private EmergencyRoomEpisodeMedicalCareHistory[] emergencyRoomEpisodeMedicalCareHistoryField;
        private PatientInTriage[] patientInTriageField;
        private EmergencyRoomEpisodeVitalSignsRecordLink[] emergencyRoomEpisodeVitalSignsRecordLinkField;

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

        [XmlElement(DataType = "base64Binary")]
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

        public DateTime M1SysInsertDate
        {
            get
            { return this.m1SysInsertDateField; }
            set
            { this.m1SysInsertDateField = value; }
        }

        public Guid M1SysInsertUser
        {
            get
            { return this.m1SysInsertUserField; }
            set
            { this.m1SysInsertUserField = value; }
        }

        public int M1SysRecordState
        {
            get
            { return this.m1SysRecordStateField; }
            set
            { this.m1SysRecordStateField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Guid? M1SysPkRecordStateMotive
        {
            get
            { return this.m1SysPkRecordStateMotiveField; }
            set
            { this.m1SysPkRecordStateMotiveField = value; }
        }

        public Guid PkPatient
        {
            get
            { return this.pkPatientField; }
            set
            { this.pkPatientField = value; }
        }

        [XmlElement(IsNullable = true)]
        public Guid? PkPerson
        {
            get
            {
                return this.pkPersonField;
            }
            set
            {
                this.pkPersonField = value;
            }
        }

        public DateTime ArrivalDate
        {
            get
            {
                return this.arrivalDateField;
            }
            set
            {
                this.arrivalDateField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public int? PkCurrentTriagePriorityLevel
        {
            get
            { return this.pkCurrentTriagePriorityLevelField; }
            set
            { this.pkCurrentTriagePriorityLevelField = value; }
        }

        public string Observations
        {
            get
            { return this.observationsField; }
            set
            { this.observationsField = value; }
        }

        public bool EpisodeIsClosed
        {
            get
            { return this.episodeIsClosedField; }
            set
            { this.episodeIsClosedField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? DateFirstMedicalCare
        {
            get
            { return this.dateFirstMedicalCareField; }
            set
            { this.dateFirstMedicalCareField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? DischargeDate
        {
            get
            { return this.dischargeDateField; }
            set
            { this.dischargeDateField = value; }
        }

        [XmlElement(IsNullable = true)]
        public int? PkEmergencyRoomEpisodeDischargeMotive
        {
            get
            {
                return this.pkEmergencyRoomEpisodeDischargeMotiveField;
            }
            set
            {
                this.pkEmergencyRoomEpisodeDischargeMotiveField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public long? PkDischargeDestination
        {
            get
            { return this.pkDischargeDestinationField; }
            set
            { this.pkDischargeDestinationField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? NextReevaluationTime
        {
            get
            { return this.nextReevaluationTimeField; }
            set
            { this.nextReevaluationTimeField = value; }
        }

        public int PkEncounter
        {
            get
            { return this.pkEncounterField; }
            set
            { this.pkEncounterField = value; }
        }

        public bool InTriage
        {
            get
            {
                return this.inTriageField;
            }
            set
            {
                this.inTriageField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public Guid? PkDischargdraraTroProblem
        {
            get
            { return this.pkDischargdraraTroProblemField; }
            set
            { this.pkDischargdraraTroProblemField = value; }
        }

        [XmlElement(IsNullable = true)]
        public short? PkEmergencyRoomEpisodeDischargeType
        {
            get
            { return this.pkEmergencyRoomEpisodeDischargeTypeField; }
            set
            { this.pkEmergencyRoomEpisodeDischargeTypeField = value; }
        }

        public string DischargeMotiveDescription
        {
            get
            {
                return this.dischargeMotiveDescriptionField;
            }
            set
            {
                this.dischargeMotiveDescriptionField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public int? PkAdmissionLocal
        {
            get
            { return this.pkAdmissionLocalField; }
            set
            { this.pkAdmissionLocalField = value; }
        }

        public string PatientProvenance
        {
            get
            { return this.patientProvenanceField; }
            set
            { this.patientProvenanceField = value; }
        }

        [XmlElement(IsNullable = true)]
        public short? PkEmergencyRoomPatientTransportType
        {
            get
            {
                return this.pkEmergencyRoomPatientTransportTypeField;
            }
            set
            {
                this.pkEmergencyRoomPatientTransportTypeField = value;
            }
        }

        public short PkTriageProtocol
        {
            get
            { return this.pkTriageProtocolField; }
            set
            { this.pkTriageProtocolField = value; }
        }

        public TriagePriorityLevel TriagePriorityLevel
        {
            get
            { return this.triagePriorityLevelField; }
            set
            { this.triagePriorityLevelField = value; }
        }

        public TriageProcess[] TriageProcess
        {
            get
            { return this.triageProcessField; }
            set
            { this.triageProcessField = value; }
        }

        public EmergencyRoomEpisodeMedicalCareHistory[] EmergencyRoomEpisodeMedicalCareHistory
        {
            get
            { return this.emergencyRoomEpisodeMedicalCareHistoryField; }
            set
            { this.emergencyRoomEpisodeMedicalCareHistoryField = value; }
        }

        public PatientInTriage[] PatientInTriage
        {
            get
            { return this.patientInTriageField; }
            set
            { this.patientInTriageField = value; }
        }
        public EmergencyRoomEpisodeVitalSignsRecordLink[] EmergencyRoomEpisodeVitalSignsRecordLink
        {
            get
            {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set
            {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class EmergencyRoomEpisodeMedicalCareHistory
	{
        private int pkField;
        private byte[] m1SysRowVersionField;
        private DateTime m1SysInsertDateField;
        private Guid m1SysInsertUserField;
        private int pkEmergencyRoomEpisodeField;
        private DateTime? endDateField;
        private string observationsField;
        private bool transferRefusedField;
        private string refusalMotiveField;
        private Guid? pkPersonField;
        private EmergencyRoomEpisodeTriage emergencyRoomEpisodeField;

        public int Pk
        {
            get
            { return this.pkField; }
            set
            {
                this.pkField = value;
            }
        }

        [XmlElement(DataType = "base64Binary")]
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

        public DateTime M1SysInsertDate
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

        public Guid M1SysInsertUser
        {
            get
            { return this.m1SysInsertUserField; }
            set
            { this.m1SysInsertUserField = value; }
        }

        public int PkEmergencyRoomEpisode
        {
            get
            { return this.pkEmergencyRoomEpisodeField; }
            set
            { this.pkEmergencyRoomEpisodeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? EndDate
        {
            get
            { return this.endDateField; }
            set
            { this.endDateField = value; }
        }

        public string Observations
        {
            get
            {
                return this.observationsField;
            }
            set
            {
                this.observationsField = value;
            }
        }

        public bool TransferRefused
        {
            get
            {
                return this.transferRefusedField;
            }
            set
            {
                this.transferRefusedField = value;
            }
        }

        public string RefusalMotive
        {
            get
            {
                return this.refusalMotiveField;
            }
            set
            {
                this.refusalMotiveField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public Guid? PkPerson
        {
            get
            { return this.pkPersonField; }
            set
            { this.pkPersonField = value; }
        }

        public EmergencyRoomEpisodeTriage EmergencyRoomEpisode
        {
            get
            {
                return this.emergencyRoomEpisodeField;
            }
            set
            {
                this.emergencyRoomEpisodeField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class PatientInTriage
	{
        private EntityState stateField;
        private int pkField;
        private byte[] m1SysRowVersionField;
        private int pkEmergencyRoomEpisodeField;
        private DateTime? m1SysInsertDateField;
        private Guid pkPersonField;
        private EntityState stateField1;

        public EntityState state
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

        public int Pk
        {
            get
            { return this.pkField; }
            set
            { this.pkField = value; }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            { return this.m1SysRowVersionField; }
            set
            { this.m1SysRowVersionField = value; }
        }

        public int PkEmergencyRoomEpisode
        {
            get
            { return this.pkEmergencyRoomEpisodeField; }
            set
            { this.pkEmergencyRoomEpisodeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? M1SysInsertDate
        {
            get
            { return this.m1SysInsertDateField; }
            set
            { this.m1SysInsertDateField = value; }
        }

        public Guid PkPerson
        {
            get
            {
                return this.pkPersonField;
            }
            set
            {
                this.pkPersonField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField1;
            }
            set
            {
                this.stateField1 = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.garvatec.net/urgency/")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    public class TriageProcessCustomFormLink
	{
        private int pkField;

        private byte[] m1SysRowVersionField;

        private Guid pkCustomFormField;

        private TriageProcess triageProcessField;

        public int Pk
        {
            get
            { return this.pkField; }
            set
            { this.pkField = value; }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            { return this.m1SysRowVersionField; }
            set
            { this.m1SysRowVersionField = value; }
        }

        public Guid PkCustomForm
        {
            get
            { return this.pkCustomFormField; }
            set
            { this.pkCustomFormField = value; }
        }

        public TriageProcess TriageProcess
        {
            get
            { return this.triageProcessField; }
            set
            { this.triageProcessField = value; }
        }
    }
}
