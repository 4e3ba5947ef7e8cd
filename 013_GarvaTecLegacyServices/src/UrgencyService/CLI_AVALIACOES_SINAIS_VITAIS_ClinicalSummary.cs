using System;

namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary {
        
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private System.DateTime dataField;
        
        private System.Nullable<double> temperaturaField;
        
        private System.Nullable<int> ta_sistolicaField;
        
        private System.Nullable<int> ta_diastolicaField;
        
        private System.Nullable<int> frequencia_cardiacaField;
        
        private System.Nullable<int> frequencia_respiratoriaField;
        
        private System.Nullable<int> dor_facesField;
        
        private System.Nullable<int> dor_numericaField;
        
        private System.Nullable<double> unidades_insulinaField;
        
        private System.Nullable<double> bh_administradoField;
        
        private System.Nullable<double> bh_eliminadoField;
        
        private System.Nullable<int> bh_tipoField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        private string utilizador_insField;
        
        private System.Nullable<double> valor_glicemia_capilarField;
        
        private short estado_infoField;
        
        private string dataGrupoField;
        
        private EntityState entityStateField;
        
        private string motivo_invalidacaoField;
        
        private System.Nullable<short> bh_via_administracaoField;
        
        private System.Nullable<short> bh_via_eliminacaoField;
        
        private System.Nullable<short> tipo_insulinaField;
        
        private System.Nullable<short> saturacao_oxigenioField;
        
        private System.Nullable<int> doses_glicose_hipertonicaField;
        
        private System.Nullable<int> pEFRField;
        
        private System.Nullable<short> pk_condicao_medicao_saturacao_oxigenioField;
        
        private System.Nullable<short> pk_ritmo_pulsoField;
        
        private System.Nullable<short> pk_cetonemiaField;
        
        private System.Nullable<decimal> valor_cetonemiaField;
        
        private EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary[] emergencyRoomEpisodeVitalSignsRecordLinkField;
        
        private System.Nullable<int> pkTriageProcessField;
        
        private System.Nullable<System.DateTime> datetimeValueField;
        
        private System.Nullable<bool> booleanValueField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Temperatura {
            get {
                return this.temperaturaField;
            }
            set {
                this.temperaturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ta_sistolica {
            get {
                return this.ta_sistolicaField;
            }
            set {
                this.ta_sistolicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ta_diastolica {
            get {
                return this.ta_diastolicaField;
            }
            set {
                this.ta_diastolicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Frequencia_cardiaca {
            get {
                return this.frequencia_cardiacaField;
            }
            set {
                this.frequencia_cardiacaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Frequencia_respiratoria {
            get {
                return this.frequencia_respiratoriaField;
            }
            set {
                this.frequencia_respiratoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Dor_faces {
            get {
                return this.dor_facesField;
            }
            set {
                this.dor_facesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Dor_numerica {
            get {
                return this.dor_numericaField;
            }
            set {
                this.dor_numericaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Unidades_insulina {
            get {
                return this.unidades_insulinaField;
            }
            set {
                this.unidades_insulinaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Bh_administrado {
            get {
                return this.bh_administradoField;
            }
            set {
                this.bh_administradoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Bh_eliminado {
            get {
                return this.bh_eliminadoField;
            }
            set {
                this.bh_eliminadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Bh_tipo {
            get {
                return this.bh_tipoField;
            }
            set {
                this.bh_tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        public string utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Valor_glicemia_capilar {
            get {
                return this.valor_glicemia_capilarField;
            }
            set {
                this.valor_glicemia_capilarField = value;
            }
        }
        
        public short Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        public string DataGrupo {
            get {
                return this.dataGrupoField;
            }
            set {
                this.dataGrupoField = value;
            }
        }
        
        public EntityState EntityState {
            get {
                return this.entityStateField;
            }
            set {
                this.entityStateField = value;
            }
        }
        
        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Bh_via_administracao {
            get {
                return this.bh_via_administracaoField;
            }
            set {
                this.bh_via_administracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Bh_via_eliminacao {
            get {
                return this.bh_via_eliminacaoField;
            }
            set {
                this.bh_via_eliminacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Tipo_insulina {
            get {
                return this.tipo_insulinaField;
            }
            set {
                this.tipo_insulinaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Saturacao_oxigenio {
            get {
                return this.saturacao_oxigenioField;
            }
            set {
                this.saturacao_oxigenioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Doses_glicose_hipertonica {
            get {
                return this.doses_glicose_hipertonicaField;
            }
            set {
                this.doses_glicose_hipertonicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PEFR {
            get {
                return this.pEFRField;
            }
            set {
                this.pEFRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_condicao_medicao_saturacao_oxigenio {
            get {
                return this.pk_condicao_medicao_saturacao_oxigenioField;
            }
            set {
                this.pk_condicao_medicao_saturacao_oxigenioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_ritmo_pulso {
            get {
                return this.pk_ritmo_pulsoField;
            }
            set {
                this.pk_ritmo_pulsoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_cetonemia {
            get {
                return this.pk_cetonemiaField;
            }
            set {
                this.pk_cetonemiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Valor_cetonemia {
            get {
                return this.valor_cetonemiaField;
            }
            set {
                this.valor_cetonemiaField = value;
            }
        }
        
        public EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary[] EmergencyRoomEpisodeVitalSignsRecordLink {
            get {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatetimeValue {
            get {
                return this.datetimeValueField;
            }
            set {
                this.datetimeValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> BooleanValue {
            get {
                return this.booleanValueField;
            }
            set {
                this.booleanValueField = value;
            }
        }
    }
}
