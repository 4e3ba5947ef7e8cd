namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    public class CLI_REQUISICOES_ACTOS_CLINICOS_MODELO {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private System.Guid pk_organizacaoField;
        
        private System.Nullable<System.Guid> supField;
        
        private System.Nullable<bool> requisicao_internaField;
        
        private System.Nullable<System.Guid> pk_equipamento_destino_habitualField;
        
        private System.Nullable<System.Guid> pk_perfilField;
        
        private int m1SysClKeyField;

        private SurgeryRequestClinicalProcedureTemplateLink[] surgeryRequestClinicalProcedureTemplateLinkField;
        
        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Sup {
            get {
                return this.supField;
            }
            set {
                this.supField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Requisicao_interna {
            get {
                return this.requisicao_internaField;
            }
            set {
                this.requisicao_internaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_equipamento_destino_habitual {
            get {
                return this.pk_equipamento_destino_habitualField;
            }
            set {
                this.pk_equipamento_destino_habitualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_perfil {
            get {
                return this.pk_perfilField;
            }
            set {
                this.pk_perfilField = value;
            }
        }
        
        /// <remarks/>
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }

        /// <remarks/>
        public SurgeryRequestClinicalProcedureTemplateLink[] SurgeryRequestClinicalProcedureTemplateLink {
            get {
                return this.surgeryRequestClinicalProcedureTemplateLinkField;
            }
            set {
                this.surgeryRequestClinicalProcedureTemplateLinkField = value;
            }
        }
    }
}
