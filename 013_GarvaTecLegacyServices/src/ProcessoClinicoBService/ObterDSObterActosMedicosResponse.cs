namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class ObterDSObterActosMedicosResponse : ServiceResponse {
        
        private DSObterActosMedicos resultsField;
        
        public DSObterActosMedicos Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
}
