namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgicalEpisodeReport {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkSurgicalEpisodeField;
        
        private string reportField;
        
        private System.Nullable<int> pkPrintedDocumentField;
        
        private CLI_EPISODIOS_CIRURGICOS surgicalEpisodeField;
        
        private SurgicalEpisodeReportProperty[] surgicalEpisodeReportPropertyField;
        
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
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        /// <remarks/>
        public int PkSurgicalEpisode {
            get {
                return this.pkSurgicalEpisodeField;
            }
            set {
                this.pkSurgicalEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public string Report {
            get {
                return this.reportField;
            }
            set {
                this.reportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPrintedDocument {
            get {
                return this.pkPrintedDocumentField;
            }
            set {
                this.pkPrintedDocumentField = value;
            }
        }
        
        /// <remarks/>
        public CLI_EPISODIOS_CIRURGICOS SurgicalEpisode {
            get {
                return this.surgicalEpisodeField;
            }
            set {
                this.surgicalEpisodeField = value;
            }
        }
        
        /// <remarks/>
        public SurgicalEpisodeReportProperty[] SurgicalEpisodeReportProperty {
            get {
                return this.surgicalEpisodeReportPropertyField;
            }
            set {
                this.surgicalEpisodeReportPropertyField = value;
            }
        }
    }
}
