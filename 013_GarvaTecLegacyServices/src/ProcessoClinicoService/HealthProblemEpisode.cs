namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class HealthProblemEpisode : PatientClinicalEpisode
    {
        private Nullable<bool> episodio_encerradoField;

        private Nullable<System.Guid> pk_patologia_utenteField;

        private HealthProblemBasicInfo initialHealthProblemField;

        private HealthProblemBasicInfo finalHealthProblemField;

        private string descricaoField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<bool> Episodio_encerrado
        {
            get
            {
                return this.episodio_encerradoField;
            }
            set
            {
                this.episodio_encerradoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<System.Guid> Pk_patologia_utente
        {
            get
            {
                return this.pk_patologia_utenteField;
            }
            set
            {
                this.pk_patologia_utenteField = value;
            }
        }

        public HealthProblemBasicInfo InitialHealthProblem
        {
            get
            {
                return this.initialHealthProblemField;
            }
            set
            {
                this.initialHealthProblemField = value;
            }
        }

        public HealthProblemBasicInfo FinalHealthProblem
        {
            get
            {
                return this.finalHealthProblemField;
            }
            set
            {
                this.finalHealthProblemField = value;
            }
        }

        public string Descricao
        {
            get
            {
                return this.descricaoField;
            }
            set
            {
                this.descricaoField = value;
            }
        }
    }
}
