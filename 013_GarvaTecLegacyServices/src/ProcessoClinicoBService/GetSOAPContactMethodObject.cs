namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class GetSOAPContactMethodObject {
        
        private System.Guid idPessoaField;
        
        private System.Guid idUtilizadorField;
        
        private string sqlUsernameField;
        
        private System.Guid idUnidadeSaudeActualField;
        
        private System.Guid idOrganizacaoField;
        
        private System.Guid idInstalacaoField;
        
        private System.Guid pkUtenteField;
        
        private long npUtenteField;
        
        private System.Guid pkLocalDestinoField;
        
        private System.Guid pkContactoField;
        
        private System.DateTime performedDateField;
        
        private bool manageSoapField;
        
        private System.Nullable<System.Guid> pkSoapField;
        
        private System.Nullable<System.Guid> pkUnidadeOrganicaField;
        
        private System.Nullable<System.Guid> pkEspecialidadeField;
        
        public System.Guid idPessoa {
            get {
                return this.idPessoaField;
            }
            set {
                this.idPessoaField = value;
            }
        }
        
        public System.Guid idUtilizador {
            get {
                return this.idUtilizadorField;
            }
            set {
                this.idUtilizadorField = value;
            }
        }
        
        public string sqlUsername {
            get {
                return this.sqlUsernameField;
            }
            set {
                this.sqlUsernameField = value;
            }
        }
        
        public System.Guid idUnidadeSaudeActual {
            get {
                return this.idUnidadeSaudeActualField;
            }
            set {
                this.idUnidadeSaudeActualField = value;
            }
        }
        
        public System.Guid idOrganizacao {
            get {
                return this.idOrganizacaoField;
            }
            set {
                this.idOrganizacaoField = value;
            }
        }
        
        public System.Guid idInstalacao {
            get {
                return this.idInstalacaoField;
            }
            set {
                this.idInstalacaoField = value;
            }
        }
        
        public System.Guid pkUtente {
            get {
                return this.pkUtenteField;
            }
            set {
                this.pkUtenteField = value;
            }
        }
        
        public long npUtente {
            get {
                return this.npUtenteField;
            }
            set {
                this.npUtenteField = value;
            }
        }
        
        public System.Guid pkLocalDestino {
            get {
                return this.pkLocalDestinoField;
            }
            set {
                this.pkLocalDestinoField = value;
            }
        }
        
        public System.Guid pkContacto {
            get {
                return this.pkContactoField;
            }
            set {
                this.pkContactoField = value;
            }
        }
        
        public System.DateTime performedDate {
            get {
                return this.performedDateField;
            }
            set {
                this.performedDateField = value;
            }
        }
        
        public bool manageSoap {
            get {
                return this.manageSoapField;
            }
            set {
                this.manageSoapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkSoap {
            get {
                return this.pkSoapField;
            }
            set {
                this.pkSoapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkUnidadeOrganica {
            get {
                return this.pkUnidadeOrganicaField;
            }
            set {
                this.pkUnidadeOrganicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pkEspecialidade {
            get {
                return this.pkEspecialidadeField;
            }
            set {
                this.pkEspecialidadeField = value;
            }
        }
    }
}
