namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class SaveDSPrescricoesEnfermagemUtentesResult {
        
        private DSPrescricoesEnfermagemUtentes[] dsPrescricoesEnfermagemUtentesListField;
        
        private ObjectSetSignatureDefinition[] signatureDefinitionListField;
        
        private long[] prescriptionListField;
        
        private PrescriptionWithoutIntervention[] prescriptionWithoutInterventionsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DSPrescricoesEnfermagemUtentes")]
        public DSPrescricoesEnfermagemUtentes[] dsPrescricoesEnfermagemUtentesList {
            get {
                return this.dsPrescricoesEnfermagemUtentesListField;
            }
            set {
                this.dsPrescricoesEnfermagemUtentesListField = value;
            }
        }
        
        public ObjectSetSignatureDefinition[] SignatureDefinitionList {
            get {
                return this.signatureDefinitionListField;
            }
            set {
                this.signatureDefinitionListField = value;
            }
        }
        
        public long[] prescriptionList {
            get {
                return this.prescriptionListField;
            }
            set {
                this.prescriptionListField = value;
            }
        }
        
        public PrescriptionWithoutIntervention[] PrescriptionWithoutInterventions {
            get {
                return this.prescriptionWithoutInterventionsField;
            }
            set {
                this.prescriptionWithoutInterventionsField = value;
            }
        }
    }
}
