namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class Utente {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private long npField;
        
        private System.Nullable<System.DateTime> data_nField;
        
        private byte[] fotografiaField;
        
        private string telemovelField;
        
        private string eMailField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public long Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_n {
            get {
                return this.data_nField;
            }
            set {
                this.data_nField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Fotografia {
            get {
                return this.fotografiaField;
            }
            set {
                this.fotografiaField = value;
            }
        }
        
        /// <remarks/>
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        /// <remarks/>
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
    }
}
