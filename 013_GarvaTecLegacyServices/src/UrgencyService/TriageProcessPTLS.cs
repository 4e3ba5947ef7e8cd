namespace GarvaTec.LegacyServices.UrgencyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public partial class TriageProcessPTLS {
        
        private System.DateTime m1SysInsertDate_UTCField;

        private System.DateTime date_UTCField;
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Nullable<int> pkTriageFlowchartDiscriminatorField;
        
        private string observationsField;

        private System.Nullable<int> triageDurationField;
        
        private System.Nullable<int> pkTriagePriorityLevelField;
        
        private TriageProcessDetailPTLS[] triageProcessDetailField;
        
        private TriageProcessVitalSignsFormDetailResult[] triageProcessVitalSignsFormDetailResultField;
        
        private TriageProcessVitalSignsForm[] triageProcessVitalSignsFormField;
        
        private EmergencyRoomEpisodeVitalSignsRecordLinkPTLS[] emergencyRoomEpisodeVitalSignsRecordLinkField;

        private EntityState stateField;

        /// <remarks/>
        public System.DateTime M1SysInsertDate_UTC {
            get {
                return this.m1SysInsertDate_UTCField;
            }
            set {
                this.m1SysInsertDate_UTCField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Date_UTC {
            get {
                return this.date_UTCField;
            }
            set {
                this.date_UTCField = value;
            }
        }
        
        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        /// <remarks/>
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageFlowchartDiscriminator {
            get {
                return this.pkTriageFlowchartDiscriminatorField;
            }
            set {
                this.pkTriageFlowchartDiscriminatorField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TriageDuration {
            get {
                return this.triageDurationField;
            }
            set {
                this.triageDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriagePriorityLevel {
            get {
                return this.pkTriagePriorityLevelField;
            }
            set {
                this.pkTriagePriorityLevelField = value;
            }
        }
        
        /// <remarks/>
        public TriageProcessDetailPTLS[] TriageProcessDetail {
            get {
                return this.triageProcessDetailField;
            }
            set {
                this.triageProcessDetailField = value;
            }
        }
        
        /// <remarks/>
        public TriageProcessVitalSignsFormDetailResult[] TriageProcessVitalSignsFormDetailResult {
            get {
                return this.triageProcessVitalSignsFormDetailResultField;
            }
            set {
                this.triageProcessVitalSignsFormDetailResultField = value;
            }
        }
        
        /// <remarks/>
        public TriageProcessVitalSignsForm[] TriageProcessVitalSignsForm {
            get {
                return this.triageProcessVitalSignsFormField;
            }
            set {
                this.triageProcessVitalSignsFormField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodeVitalSignsRecordLinkPTLS[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }

        /// <remarks/>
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
