namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class RespostaFormulario
    {
        private System.Guid pkPerguntaField;

        private short pkTabelaExternaField;

        private object respostaField;

        private string descricaoField;

        /// <remarks/>
        public System.Guid PkPergunta
        {
            get
            {
                return this.pkPerguntaField;
            }
            set
            {
                this.pkPerguntaField = value;
            }
        }

        /// <remarks/>
        public short PkTabelaExterna
        {
            get
            {
                return this.pkTabelaExternaField;
            }
            set
            {
                this.pkTabelaExternaField = value;
            }
        }

        /// <remarks/>
        public object Resposta
        {
            get
            {
                return this.respostaField;
            }
            set
            {
                this.respostaField = value;
            }
        }

        /// <remarks/>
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
