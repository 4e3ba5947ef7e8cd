namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class Agendamento {
        
        private System.Guid pkEquipamentoDestinoField;
        
        private System.Guid pkPessoaDestinoField;
        
        private System.Guid pkMarcacaoEquipamentoField;
        
        /// <remarks/>
        public System.Guid PkEquipamentoDestino {
            get {
                return this.pkEquipamentoDestinoField;
            }
            set {
                this.pkEquipamentoDestinoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkPessoaDestino {
            get {
                return this.pkPessoaDestinoField;
            }
            set {
                this.pkPessoaDestinoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkMarcacaoEquipamento {
            get {
                return this.pkMarcacaoEquipamentoField;
            }
            set {
                this.pkMarcacaoEquipamentoField = value;
            }
        }
    }
}
