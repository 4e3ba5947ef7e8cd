namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class ActualizarDSCustomResponse
    {
        private DSCustomForm dSCustomFormField;

        private bool clinicalRiskActionExecutedField;

        private ClinicalRiskAction[] lClinicalRiskActionField;

        private ActionNursingPrescriptionTemplate[] lNursingPrescriptionTemplateField;

        /// <remarks/>
        public DSCustomForm dSCustomForm
        {
            get
            {
                return this.dSCustomFormField;
            }
            set
            {
                this.dSCustomFormField = value;
            }
        }

        /// <remarks/>
        public bool clinicalRiskActionExecuted
        {
            get
            {
                return this.clinicalRiskActionExecutedField;
            }
            set
            {
                this.clinicalRiskActionExecutedField = value;
            }
        }

        /// <remarks/>
        public ClinicalRiskAction[] lClinicalRiskAction
        {
            get
            {
                return this.lClinicalRiskActionField;
            }
            set
            {
                this.lClinicalRiskActionField = value;
            }
        }

        /// <remarks/>
        public ActionNursingPrescriptionTemplate[] lNursingPrescriptionTemplate
        {
            get
            {
                return this.lNursingPrescriptionTemplateField;
            }
            set
            {
                this.lNursingPrescriptionTemplateField = value;
            }
        }
    }
}
