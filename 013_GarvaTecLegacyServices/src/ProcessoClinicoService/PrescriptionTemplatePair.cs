namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class PrescriptionTemplatePair
    {
        private long pkPrescriptionField;

        private int pkTemplateField;

        /// <remarks/>
        public long PkPrescription
        {
            get
            {
                return this.pkPrescriptionField;
            }
            set
            {
                this.pkPrescriptionField = value;
            }
        }

        /// <remarks/>
        public int PkTemplate
        {
            get
            {
                return this.pkTemplateField;
            }
            set
            {
                this.pkTemplateField = value;
            }
        }
    }
}
