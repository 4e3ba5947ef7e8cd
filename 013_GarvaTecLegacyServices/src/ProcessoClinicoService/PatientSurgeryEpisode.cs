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
    public partial class PatientSurgeryEpisode : PatientClinicalEpisode {
        
        private int m1SysClKeyField;
        
        private string m1SysInvalidationReasonField;
        
        private System.Nullable<System.Guid> pk_anestesistaField;
        
        private System.Nullable<System.Guid> pk_cirurgiaoField;
        
        private System.Nullable<System.Guid> pk_episodio_cirurgico_originalField;
        
        private bool episodio_canceladoField;
        
        private System.Nullable<System.DateTime> duracaoField;
        
        private string observacoesField;
        
        private string observacoes_outros_cuidados_pre_operatoriosField;
        
        private string observacoes_outros_meios_tecnicosField;
        
        private System.Nullable<bool> cuidados_pre_operatorios_protocolaresField;
        
        private System.Nullable<bool> meios_tecnicos_protocolaresField;
        
        private System.Nullable<System.DateTime> data_altaField;
        
        private System.Nullable<long> pk_destino_apos_altaField;
        
        private System.Nullable<long> pk_motivo_altaField;
        
        private System.Nullable<short> pk_motivo_cancelamento_episodio_cirurgicoField;
        
        private System.Nullable<int> pkSpecialtyField;
        
        private System.Nullable<int> pkOrganicUnitField;
        
        private System.Nullable<int> pk_motivo_recirurgiaField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgicaField;
        
        private System.Nullable<System.Guid> pk_tipo_anestesiaField;
        
        private System.Nullable<short> pk_tipo_cirurgiaField;
        
        private System.Nullable<System.Guid> pk_marcacao_multiplaField;
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        public string M1SysInvalidationReason {
            get {
                return this.m1SysInvalidationReasonField;
            }
            set {
                this.m1SysInvalidationReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_anestesista {
            get {
                return this.pk_anestesistaField;
            }
            set {
                this.pk_anestesistaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cirurgiao {
            get {
                return this.pk_cirurgiaoField;
            }
            set {
                this.pk_cirurgiaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio_cirurgico_original {
            get {
                return this.pk_episodio_cirurgico_originalField;
            }
            set {
                this.pk_episodio_cirurgico_originalField = value;
            }
        }
        
        public bool Episodio_cancelado {
            get {
                return this.episodio_canceladoField;
            }
            set {
                this.episodio_canceladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Duracao {
            get {
                return this.duracaoField;
            }
            set {
                this.duracaoField = value;
            }
        }
        
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        public string Observacoes_outros_cuidados_pre_operatorios {
            get {
                return this.observacoes_outros_cuidados_pre_operatoriosField;
            }
            set {
                this.observacoes_outros_cuidados_pre_operatoriosField = value;
            }
        }
        
        public string Observacoes_outros_meios_tecnicos {
            get {
                return this.observacoes_outros_meios_tecnicosField;
            }
            set {
                this.observacoes_outros_meios_tecnicosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Cuidados_pre_operatorios_protocolares {
            get {
                return this.cuidados_pre_operatorios_protocolaresField;
            }
            set {
                this.cuidados_pre_operatorios_protocolaresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Meios_tecnicos_protocolares {
            get {
                return this.meios_tecnicos_protocolaresField;
            }
            set {
                this.meios_tecnicos_protocolaresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_alta {
            get {
                return this.data_altaField;
            }
            set {
                this.data_altaField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_motivo_cancelamento_episodio_cirurgico {
            get {
                return this.pk_motivo_cancelamento_episodio_cirurgicoField;
            }
            set {
                this.pk_motivo_cancelamento_episodio_cirurgicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkSpecialty {
            get {
                return this.pkSpecialtyField;
            }
            set {
                this.pkSpecialtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_recirurgia {
            get {
                return this.pk_motivo_recirurgiaField;
            }
            set {
                this.pk_motivo_recirurgiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tecnica_cirurgica {
            get {
                return this.pk_tecnica_cirurgicaField;
            }
            set {
                this.pk_tecnica_cirurgicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_anestesia {
            get {
                return this.pk_tipo_anestesiaField;
            }
            set {
                this.pk_tipo_anestesiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_tipo_cirurgia {
            get {
                return this.pk_tipo_cirurgiaField;
            }
            set {
                this.pk_tipo_cirurgiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao_multipla {
            get {
                return this.pk_marcacao_multiplaField;
            }
            set {
                this.pk_marcacao_multiplaField = value;
            }
        }
    }
}
