namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class PatientCustomForm
    {
        private System.Nullable<System.Guid> pkField;

        private System.Guid pkCustomFormField;

        private System.Guid pkUserField;

        private System.Guid pkPatientField;

        private System.Guid pkEncounterField;

        private System.DateTime dateField;

        private CustomFormResponse[] responseValuesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkCustomForm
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

        /// <remarks/>
        public System.Guid PkUser
        {
            get
            {
                return this.pkUserField;
            }
            set
            {
                this.pkUserField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPatient
        {
            get
            {
                return this.pkPatientField;
            }
            set
            {
                this.pkPatientField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkEncounter
        {
            get
            {
                return this.pkEncounterField;
            }
            set
            {
                this.pkEncounterField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        /// <remarks/>
        public CustomFormResponse[] ResponseValues
        {
            get
            {
                return this.responseValuesField;
            }
            set
            {
                this.responseValuesField = value;
            }
        }
    }
}
