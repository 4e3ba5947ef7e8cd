namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class ClinicalRiskAction
    {

        private int pkActionClinicalRiskField;

        private long pkCustomFormActionField;

        private string clinicalRiskNameField;

        private bool addClinicalRiskField;

        /// <remarks/>
        public int PkActionClinicalRisk
        {
            get
            {
                return this.pkActionClinicalRiskField;
            }
            set
            {
                this.pkActionClinicalRiskField = value;
            }
        }

        /// <remarks/>
        public long PkCustomFormAction
        {
            get
            {
                return this.pkCustomFormActionField;
            }
            set
            {
                this.pkCustomFormActionField = value;
            }
        }

        /// <remarks/>
        public string ClinicalRiskName
        {
            get
            {
                return this.clinicalRiskNameField;
            }
            set
            {
                this.clinicalRiskNameField = value;
            }
        }

        /// <remarks/>
        public bool AddClinicalRisk
        {
            get
            {
                return this.addClinicalRiskField;
            }
            set
            {
                this.addClinicalRiskField = value;
            }
        }
    }
}
