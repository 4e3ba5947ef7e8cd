namespace GarvaTec.LegacyServices.UrgencyService
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomPatientWaitingRoomInfo {
        
        private System.Guid pkSalaEsperaField;
        
        private System.Guid pkWaitingRoomField;
        
        private string waittingRoomObservationsField;
        
        public System.Guid PkSalaEspera {
            get {
                return this.pkSalaEsperaField;
            }
            set {
                this.pkSalaEsperaField = value;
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
        
        public string WaittingRoomObservations {
            get {
                return this.waittingRoomObservationsField;
            }
            set {
                this.waittingRoomObservationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomPatientOccupationInfo {
        
        private System.Nullable<int> pkObservationRoomField;
        
        private System.Nullable<int> pkObservationBedField;
        
        private string bedNameField;
        
        private bool isInObservationRoomField;
        
        private int patientM1SysClKeyField;
        
        private System.Guid pkPatientField;
        
        private string patientNameField;
        
        private long patientProcessNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkObservationRoom {
            get {
                return this.pkObservationRoomField;
            }
            set {
                this.pkObservationRoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkObservationBed {
            get {
                return this.pkObservationBedField;
            }
            set {
                this.pkObservationBedField = value;
            }
        }
        
        public string BedName {
            get {
                return this.bedNameField;
            }
            set {
                this.bedNameField = value;
            }
        }
        
        public bool IsInObservationRoom {
            get {
                return this.isInObservationRoomField;
            }
            set {
                this.isInObservationRoomField = value;
            }
        }
        
        public int PatientM1SysClKey {
            get {
                return this.patientM1SysClKeyField;
            }
            set {
                this.patientM1SysClKeyField = value;
            }
        }
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        public long PatientProcessNumber {
            get {
                return this.patientProcessNumberField;
            }
            set {
                this.patientProcessNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomOccupationInfo {
        
        private int pkObservationRoomField;
        
        private int pkObservationBedField;
        
        private string bedNameField;
        
        private bool isFreeField;
        
        private System.Nullable<int> patientM1SysClKeyField;
        
        private string patientNameField;
        
        private System.Nullable<long> patientProcessNumberField;
        
        public int PkObservationRoom {
            get {
                return this.pkObservationRoomField;
            }
            set {
                this.pkObservationRoomField = value;
            }
        }
        
        public int PkObservationBed {
            get {
                return this.pkObservationBedField;
            }
            set {
                this.pkObservationBedField = value;
            }
        }
        
        public string BedName {
            get {
                return this.bedNameField;
            }
            set {
                this.bedNameField = value;
            }
        }
        
        public bool IsFree {
            get {
                return this.isFreeField;
            }
            set {
                this.isFreeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PatientM1SysClKey {
            get {
                return this.patientM1SysClKeyField;
            }
            set {
                this.patientM1SysClKeyField = value;
            }
        }
        
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PatientProcessNumber {
            get {
                return this.patientProcessNumberField;
            }
            set {
                this.patientProcessNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomPatient {
        
        private System.Guid pkPatientField;
        
        private int m1SysClKeyPatientField;
        
        private string patientNameField;
        
        private long patientProcessNumberField;
        
        private int pkEmergencyEpisodeField;
        
        private bool isBeingAttendedField;
        
        private System.Nullable<System.DateTime> dischargeDateField;
        
        private System.Nullable<int> priorityColorField;
        
        private System.DateTime entranceDateTimeField;
        
        private int pkBedField;
        
        private string bedNameField;
        
        private string[] flowChartDescriptionsField;
        
        private string observationRoomField;
        
        private string organicUnitField;
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        public int M1SysClKeyPatient {
            get {
                return this.m1SysClKeyPatientField;
            }
            set {
                this.m1SysClKeyPatientField = value;
            }
        }
        
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        public long PatientProcessNumber {
            get {
                return this.patientProcessNumberField;
            }
            set {
                this.patientProcessNumberField = value;
            }
        }
        
        public int PkEmergencyEpisode {
            get {
                return this.pkEmergencyEpisodeField;
            }
            set {
                this.pkEmergencyEpisodeField = value;
            }
        }
        
        public bool IsBeingAttended {
            get {
                return this.isBeingAttendedField;
            }
            set {
                this.isBeingAttendedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DischargeDate {
            get {
                return this.dischargeDateField;
            }
            set {
                this.dischargeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PriorityColor {
            get {
                return this.priorityColorField;
            }
            set {
                this.priorityColorField = value;
            }
        }
        
        public System.DateTime EntranceDateTime {
            get {
                return this.entranceDateTimeField;
            }
            set {
                this.entranceDateTimeField = value;
            }
        }
        
        public int PkBed {
            get {
                return this.pkBedField;
            }
            set {
                this.pkBedField = value;
            }
        }
        
        public string BedName {
            get {
                return this.bedNameField;
            }
            set {
                this.bedNameField = value;
            }
        }
        
        public string[] FlowChartDescriptions {
            get {
                return this.flowChartDescriptionsField;
            }
            set {
                this.flowChartDescriptionsField = value;
            }
        }
        
        public string ObservationRoom {
            get {
                return this.observationRoomField;
            }
            set {
                this.observationRoomField = value;
            }
        }
        
        public string OrganicUnit {
            get {
                return this.organicUnitField;
            }
            set {
                this.organicUnitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomBaseInfo {
        
        private int pkObservationRoomField;
        
        private string nameField;
        
        private System.Guid pkOrganicUnitField;
        
        private string organicUnitNameField;
        
        public int PkObservationRoom {
            get {
                return this.pkObservationRoomField;
            }
            set {
                this.pkObservationRoomField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.Guid PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        public string OrganicUnitName {
            get {
                return this.organicUnitNameField;
            }
            set {
                this.organicUnitNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomPersonLink {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private int pkObservationRoomField;
        
        private int pkPersonField;

        private ObservationRoom observationRoomField;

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
        
        public int PkObservationRoom {
            get {
                return this.pkObservationRoomField;
            }
            set {
                this.pkObservationRoomField = value;
            }
        }
        
        public int PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }

        public ObservationRoom ObservationRoom {
            get {
                return this.observationRoomField;
            }
            set {
                this.observationRoomField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoom {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        private int pkOrganicUnitField;

        private ObservationRoomBed[] observationRoomBedsField;

        private ObservationRoomPersonLink[] observationRoomPersonLinksField;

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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }

        public ObservationRoomBed[] ObservationRoomBeds {
            get {
                return this.observationRoomBedsField;
            }
            set {
                this.observationRoomBedsField = value;
            }
        }

        public ObservationRoomPersonLink[] ObservationRoomPersonLinks {
            get {
                return this.observationRoomPersonLinksField;
            }
            set {
                this.observationRoomPersonLinksField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class ObservationRoomBed {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        private int pkObservationRoomField;
        
        private string codeField;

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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int PkObservationRoom {
            get {
                return this.pkObservationRoomField;
            }
            set {
                this.pkObservationRoomField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class AuditingSearchResult {
        
        private System.Guid pkLocalField;
        
        private System.DateTime triageDateField;
        
        private System.Guid pkTriagerField;
        
        private System.Nullable<int> pkFluxogramField;
        
        private System.Nullable<int> pkDiscriminatorField;
        
        private System.Nullable<int> pkTriagePriorityLevelField;
        
        private System.Nullable<int> priorityDisplayOrderField;
        
        public System.Guid pkLocal {
            get {
                return this.pkLocalField;
            }
            set {
                this.pkLocalField = value;
            }
        }
        
        public System.DateTime triageDate {
            get {
                return this.triageDateField;
            }
            set {
                this.triageDateField = value;
            }
        }
        
        public System.Guid pkTriager {
            get {
                return this.pkTriagerField;
            }
            set {
                this.pkTriagerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pkFluxogram {
            get {
                return this.pkFluxogramField;
            }
            set {
                this.pkFluxogramField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pkDiscriminator {
            get {
                return this.pkDiscriminatorField;
            }
            set {
                this.pkDiscriminatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pkTriagePriorityLevel {
            get {
                return this.pkTriagePriorityLevelField;
            }
            set {
                this.pkTriagePriorityLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> priorityDisplayOrder {
            get {
                return this.priorityDisplayOrderField;
            }
            set {
                this.priorityDisplayOrderField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class EncounterClinicalEpisodeLinkDischarge
    {
        private System.Guid pkClinicalEpisodeField;
        private System.Guid pkEncounterField;

        public System.Guid PkClinicalEpisode
        {
            get
            {
                return this.pkClinicalEpisodeField;
            }
            set
            {
                this.pkClinicalEpisodeField = value;
            }
        }

        public System.Guid PkEncounter
        {
            get
            {
                return this.pkEncounterField;
            }
            set
            {
                this.pkEncounterField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class PTLSReportDischargeItemData
    {
        private System.Nullable<int> valueInt1Field;
        private System.Nullable<int> valueInt2Field;
        private string valueStringField;
        private System.Nullable<System.DateTime> valueDateTimeField;
        private System.Nullable<System.Guid> valueGuidField;
        private PTLSReportDischargeItemData[] childrenField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ValueInt1
        {
            get
            {
                return this.valueInt1Field;
            }
            set
            {
                this.valueInt1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ValueInt2 {
            get {
                return this.valueInt2Field;
            }
            set {
                this.valueInt2Field = value;
            }
        }
        
        public string ValueString {
            get {
                return this.valueStringField;
            }
            set {
                this.valueStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ValueDateTime {
            get {
                return this.valueDateTimeField;
            }
            set {
                this.valueDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ValueGuid {
            get {
                return this.valueGuidField;
            }
            set {
                this.valueGuidField = value;
            }
        }
        
        public PTLSReportDischargeItemData[] Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class PTLSReportDischargeData
    {
        private PTLSReportDischargeItemData triageDateAndObservationField;
        private PTLSReportDischargeItemData[] physiologicalParametersField;
        private PTLSReportDischargeItemData[] severityMarkersField;
        private PTLSReportDischargeItemData[] soapsField;
        private PTLSReportDischargeItemData[] currentTherapeuticField;
        private PTLSReportDischargeItemData[] exitDiagnosticsField;
        private EncounterClinicalEpisodeLinkDischarge[] encounterClinicalEpisodeLinkListField;

        public PTLSReportDischargeItemData triageDateAndObservation
        {
            get
            {
                return this.triageDateAndObservationField;
            }
            set
            {
                this.triageDateAndObservationField = value;
            }
        }
        
        public PTLSReportDischargeItemData[] PhysiologicalParameters {
            get {
                return this.physiologicalParametersField;
            }
            set {
                this.physiologicalParametersField = value;
            }
        }
        
        public PTLSReportDischargeItemData[] SeverityMarkers {
            get {
                return this.severityMarkersField;
            }
            set {
                this.severityMarkersField = value;
            }
        }
        
        public PTLSReportDischargeItemData[] Soaps {
            get {
                return this.soapsField;
            }
            set {
                this.soapsField = value;
            }
        }
        
        public PTLSReportDischargeItemData[] CurrentTherapeutic {
            get {
                return this.currentTherapeuticField;
            }
            set {
                this.currentTherapeuticField = value;
            }
        }
        
        public PTLSReportDischargeItemData[] ExitDiagnostics {
            get {
                return this.exitDiagnosticsField;
            }
            set {
                this.exitDiagnosticsField = value;
            }
        }
        
        public EncounterClinicalEpisodeLinkDischarge[] EncounterClinicalEpisodeLinkList {
            get {
                return this.encounterClinicalEpisodeLinkListField;
            }
            set {
                this.encounterClinicalEpisodeLinkListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class EpisoddraraTroProblem_DischargePatient {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private int pkEpisodeField;

        private System.Guid pkHealthProblemField;

        private System.Nullable<System.DateTime> startDateField;

        private bool isActiveField;

        private bool m1SysDeletedField;

        private Episode_DischargePatient episodeField;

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
        
        public int PkEpisode {
            get {
                return this.pkEpisodeField;
            }
            set {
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
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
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
        
        public Episode_DischargePatient Episode {
            get {
                return this.episodeField;
            }
            set {
                this.episodeField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/urgency/")]
    public class Episode_DischargePatient
    {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private short m1SysRecordStateField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkPatientField;
        
        private System.Nullable<System.Guid> m1SysRecordStateMotiveField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private string comorbidityObservationsField;
        
        private string evaluationField;
        
        private string healthProblemObservationsField;
        
        private bool m1SysDeletedField;

        private EmergencyRoomEpisode_PTLS_DischargePatient emergencyRoomEpisodeField;

        private EpisodeCustomFormLink_DischargePatient[] episodeCustomFormLinkField;

        private EpisoddraraTroProblem_DischargePatient[] episoddraraTroProblemField;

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
        
        public short M1SysRecordState {
            get {
                return this.m1SysRecordStateField;
            }
            set {
                this.m1SysRecordStateField = value;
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
        
        public int PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> M1SysRecordStateMotive {
            get {
                return this.m1SysRecordStateMotiveField;
            }
            set {
                this.m1SysRecordStateMotiveField = value;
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
        
        public string ComorbidityObservations {
            get {
                return this.comorbidityObservationsField;
            }
            set {
                this.comorbidityObservationsField = value;
            }
        }
        
        public string Evaluation {
            get {
                return this.evaluationField;
            }
            set {
                this.evaluationField = value;
            }
        }
        
        public string HealthProblemObservations {
            get {
                return this.healthProblemObservationsField;
            }
            set {
                this.healthProblemObservationsField = value;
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

        public EmergencyRoomEpisode_PTLS_DischargePatient EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
            }
        }

        public EpisodeCustomFormLink_DischargePatient[] EpisodeCustomFormLink {
            get {
                return this.episodeCustomFormLinkField;
            }
            set {
                this.episodeCustomFormLinkField = value;
            }
        }

        public EpisoddraraTroProblem_DischargePatient[] EpisoddraraTroProblem {
            get {
                return this.episoddraraTroProblemField;
            }
            set {
                this.episoddraraTroProblemField = value;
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
}
