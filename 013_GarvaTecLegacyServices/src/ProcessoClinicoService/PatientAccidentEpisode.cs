namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class PatientAccidentEpisode : PatientClinicalEpisode
    {
        private byte[] m1SysRowVersionAccidentField;

        private Nullable<int> pkOrganicUnitField;

        private Nullable<int> pkSpecialtyField;

        private Nullable<System.DateTime> expectedDischargeDateField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersionAccident
        {
            get
            {
                return this.m1SysRowVersionAccidentField;
            }
            set
            {
                this.m1SysRowVersionAccidentField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<System.DateTime> ExpectedDischargeDate
        {
            get
            {
                return this.expectedDischargeDateField;
            }
            set
            {
                this.expectedDischargeDateField = value;
            }
        }
    }
}
