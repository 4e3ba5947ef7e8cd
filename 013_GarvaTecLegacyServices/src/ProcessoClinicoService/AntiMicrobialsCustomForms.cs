namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class AntiMicrobialsCustomForms
    {
        private Nullable<System.Guid> pkCustomFormField;

        private System.Guid pkNursingPrescriptionField;

        private DSCustomForm dsCustomFormsField;

        private ProductAuthorization[] productAuthorizationField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<System.Guid> PkCustomForm
        {
            get
            {
                return this.pkCustomFormField;
            }
            set
            {
                this.pkCustomFormField = value;
            }
        }

        public System.Guid PkNursingPrescription
        {
            get
            {
                return this.pkNursingPrescriptionField;
            }
            set
            {
                this.pkNursingPrescriptionField = value;
            }
        }

        public DSCustomForm DsCustomForms
        {
            get
            {
                return this.dsCustomFormsField;
            }
            set
            {
                this.dsCustomFormsField = value;
            }
        }

        public ProductAuthorization[] ProductAuthorization
        {
            get
            {
                return this.productAuthorizationField;
            }
            set
            {
                this.productAuthorizationField = value;
            }
        }

    }
}
