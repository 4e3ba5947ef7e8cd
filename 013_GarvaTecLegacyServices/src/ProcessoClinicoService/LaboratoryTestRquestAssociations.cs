namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class LaboratoryTestRquestAssociations
    {
        private int nAssociacoesField;

        private bool bRequisicaoReferenciadaField;

        /// <remarks/>
        public int nAssociacoes
        {
            get
            {
                return this.nAssociacoesField;
            }
            set
            {
                this.nAssociacoesField = value;
            }
        }

        /// <remarks/>
        public bool bRequisicaoReferenciada
        {
            get
            {
                return this.bRequisicaoReferenciadaField;
            }
            set
            {
                this.bRequisicaoReferenciadaField = value;
            }
        }
    }
}
