namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class CondicoesUtenteFormulario
    {
        private TipoCondicoesUtenteFormulario tipoField;

        private string[] valoresCondicaoField;

        /// <remarks/>
        public TipoCondicoesUtenteFormulario Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }

        /// <remarks/>
        public string[] ValoresCondicao
        {
            get
            {
                return this.valoresCondicaoField;
            }
            set
            {
                this.valoresCondicaoField = value;
            }
        }
    }
}
