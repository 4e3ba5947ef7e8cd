namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class ResultadoCondicoesUtenteFormulario
    {
        private bool sucessoField;

        private CondicoesUtenteFormulario[] condicoesInvalidasField;

        /// <remarks/>
        public bool Sucesso
        {
            get
            {
                return this.sucessoField;
            }
            set
            {
                this.sucessoField = value;
            }
        }

        /// <remarks/>
        public CondicoesUtenteFormulario[] CondicoesInvalidas
        {
            get
            {
                return this.condicoesInvalidasField;
            }
            set
            {
                this.condicoesInvalidasField = value;
            }
        }
    }
}
