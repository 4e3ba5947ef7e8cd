namespace RaldeVan {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketUpdateInfo", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TicketService")]
    public partial class TicketUpdateInfo {
        
        private string generatedTicketNameFieldField;
        
        private PrintData printDataFieldField;
        
        private InsertTicketResult resultFieldField;
        
        private System.Guid ticketIdFieldField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string generatedTicketNameField {
            get {
                return this.generatedTicketNameFieldField;
            }
            set {
                this.generatedTicketNameFieldField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PrintData printDataField {
            get {
                return this.printDataFieldField;
            }
            set {
                this.printDataFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InsertTicketResult resultField {
            get {
                return this.resultFieldField;
            }
            set {
                this.resultFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid ticketIdField {
            get {
                return this.ticketIdFieldField;
            }
            set {
                this.ticketIdFieldField = value;
            }
        }
    }
}

namespace RaldeVan {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyRoomEpisodeDischarge", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService" +
        "")]
    public partial class EmergencyRoomEpisodeDischarge {
        
        private System.DateTime arrivalDateFieldField;
        
        private System.Nullable<System.DateTime> dateFirstMedicalCareFieldField;
        
        private System.Nullable<System.DateTime> dischargeDateFieldField;
        
        private string dischargeMotiveDescriptionFieldField;
        
        private EmergencyRoomEpisodeDischargeData[] emergencyRoomEpisodeDischargeDataFieldField;
        
        private EmergencyRoomEpisodeDischargeDetail[] emergencyRoomEpisodeDischargeDetailsFieldField;
        
        private bool episodeIsClosedFieldField;
        
        private bool inTriageFieldField;
        
        private bool m1SysDeletedFieldField;
        
        private System.DateTime m1SysInsertDateFieldField;
        
        private System.Guid m1SysInsertUserFieldField;
        
        private System.Nullable<System.Guid> m1SysPkRecordStateMotiveFieldField;
        
        private int m1SysRecordStateFieldField;
        
        private byte[] m1SysRowVersionFieldField;
        
        private string nameDischargdraraTroProblemFieldField;
        
        private System.Nullable<System.DateTime> nextReevaluationTimeFieldField;
        
        private string observationsFieldField;
        
        private EmergencyRoomEpisodeDischarge originalValuesFieldField;
        
        private System.Guid pkClinicalEpisodeFieldField;
        
        private System.Nullable<int> pkCurrentTriagePriorityLevelFieldField;
        
        private System.Nullable<long> pkDischargeDestinationFieldField;
        
        private System.Nullable<System.Guid> pkDischargdraraTroProblemFieldField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveFieldField;
        
        private System.Nullable<short> pkEmergencyRoomEpisodeDischargeTypeFieldField;
        
        private int pkEncounterFieldField;
        
        private int pkFieldField;
        
        private System.Guid pkPatientFieldField;
        
        private System.Nullable<System.Guid> pkPersonFieldField;
        
        private short pkTriageProtocolFieldField;
        
        private System.Nullable<System.Guid> pkWaitingRoomFieldField;
        
        private EntityState stateFieldField;
        
        private EntityState stateField1Field;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime arrivalDateField {
            get {
                return this.arrivalDateFieldField;
            }
            set {
                this.arrivalDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> dateFirstMedicalCareField {
            get {
                return this.dateFirstMedicalCareFieldField;
            }
            set {
                this.dateFirstMedicalCareFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> dischargeDateField {
            get {
                return this.dischargeDateFieldField;
            }
            set {
                this.dischargeDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string dischargeMotiveDescriptionField {
            get {
                return this.dischargeMotiveDescriptionFieldField;
            }
            set {
                this.dischargeMotiveDescriptionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeDischargeData[] emergencyRoomEpisodeDischargeDataField {
            get {
                return this.emergencyRoomEpisodeDischargeDataFieldField;
            }
            set {
                this.emergencyRoomEpisodeDischargeDataFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeDischargeDetail[] emergencyRoomEpisodeDischargeDetailsField {
            get {
                return this.emergencyRoomEpisodeDischargeDetailsFieldField;
            }
            set {
                this.emergencyRoomEpisodeDischargeDetailsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool episodeIsClosedField {
            get {
                return this.episodeIsClosedFieldField;
            }
            set {
                this.episodeIsClosedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool inTriageField {
            get {
                return this.inTriageFieldField;
            }
            set {
                this.inTriageFieldField = value;
            }
        }
        
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool m1SysDeletedField {
            get {
                return this.m1SysDeletedFieldField;
            }
            set {
                this.m1SysDeletedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime m1SysInsertDateField {
            get {
                return this.m1SysInsertDateFieldField;
            }
            set {
                this.m1SysInsertDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid m1SysInsertUserField {
            get {
                return this.m1SysInsertUserFieldField;
            }
            set {
                this.m1SysInsertUserFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> m1SysPkRecordStateMotiveField {
            get {
                return this.m1SysPkRecordStateMotiveFieldField;
            }
            set {
                this.m1SysPkRecordStateMotiveFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int m1SysRecordStateField {
            get {
                return this.m1SysRecordStateFieldField;
            }
            set {
                this.m1SysRecordStateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] m1SysRowVersionField {
            get {
                return this.m1SysRowVersionFieldField;
            }
            set {
                this.m1SysRowVersionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nameDischargdraraTroProblemField {
            get {
                return this.nameDischargdraraTroProblemFieldField;
            }
            set {
                this.nameDischargdraraTroProblemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> nextReevaluationTimeField {
            get {
                return this.nextReevaluationTimeFieldField;
            }
            set {
                this.nextReevaluationTimeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                this.observationsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeDischarge originalValuesField {
            get {
                return this.originalValuesFieldField;
            }
            set {
                this.originalValuesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkClinicalEpisodeField {
            get {
                return this.pkClinicalEpisodeFieldField;
            }
            set {
                this.pkClinicalEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkCurrentTriagePriorityLevelField {
            get {
                return this.pkCurrentTriagePriorityLevelFieldField;
            }
            set {
                this.pkCurrentTriagePriorityLevelFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> pkDischargeDestinationField {
            get {
                return this.pkDischargeDestinationFieldField;
            }
            set {
                this.pkDischargeDestinationFieldField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkDischargdraraTroProblemField {
            get {
                return this.pkDischargdraraTroProblemFieldField;
            }
            set {
                this.pkDischargdraraTroProblemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField {
            get {
                return this.pkEmergencyRoomEpisodeDischargeMotiveFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeMotiveFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<short> pkEmergencyRoomEpisodeDischargeTypeField {
            get {
                return this.pkEmergencyRoomEpisodeDischargeTypeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkEncounterField {
            get {
                return this.pkEncounterFieldField;
            }
            set {
                this.pkEncounterFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPatientField {
            get {
                return this.pkPatientFieldField;
            }
            set {
                this.pkPatientFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkPersonField {
            get {
                return this.pkPersonFieldField;
            }
            set {
                this.pkPersonFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short pkTriageProtocolField {
            get {
                return this.pkTriageProtocolFieldField;
            }
            set {
                this.pkTriageProtocolFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkWaitingRoomField {
            get {
                return this.pkWaitingRoomFieldField;
            }
            set {
                this.pkWaitingRoomFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField {
            get {
                return this.stateFieldField;
            }
            set {
                this.stateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField1 {
            get {
                return this.stateField1Field;
            }
            set {
                this.stateField1Field = value;
            }
        }
    }
}

namespace RaldeVan {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyRoomEpisodeDischargeData", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService" +
        "")]
    public partial class EmergencyRoomEpisodeDischargeData {
        
        private System.DateTime dischargeDateFieldField;
        
        private bool m1SysDeletedFieldField;
        
        private System.DateTime m1SysInsertDateFieldField;
        
        private long m1SysInsertUserFieldField;
        
        private string observationsFieldField;
        
        private System.Nullable<long> pkDischargeDestinationFieldField;
        
        private System.Nullable<int> pkDischargdraraTroProblemFieldField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveFieldField;
        
        private short pkEmergencyRoomEpisodeDischargeTypeFieldField;
        
        private int pkEmergencyRoomEpisodeFieldField;
        
        private int pkFieldField;
        
        private EntityState stateFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dischargeDateField {
            get {
                return this.dischargeDateFieldField;
            }
            set {
                this.dischargeDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool m1SysDeletedField {
            get {
                return this.m1SysDeletedFieldField;
            }
            set {
                this.m1SysDeletedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime m1SysInsertDateField {
            get {
                return this.m1SysInsertDateFieldField;
            }
            set {
                this.m1SysInsertDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long m1SysInsertUserField {
            get {
                return this.m1SysInsertUserFieldField;
            }
            set {
                this.m1SysInsertUserFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                this.observationsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> pkDischargeDestinationField {
            get {
                return this.pkDischargeDestinationFieldField;
            }
            set {
                this.pkDischargeDestinationFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkDischargdraraTroProblemField {
            get {
                return this.pkDischargdraraTroProblemFieldField;
            }
            set {
                this.pkDischargdraraTroProblemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkEmergencyRoomEpisodeDischargeMotiveField {
            get {
                return this.pkEmergencyRoomEpisodeDischargeMotiveFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeMotiveFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short pkEmergencyRoomEpisodeDischargeTypeField {
            get {
                return this.pkEmergencyRoomEpisodeDischargeTypeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeDischargeTypeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkEmergencyRoomEpisodeField {
            get {
                return this.pkEmergencyRoomEpisodeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField {
            get {
                return this.stateFieldField;
            }
            set {
                this.stateFieldField = value;
            }
        }
    }
}

namespace RaldeVan {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyRoomEpisodeDischargeDetail", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService" +
        "")]
    public partial class EmergencyRoomEpisodeDischargeDetail {
        
        private System.DateTime dateFieldField;
        
        private EmergencyRoomEpisodeDischarge emergencyRoomEpisodeFieldField;
        
        private bool m1SysDeletedFieldField;
        
        private System.DateTime m1SysInsertDateFieldField;
        
        private System.Guid m1SysInsertUserFieldField;
        
        private byte[] m1SysRowVersionFieldField;
        
        private string observationsFieldField;
        
        private EmergencyRoomEpisodeDischargeDetail originalValuesFieldField;
        
        private int pkEmergencyRoomEpisodeFieldField;
        
        private int pkFieldField;
        
        private System.Guid pkPersonFieldField;
        
        private EntityState stateFieldField;
        
        private EntityState stateField1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateField {
            get {
                return this.dateFieldField;
            }
            set {
                this.dateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeDischarge emergencyRoomEpisodeField {
            get {
                return this.emergencyRoomEpisodeFieldField;
            }
            set {
                this.emergencyRoomEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool m1SysDeletedField {
            get {
                return this.m1SysDeletedFieldField;
            }
            set {
                this.m1SysDeletedFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime m1SysInsertDateField {
            get {
                return this.m1SysInsertDateFieldField;
            }
            set {
                this.m1SysInsertDateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid m1SysInsertUserField {
            get {
                return this.m1SysInsertUserFieldField;
            }
            set {
                this.m1SysInsertUserFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] m1SysRowVersionField {
            get {
                return this.m1SysRowVersionFieldField;
            }
            set {
                this.m1SysRowVersionFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string observationsField {
            get {
                return this.observationsFieldField;
            }
            set {
                this.observationsFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisodeDischargeDetail originalValuesField {
            get {
                return this.originalValuesFieldField;
            }
            set {
                this.originalValuesFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkEmergencyRoomEpisodeField {
            get {
                return this.pkEmergencyRoomEpisodeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPersonField {
            get {
                return this.pkPersonFieldField;
            }
            set {
                this.pkPersonFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField {
            get {
                return this.stateFieldField;
            }
            set {
                this.stateFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EntityState stateField1 {
            get {
                return this.stateField1Field;
            }
            set {
                this.stateField1Field = value;
            }
        }
    }
}

namespace RaldeVan {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdmissionWaitingRoom", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.UrgencyService" +
        "")]
    public partial class AdmissionWaitingRoom {
        
        private System.Nullable<bool> chamadaFieldField;
        
        private EmergencyRoomEpisode emergencyRoomEpisodeFieldField;
        
        private System.DateTime hora_entradaFieldField;
        
        private System.Nullable<System.Guid> local_pessoa_chamouFieldField;
        
        private string nomeFieldField;
        
        private System.Nullable<long> np_utenteFieldField;
        
        private System.Nullable<short> num_ordemFieldField;
        
        private System.Nullable<byte> ordem_forcadaFieldField;
        
        private System.Nullable<System.Guid> pessoa_chamouFieldField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeFieldField;
        
        private System.Guid pkFieldField;
        
        private System.Nullable<System.Guid> pk_equipamentoFieldField;
        
        private System.Nullable<System.Guid> pk_localFieldField;
        
        private System.Nullable<System.Guid> pk_marcacaoFieldField;
        
        private System.Nullable<System.Guid> pk_organizacaoFieldField;
        
        private System.Nullable<System.Guid> pk_sala_esperaFieldField;
        
        private System.Nullable<System.Guid> pk_senha_chamada_utenteFieldField;
        
        private System.Nullable<System.Guid> pk_utenteFieldField;
        
        private System.Nullable<System.Guid> pk_utilizadorFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> chamadaField {
            get {
                return this.chamadaFieldField;
            }
            set {
                this.chamadaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmergencyRoomEpisode emergencyRoomEpisodeField {
            get {
                return this.emergencyRoomEpisodeFieldField;
            }
            set {
                this.emergencyRoomEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime hora_entradaField {
            get {
                return this.hora_entradaFieldField;
            }
            set {
                this.hora_entradaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> local_pessoa_chamouField {
            get {
                return this.local_pessoa_chamouFieldField;
            }
            set {
                this.local_pessoa_chamouFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeField {
            get {
                return this.nomeFieldField;
            }
            set {
                this.nomeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> np_utenteField {
            get {
                return this.np_utenteFieldField;
            }
            set {
                this.np_utenteFieldField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<short> num_ordemField {
            get {
                return this.num_ordemFieldField;
            }
            set {
                this.num_ordemFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> ordem_forcadaField {
            get {
                return this.ordem_forcadaFieldField;
            }
            set {
                this.ordem_forcadaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pessoa_chamouField {
            get {
                return this.pessoa_chamouFieldField;
            }
            set {
                this.pessoa_chamouFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkEmergencyRoomEpisodeField {
            get {
                return this.pkEmergencyRoomEpisodeFieldField;
            }
            set {
                this.pkEmergencyRoomEpisodeFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_equipamentoField {
            get {
                return this.pk_equipamentoFieldField;
            }
            set {
                this.pk_equipamentoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_localField {
            get {
                return this.pk_localFieldField;
            }
            set {
                this.pk_localFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_marcacaoField {
            get {
                return this.pk_marcacaoFieldField;
            }
            set {
                this.pk_marcacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_organizacaoField {
            get {
                return this.pk_organizacaoFieldField;
            }
            set {
                this.pk_organizacaoFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_sala_esperaField {
            get {
                return this.pk_sala_esperaFieldField;
            }
            set {
                this.pk_sala_esperaFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_senha_chamada_utenteField {
            get {
                return this.pk_senha_chamada_utenteFieldField;
            }
            set {
                this.pk_senha_chamada_utenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_utenteField {
            get {
                return this.pk_utenteFieldField;
            }
            set {
                this.pk_utenteFieldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_utilizadorField {
            get {
                return this.pk_utilizadorFieldField;
            }
            set {
                this.pk_utilizadorFieldField = value;
            }
        }
    }
}
