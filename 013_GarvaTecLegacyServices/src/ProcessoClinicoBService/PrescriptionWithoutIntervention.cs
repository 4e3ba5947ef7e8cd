namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class PrescriptionWithoutIntervention {
        
        private System.Guid prescriptionIdField;
        
        private string nameField;
        
        private string therapeuticPlanField;
        
        public System.Guid PrescriptionId {
            get {
                return this.prescriptionIdField;
            }
            set {
                this.prescriptionIdField = value;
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
        
        public string TherapeuticPlan {
            get {
                return this.therapeuticPlanField;
            }
            set {
                this.therapeuticPlanField = value;
            }
        }
    }
}
