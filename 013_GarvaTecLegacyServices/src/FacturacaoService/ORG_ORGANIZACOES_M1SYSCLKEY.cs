namespace GarvaTec.LegacyServices.FacturacaoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
    public partial class ORG_ORGANIZACOES_M1SYSCLKEY {
        
        private System.Guid pkField;
        
        private int m1SysClKeyField;
        
        private bool activaField;
        
        private bool sys_deletedField;
        
        private System.Guid pk_instalacaoField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        public bool Activa {
            get {
                return this.activaField;
            }
            set {
                this.activaField = value;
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
        
        public System.Guid Pk_instalacao {
            get {
                return this.pk_instalacaoField;
            }
            set {
                this.pk_instalacaoField = value;
            }
        }
    }
}
