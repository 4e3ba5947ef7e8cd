using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class ValidacaoApagarFormulario {
        
        private bool patologiasAssociadasField;
        
        private string nomePatologiaField;
        
        private System.DateTime dataRegistoField;
        
        private bool acoesAssociadasField;
        
        public bool PatologiasAssociadas {
            get {
                return this.patologiasAssociadasField;
            }
            set {
                this.patologiasAssociadasField = value;
            }
        }
        
        public string NomePatologia {
            get {
                return this.nomePatologiaField;
            }
            set {
                this.nomePatologiaField = value;
            }
        }
        
        public System.DateTime DataRegisto {
            get {
                return this.dataRegistoField;
            }
            set {
                this.dataRegistoField = value;
            }
        }
        
        public bool AcoesAssociadas {
            get {
                return this.acoesAssociadasField;
            }
            set {
                this.acoesAssociadasField = value;
            }
        }
    }
}
