namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class SurgicalEpisodeReportProperty {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkSurgicalEpisodeReportField;
        
        private short pkSurgicalEpisodePropertyField;
        
        private SurgicalEpisodeProperty surgicalEpisodePropertyField;
        
        private SurgicalEpisodeReport surgicalEpisodeReportField;
        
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
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        /// <remarks/>
        public int PkSurgicalEpisodeReport {
            get {
                return this.pkSurgicalEpisodeReportField;
            }
            set {
                this.pkSurgicalEpisodeReportField = value;
            }
        }
        
        /// <remarks/>
        public short PkSurgicalEpisodeProperty {
            get {
                return this.pkSurgicalEpisodePropertyField;
            }
            set {
                this.pkSurgicalEpisodePropertyField = value;
            }
        }
        
        /// <remarks/>
        public SurgicalEpisodeProperty SurgicalEpisodeProperty {
            get {
                return this.surgicalEpisodePropertyField;
            }
            set {
                this.surgicalEpisodePropertyField = value;
            }
        }
        
        /// <remarks/>
        public SurgicalEpisodeReport SurgicalEpisodeReport {
            get {
                return this.surgicalEpisodeReportField;
            }
            set {
                this.surgicalEpisodeReportField = value;
            }
        }
    }
}
