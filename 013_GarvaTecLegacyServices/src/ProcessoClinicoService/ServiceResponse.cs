namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSEstadiamentosResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSPatologiasUtentesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSAnalisesDasBiometriasResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSBiometriasResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSSaudeMaternaAnalisesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DSAnalisesBiometriaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DevolveDSCustomFormResponse))]
    public class ServiceResponse
    {
        private System.Nullable<bool> hasConfidentialRecordsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> HasConfidentialRecords
        {
            get
            {
                return this.hasConfidentialRecordsField;
            }
            set
            {
                this.hasConfidentialRecordsField = value;
            }
        }
    }
}
