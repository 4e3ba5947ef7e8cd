namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class PatientPhysicalTherapyEpisode : PatientClinicalEpisode
    {
        private byte[] m1SysRowVersionPhysicalTherapyField;

        private Nullable<int> pkOrganicUnitField;

        private Nullable<int> pkSpecialtyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersionPhysicalTherapy
        {
            get
            {
                return this.m1SysRowVersionPhysicalTherapyField;
            }
            set
            {
                this.m1SysRowVersionPhysicalTherapyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PkOrganicUnit
        {
            get
            {
                return this.pkOrganicUnitField;
            }
            set
            {
                this.pkOrganicUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<int> PkSpecialty
        {
            get
            {
                return this.pkSpecialtyField;
            }
            set
            {
                this.pkSpecialtyField = value;
            }
        }
    }
}
