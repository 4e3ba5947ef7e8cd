namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class PatientDayCareEpisode : PatientClinicalEpisode
    {
        private byte[] m1SysRowVersionDayCareField;

        private Nullable<int> pkOrganicUnitField;

        private Nullable<int> pkSpecialtyField;

        private int pkPatientHealthProblemField;

        private int pkPersonField;

        private string observationsField;

        private DayCareEpisodeType pkDayCareEpisodeTypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersionDayCare
        {
            get
            {
                return this.m1SysRowVersionDayCareField;
            }
            set
            {
                this.m1SysRowVersionDayCareField = value;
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

        public int PkPatientHealthProblem
        {
            get
            {
                return this.pkPatientHealthProblemField;
            }
            set
            {
                this.pkPatientHealthProblemField = value;
            }
        }

        public int PkPerson
        {
            get
            {
                return this.pkPersonField;
            }
            set
            {
                this.pkPersonField = value;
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

        public DayCareEpisodeType PkDayCareEpisodeType
        {
            get
            {
                return this.pkDayCareEpisodeTypeField;
            }
            set
            {
                this.pkDayCareEpisodeTypeField = value;
            }
        }
    }
}
