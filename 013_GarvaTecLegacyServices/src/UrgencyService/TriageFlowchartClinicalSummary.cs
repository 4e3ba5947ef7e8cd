using System;

namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public class TriageFlowchartClinicalSummary
    {

        private int pkField;

        private byte[] m1SysRowVersionField;

        private string nameField;

        private string observationsField;

        private System.Nullable<short> minimumPatientAgeField;

        private System.Nullable<short> maximumPatientAgeField;

        private System.Nullable<bool> pkGenderField;

        private short displayOrderField;

        private TriageFlowchartDiscriminatorClinicalSummary[] triageFlowchartDiscriminatorClinicalSummaryField;

        public int Pk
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string Observations
        {
            get
            {
                return this.observationsField;
            }
            set
            {
                this.observationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> MinimumPatientAge
        {
            get
            {
                return this.minimumPatientAgeField;
            }
            set
            {
                this.minimumPatientAgeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> MaximumPatientAge
        {
            get
            {
                return this.maximumPatientAgeField;
            }
            set
            {
                this.maximumPatientAgeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> PkGender
        {
            get
            {
                return this.pkGenderField;
            }
            set
            {
                this.pkGenderField = value;
            }
        }

        public short DisplayOrder
        {
            get
            {
                return this.displayOrderField;
            }
            set
            {
                this.displayOrderField = value;
            }
        }

        public TriageFlowchartDiscriminatorClinicalSummary[] TriageFlowchartDiscriminatorClinicalSummary
        {
            get
            {
                return this.triageFlowchartDiscriminatorClinicalSummaryField;
            }
            set
            {
                this.triageFlowchartDiscriminatorClinicalSummaryField = value;
            }
        }
    }
}
