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
    public partial class HealthProblemBasicInfo {
        
        private System.Guid pk_patologia_inicialField;
        
        private string codigo_patologia_inicialField;
        
        private string nome_patologia_inicialField;
        
        public System.Guid Pk_patologia_inicial {
            get {
                return this.pk_patologia_inicialField;
            }
            set {
                this.pk_patologia_inicialField = value;
            }
        }
        
        public string Codigo_patologia_inicial {
            get {
                return this.codigo_patologia_inicialField;
            }
            set {
                this.codigo_patologia_inicialField = value;
            }
        }
        
        public string Nome_patologia_inicial {
            get {
                return this.nome_patologia_inicialField;
            }
            set {
                this.nome_patologia_inicialField = value;
            }
        }
    }
}
