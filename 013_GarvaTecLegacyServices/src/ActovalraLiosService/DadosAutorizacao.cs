namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class DadosAutorizacao {
        
        private System.Nullable<int> pkCargoField;

        private System.Nullable<System.Guid> pkUtilizadorRemetenteField;
        
        private System.Nullable<System.Guid> pkUtilizadorDestinatarioField;
        
        private System.Guid pkAutorizacaoField;
        
        private System.Nullable<byte> tipoActividadeField;
        
        private System.Nullable<byte> estadoPedidoField;
        
        private System.Nullable<byte> pkPrioridadeField;
        
        private string resumoPedidoField;
        
        private string respostaPrescritorField;
        
        private System.Nullable<short> numeroDiasInternamentoField;
        
        private System.Guid pkTarefaField;
        
        private System.DateTime dataField;
        
        private Utente utenteField;
        
        private RequisicaoAtoClinicos requisicaoField;
        
        private TipoTarefa tipoTarefaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCargo {
            get {
                return this.pkCargoField;
            }
            set {
                this.pkCargoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkUtilizadorRemetente {
            get {
                return this.pkUtilizadorRemetenteField;
            }
            set {
                this.pkUtilizadorRemetenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkUtilizadorDestinatario {
            get {
                return this.pkUtilizadorDestinatarioField;
            }
            set {
                this.pkUtilizadorDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkAutorizacao {
            get {
                return this.pkAutorizacaoField;
            }
            set {
                this.pkAutorizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> TipoActividade {
            get {
                return this.tipoActividadeField;
            }
            set {
                this.tipoActividadeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> EstadoPedido {
            get {
                return this.estadoPedidoField;
            }
            set {
                this.estadoPedidoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> PkPrioridade {
            get {
                return this.pkPrioridadeField;
            }
            set {
                this.pkPrioridadeField = value;
            }
        }
        
        /// <remarks/>
        public string ResumoPedido {
            get {
                return this.resumoPedidoField;
            }
            set {
                this.resumoPedidoField = value;
            }
        }
        
        /// <remarks/>
        public string RespostaPrescritor {
            get {
                return this.respostaPrescritorField;
            }
            set {
                this.respostaPrescritorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> NumeroDiasInternamento {
            get {
                return this.numeroDiasInternamentoField;
            }
            set {
                this.numeroDiasInternamentoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid pkTarefa {
            get {
                return this.pkTarefaField;
            }
            set {
                this.pkTarefaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public Utente Utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public RequisicaoAtoClinicos Requisicao {
            get {
                return this.requisicaoField;
            }
            set {
                this.requisicaoField = value;
            }
        }
        
        /// <remarks/>
        public TipoTarefa TipoTarefa {
            get {
                return this.tipoTarefaField;
            }
            set {
                this.tipoTarefaField = value;
            }
        }
    }
}
