namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class Pathology {
        
        private System.Guid pkField;
        
        private string codeField;
        
        private string nameField;
        
        private System.Guid pkClassificationField;
        
        private string classificationNameField;
        
        private SelectedDiagnosisOrigins diagnosisOriginField;
        
        private int columnOrderByField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.Guid PkClassification {
            get {
                return this.pkClassificationField;
            }
            set {
                this.pkClassificationField = value;
            }
        }
        
        public string ClassificationName {
            get {
                return this.classificationNameField;
            }
            set {
                this.classificationNameField = value;
            }
        }
        
        public SelectedDiagnosisOrigins DiagnosisOrigin {
            get {
                return this.diagnosisOriginField;
            }
            set {
                this.diagnosisOriginField = value;
            }
        }
        
        public int ColumnOrderBy {
            get {
                return this.columnOrderByField;
            }
            set {
                this.columnOrderByField = value;
            }
        }
    }
}
