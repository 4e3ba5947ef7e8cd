namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class DTOAntiMicrobialsCustomForms {
        
        private string dsCustomFormsField;
        
        private System.Guid pkNursingPrescriptionField;

        private int[] pkProductIntField;

        public string DsCustomForms {
            get {
                return this.dsCustomFormsField;
            }
            set {
                this.dsCustomFormsField = value;
            }
        }
        
        public System.Guid PkNursingPrescription {
            get {
                return this.pkNursingPrescriptionField;
            }
            set {
                this.pkNursingPrescriptionField = value;
            }
        }

        public int[] PkProductInt
        {
            get
            {
                return this.pkProductIntField;
            }
            set
            {
                this.pkProductIntField = value;
            }
        }
    }
}
