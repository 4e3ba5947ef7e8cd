namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ViewCLI_PLANOS_SAUDE_UTENTES {
        
        private System.Guid pkField;
        
        private System.Guid pk_plano_saudeField;
        
        private System.Guid pk_utenteField;
        
        private System.DateTime data_inicioField;
        
        private System.Nullable<System.DateTime> data_fimField;
        
        private System.Nullable<System.Guid> relacao_com_titularField;
        
        private System.Nullable<decimal> plafond_actos_medicosField;
        
        private System.Nullable<decimal> plafond_medicamentosField;
        
        private System.Nullable<int> pk_entidade_plano_saudeField;
        
        private string numero_beneficiarioField;
        
        private System.Nullable<int> pk_tipo_autenticacao_utenteField;
        
        private System.Nullable<bool> preferencialField;
        
        private bool sys_deletedField;
        
        private ViewCT_SISTEMAS_SAUDE viewCT_SISTEMAS_SAUDEField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid Pk_plano_saude {
            get {
                return this.pk_plano_saudeField;
            }
            set {
                this.pk_plano_saudeField = value;
            }
        }
        
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        public System.DateTime Data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Relacao_com_titular {
            get {
                return this.relacao_com_titularField;
            }
            set {
                this.relacao_com_titularField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Plafond_actos_medicos {
            get {
                return this.plafond_actos_medicosField;
            }
            set {
                this.plafond_actos_medicosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Plafond_medicamentos {
            get {
                return this.plafond_medicamentosField;
            }
            set {
                this.plafond_medicamentosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_entidade_plano_saude {
            get {
                return this.pk_entidade_plano_saudeField;
            }
            set {
                this.pk_entidade_plano_saudeField = value;
            }
        }
        
        public string Numero_beneficiario {
            get {
                return this.numero_beneficiarioField;
            }
            set {
                this.numero_beneficiarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_tipo_autenticacao_utente {
            get {
                return this.pk_tipo_autenticacao_utenteField;
            }
            set {
                this.pk_tipo_autenticacao_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Preferencial {
            get {
                return this.preferencialField;
            }
            set {
                this.preferencialField = value;
            }
        }
        
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        public ViewCT_SISTEMAS_SAUDE ViewCT_SISTEMAS_SAUDE {
            get {
                return this.viewCT_SISTEMAS_SAUDEField;
            }
            set {
                this.viewCT_SISTEMAS_SAUDEField = value;
            }
        }
    }
}
