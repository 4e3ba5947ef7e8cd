namespace GarvaTec.LegacyServices.RelatoriosService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class TagsPreparacaoTerapeutica {
        
        private System.Guid pk_loteField;
        
        private System.Guid pk_produtoField;
        
        private int quantidadeField;
        
        public System.Guid Pk_lote {
            get {
                return this.pk_loteField;
            }
            set {
                this.pk_loteField = value;
            }
        }
        
        public System.Guid Pk_produto {
            get {
                return this.pk_produtoField;
            }
            set {
                this.pk_produtoField = value;
            }
        }
        
        public int quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
    }
}
