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
    public partial class InpatientDischarge {
        
        private string emissor_altaField;
        
        private string informacao_altaField;
        
        private System.Nullable<System.DateTime> data_emissao_altaField;
        
        private System.Nullable<long> pk_destino_apos_altaField;
        
        private System.Nullable<long> pk_motivo_altaField;
        
        private bool transferNursingPrescriptionsField;
        
        public string Emissor_alta {
            get {
                return this.emissor_altaField;
            }
            set {
                this.emissor_altaField = value;
            }
        }
        
        public string Informacao_alta {
            get {
                return this.informacao_altaField;
            }
            set {
                this.informacao_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_emissao_alta {
            get {
                return this.data_emissao_altaField;
            }
            set {
                this.data_emissao_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_destino_apos_alta {
            get {
                return this.pk_destino_apos_altaField;
            }
            set {
                this.pk_destino_apos_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_motivo_alta {
            get {
                return this.pk_motivo_altaField;
            }
            set {
                this.pk_motivo_altaField = value;
            }
        }
        
        public bool TransferNursingPrescriptions {
            get {
                return this.transferNursingPrescriptionsField;
            }
            set {
                this.transferNursingPrescriptionsField = value;
            }
        }
    }
}
