namespace GarvaTec.LegacyServices.UrgencyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodeTransferHistoryPTLS {
        
        private System.DateTime m1SysInsertDate_UTCField;
        
        private long pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Guid pkWaitingRoomField;
        
        private EmergencyRoomEpisodePTLS emergencyRoomEpisodeField;
        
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
        public long Pk {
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
        public System.Guid PkWaitingRoom {
            get {
                return this.pkWaitingRoomField;
            }
            set {
                this.pkWaitingRoomField = value;
            }
        }
        
        /// <remarks/>
        public EmergencyRoomEpisodePTLS EmergencyRoomEpisode {
            get {
                return this.emergencyRoomEpisodeField;
            }
            set {
                this.emergencyRoomEpisodeField = value;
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
