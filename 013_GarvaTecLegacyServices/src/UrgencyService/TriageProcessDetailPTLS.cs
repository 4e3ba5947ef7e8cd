namespace GarvaTec.LegacyServices.UrgencyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public partial class TriageProcessDetailPTLS {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private int pkTriageProcessField;
        
        private int pkTriageFlowChartField;
        
        private int pkTriageFlowChartDiscriminatorField;

        private bool m1SysDeletedField;
        
        private EntityState stateField;
        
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
        public int PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        /// <remarks/>
        public int PkTriageFlowChart {
            get {
                return this.pkTriageFlowChartField;
            }
            set {
                this.pkTriageFlowChartField = value;
            }
        }
        
        /// <remarks/>
        public int PkTriageFlowChartDiscriminator {
            get {
                return this.pkTriageFlowChartDiscriminatorField;
            }
            set {
                this.pkTriageFlowChartDiscriminatorField = value;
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
