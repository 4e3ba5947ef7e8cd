namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class FamiliarBaixa
    {

        private System.Guid pkUtenteField;

        private System.Nullable<System.DateTime> dataNascimentoField;

        private string bIField;

        private string nISSField;

        /// <remarks/>
        public System.Guid PkUtente
        {
            get
            {
                return this.pkUtenteField;
            }
            set
            {
                this.pkUtenteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DataNascimento
        {
            get
            {
                return this.dataNascimentoField;
            }
            set
            {
                this.dataNascimentoField = value;
            }
        }

        /// <remarks/>
        public string BI
        {
            get
            {
                return this.bIField;
            }
            set
            {
                this.bIField = value;
            }
        }

        /// <remarks/>
        public string NISS
        {
            get
            {
                return this.nISSField;
            }
            set
            {
                this.nISSField = value;
            }
        }
    }
}
