namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class OncologicalBiometric
    {
        private double heightField;

        private System.DateTime heightRegistrationDateField;

        private double weightField;

        private System.DateTime weightRegistrationDateField;

        private string creatinineField;

        private System.DateTime creatinineRegistrationDateField;

        private string scField;

        public double Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        public System.DateTime HeightRegistrationDate
        {
            get
            {
                return this.heightRegistrationDateField;
            }
            set
            {
                this.heightRegistrationDateField = value;
            }
        }

        public double Weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        public System.DateTime WeightRegistrationDate
        {
            get
            {
                return this.weightRegistrationDateField;
            }
            set
            {
                this.weightRegistrationDateField = value;
            }
        }

        public string Creatinine
        {
            get
            {
                return this.creatinineField;
            }
            set
            {
                this.creatinineField = value;
            }
        }

        public System.DateTime CreatinineRegistrationDate
        {
            get
            {
                return this.creatinineRegistrationDateField;
            }
            set
            {
                this.creatinineRegistrationDateField = value;
            }
        }

        public string SC
        {
            get
            {
                return this.scField;
            }
            set
            {
                this.scField = value;
            }
        }
    }
}
