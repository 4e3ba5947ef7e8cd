namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSObterActosMedicosResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DSAnalisesBiometriaNutricaoResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterActosEstomatologiaConsumosResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObterDSContactoUtenteResponse))]
    public partial class ServiceResponse {
        
        private System.Nullable<bool> hasConfidentialRecordsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasConfidentialRecords {
            get {
                return this.hasConfidentialRecordsField;
            }
            set {
                this.hasConfidentialRecordsField = value;
            }
        }
    }
}
