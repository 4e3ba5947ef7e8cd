using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.XPath;
using System.Linq.Expressions;

namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class CLI_AVALIACOES_SINAIS_VITAISVitalSignResult
    {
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

        private string motivo_invalidacaoField;

        private System.Nullable<short> bh_via_administracaoField;

        private System.Nullable<short> bh_via_eliminacaoField;

        private System.Nullable<short> tipo_insulinaField;

        private System.Nullable<short> saturacao_oxigenioField;

        private System.Nullable<int> doses_glicose_hipertonicaField;

        private System.Nullable<int> pEFRField;

        private System.Nullable<short> pk_condicao_medicao_saturacao_oxigenioField;

        private System.Nullable<decimal> valor_cetonemiaField;

        private System.Nullable<short> pk_ritmo_pulsoField;

        private System.Nullable<short> pk_cetonemiaField;

        private EmergencyRoomEpisodeVitalSignsRecordLinkPTLS[] emergencyRoomEpisodeVitalSignsRecordLinkField;

        private EntityState stateField;

        public System.Guid Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        public System.Guid Pk_utente
        {
            get
            {
                return this.pk_utenteField;
            }
            set
            {
                this.pk_utenteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_internamento
        {
            get
            {
                return this.pk_internamentoField;
            }
            set
            {
                this.pk_internamentoField = value;
            }
        }

        public System.DateTime Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Temperatura
        {
            get
            {
                return this.temperaturaField;
            }
            set
            {
                this.temperaturaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Ta_sistolica
        {
            get
            {
                return this.ta_sistolicaField;
            }
            set
            {
                this.ta_sistolicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Ta_diastolica
        {
            get
            {
                return this.ta_diastolicaField;
            }
            set
            {
                this.ta_diastolicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Frequencia_cardiaca
        {
            get
            {
                return this.frequencia_cardiacaField;
            }
            set
            {
                this.frequencia_cardiacaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Frequencia_respiratoria
        {
            get
            {
                return this.frequencia_respiratoriaField;
            }
            set
            {
                this.frequencia_respiratoriaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Dor_faces
        {
            get
            {
                return this.dor_facesField;
            }
            set
            {
                this.dor_facesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Dor_numerica
        {
            get
            {
                return this.dor_numericaField;
            }
            set
            {
                this.dor_numericaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Unidades_insulina
        {
            get
            {
                return this.unidades_insulinaField;
            }
            set
            {
                this.unidades_insulinaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Bh_administrado
        {
            get
            {
                return this.bh_administradoField;
            }
            set
            {
                this.bh_administradoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Bh_eliminado
        {
            get
            {
                return this.bh_eliminadoField;
            }
            set
            {
                this.bh_eliminadoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Bh_tipo
        {
            get
            {
                return this.bh_tipoField;
            }
            set
            {
                this.bh_tipoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_ins
        {
            get
            {
                return this.data_insField;
            }
            set
            {
                this.data_insField = value;
            }
        }

        public string utilizador_ins
        {
            get
            {
                return this.utilizador_insField;
            }
            set
            {
                this.utilizador_insField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Valor_glicemia_capilar
        {
            get
            {
                return this.valor_glicemia_capilarField;
            }
            set
            {
                this.valor_glicemia_capilarField = value;
            }
        }

        public short Estado_info
        {
            get
            {
                return this.estado_infoField;
            }
            set
            {
                this.estado_infoField = value;
            }
        }

        public string Motivo_invalidacao
        {
            get
            {
                return this.motivo_invalidacaoField;
            }
            set
            {
                this.motivo_invalidacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Bh_via_administracao
        {
            get
            {
                return this.bh_via_administracaoField;
            }
            set
            {
                this.bh_via_administracaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Bh_via_eliminacao
        {
            get
            {
                return this.bh_via_eliminacaoField;
            }
            set
            {
                this.bh_via_eliminacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Tipo_insulina
        {
            get
            {
                return this.tipo_insulinaField;
            }
            set
            {
                this.tipo_insulinaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Saturacao_oxigenio
        {
            get
            {
                return this.saturacao_oxigenioField;
            }
            set
            {
                this.saturacao_oxigenioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Doses_glicose_hipertonica
        {
            get
            {
                return this.doses_glicose_hipertonicaField;
            }
            set
            {
                this.doses_glicose_hipertonicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PEFR
        {
            get
            {
                return this.pEFRField;
            }
            set
            {
                this.pEFRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Pk_condicao_medicao_saturacao_oxigenio
        {
            get
            {
                return this.pk_condicao_medicao_saturacao_oxigenioField;
            }
            set
            {
                this.pk_condicao_medicao_saturacao_oxigenioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Valor_cetonemia
        {
            get
            {
                return this.valor_cetonemiaField;
            }
            set
            {
                this.valor_cetonemiaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Pk_ritmo_pulso
        {
            get
            {
                return this.pk_ritmo_pulsoField;
            }
            set
            {
                this.pk_ritmo_pulsoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Pk_cetonemia
        {
            get
            {
                return this.pk_cetonemiaField;
            }
            set
            {
                this.pk_cetonemiaField = value;
            }
        }

        public EmergencyRoomEpisodeVitalSignsRecordLinkPTLS[] EmergencyRoomEpisodeVitalSignsRecordLink
        {
            get
            {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkField;
            }
            set
            {
                this.emergencyRoomEpisodeVitalSignsRecordLinkField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class EmergencyRoomEpisodeVitalSignsRecordLinkPTLS
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private int pkEmergencyRoomEpisodeField;

        private System.Guid pkVitalSignsRecordField;

        private System.Nullable<int> pkTriageProcessField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public int PkEmergencyRoomEpisode
        {
            get
            {
                return this.pkEmergencyRoomEpisodeField;
            }
            set
            {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public System.Guid PkVitalSignsRecord
        {
            get
            {
                return this.pkVitalSignsRecordField;
            }
            set
            {
                this.pkVitalSignsRecordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageProcess
        {
            get
            {
                return this.pkTriageProcessField;
            }
            set
            {
                this.pkTriageProcessField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class TriageProcessVitalSignsFormDetailResultData
    {
        private TriageProcessVitalSignsFormDetailResult[] vitalSignsResultField;

        private TriageProcessVitalSignsForm vitalSignsResultFormField;

        private CLI_AVALIACOES_SINAIS_VITAISVitalSignResult cLI_AVALIACOES_SINAIS_VITAISVitalSignResultField;

        private EmergencyRoomEpisodeVitalSignsRecordLinkPTLS emergencyRoomEpisodeVitalSignsRecordLinkPTLSField;

        private GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluationField;

        private int pkEmergencyRoomField;

        public TriageProcessVitalSignsFormDetailResult[] VitalSignsResult
        {
            get
            {
                return this.vitalSignsResultField;
            }
            set
            {
                this.vitalSignsResultField = value;
            }
        }

        public TriageProcessVitalSignsForm VitalSignsResultForm
        {
            get
            {
                return this.vitalSignsResultFormField;
            }
            set
            {
                this.vitalSignsResultFormField = value;
            }
        }

        public CLI_AVALIACOES_SINAIS_VITAISVitalSignResult CLI_AVALIACOES_SINAIS_VITAISVitalSignResult
        {
            get
            {
                return this.cLI_AVALIACOES_SINAIS_VITAISVitalSignResultField;
            }
            set
            {
                this.cLI_AVALIACOES_SINAIS_VITAISVitalSignResultField = value;
            }
        }

        public EmergencyRoomEpisodeVitalSignsRecordLinkPTLS EmergencyRoomEpisodeVitalSignsRecordLinkPTLS
        {
            get
            {
                return this.emergencyRoomEpisodeVitalSignsRecordLinkPTLSField;
            }
            set
            {
                this.emergencyRoomEpisodeVitalSignsRecordLinkPTLSField = value;
            }
        }

        public GlasgowComaScaleEvaluation[] glasgowComaScaleEvaluation
        {
            get
            {
                return this.glasgowComaScaleEvaluationField;
            }
            set
            {
                this.glasgowComaScaleEvaluationField = value;
            }
        }

        public int pkEmergencyRoom
        {
            get
            {
                return this.pkEmergencyRoomField;
            }
            set
            {
                this.pkEmergencyRoomField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class TriageProcessVitalSignsFormDetailResult
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private bool m1SysDeletedField;

        private int pkTriageVitalSignsFormDetailField;

        private int pkTriageProcessVitalSignsFormField;

        private System.Nullable<double> resultField;

        private System.Nullable<int> pkTriageVitalSignsFormDetailPriorityLinkField;

        private int pkTriageProcessField;

        private TriageProcessVitalSignsForm triageProcessVitalSignsFormField;

        private System.Guid pkPatientField;

        private System.Nullable<int> pkVitalSignField;

        private string m1SysInsertUserField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public bool M1SysDeleted
        {
            get
            {
                return this.m1SysDeletedField;
            }
            set
            {
                this.m1SysDeletedField = value;
            }
        }

        public int PkTriageVitalSignsFormDetail
        {
            get
            {
                return this.pkTriageVitalSignsFormDetailField;
            }
            set
            {
                this.pkTriageVitalSignsFormDetailField = value;
            }
        }

        public int PkTriageProcessVitalSignsForm
        {
            get
            {
                return this.pkTriageProcessVitalSignsFormField;
            }
            set
            {
                this.pkTriageProcessVitalSignsFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageVitalSignsFormDetailPriorityLink
        {
            get
            {
                return this.pkTriageVitalSignsFormDetailPriorityLinkField;
            }
            set
            {
                this.pkTriageVitalSignsFormDetailPriorityLinkField = value;
            }
        }

        public int PkTriageProcess
        {
            get
            {
                return this.pkTriageProcessField;
            }
            set
            {
                this.pkTriageProcessField = value;
            }
        }

        public TriageProcessVitalSignsForm TriageProcessVitalSignsForm
        {
            get
            {
                return this.triageProcessVitalSignsFormField;
            }
            set
            {
                this.triageProcessVitalSignsFormField = value;
            }
        }

        public System.Guid PkPatient
        {
            get
            {
                return this.pkPatientField;
            }
            set
            {
                this.pkPatientField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkVitalSign
        {
            get
            {
                return this.pkVitalSignField;
            }
            set
            {
                this.pkVitalSignField = value;
            }
        }

        public string M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class TriageProcessVitalSignsForm
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private System.DateTime m1SysInsertDateField;

        private long m1SysInsertUserField;

        private short m1SysRecordStateField;

        private System.Nullable<System.Guid> m1SysRecordStateMotiveField;

        private int pkTriageProcessField;

        private int pkTriageVitalSignsFormField;

        private bool m1SysDeletedField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public System.DateTime M1SysInsertDate
        {
            get
            {
                return this.m1SysInsertDateField;
            }
            set
            {
                this.m1SysInsertDateField = value;
            }
        }

        public long M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }

        public short M1SysRecordState
        {
            get
            {
                return this.m1SysRecordStateField;
            }
            set
            {
                this.m1SysRecordStateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> M1SysRecordStateMotive
        {
            get
            {
                return this.m1SysRecordStateMotiveField;
            }
            set
            {
                this.m1SysRecordStateMotiveField = value;
            }
        }

        public int PkTriageProcess
        {
            get
            {
                return this.pkTriageProcessField;
            }
            set
            {
                this.pkTriageProcessField = value;
            }
        }

        public int PkTriageVitalSignsForm
        {
            get
            {
                return this.pkTriageVitalSignsFormField;
            }
            set
            {
                this.pkTriageVitalSignsFormField = value;
            }
        }

        public bool M1SysDeleted
        {
            get
            {
                return this.m1SysDeletedField;
            }
            set
            {
                this.m1SysDeletedField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class GlasgowComaScaleEvaluation
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private System.DateTime m1SysInsertDateField;

        private System.Guid m1SysInsertUserField;

        private System.Guid pkPatientField;

        private System.Nullable<int> pkTriageProcessField;

        private short scoreField;

        private int pkEmergencyRoomEpisodeField;

        private GlasgowComaScaleEvaluationDetail[] glasgowComaScaleEvaluationDetailsField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public System.DateTime M1SysInsertDate
        {
            get
            {
                return this.m1SysInsertDateField;
            }
            set
            {
                this.m1SysInsertDateField = value;
            }
        }

        public System.Guid M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }

        public System.Guid PkPatient
        {
            get
            {
                return this.pkPatientField;
            }
            set
            {
                this.pkPatientField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageProcess
        {
            get
            {
                return this.pkTriageProcessField;
            }
            set
            {
                this.pkTriageProcessField = value;
            }
        }

        public short Score
        {
            get
            {
                return this.scoreField;
            }
            set
            {
                this.scoreField = value;
            }
        }

        public int PkEmergencyRoomEpisode
        {
            get
            {
                return this.pkEmergencyRoomEpisodeField;
            }
            set
            {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public GlasgowComaScaleEvaluationDetail[] GlasgowComaScaleEvaluationDetails
        {
            get
            {
                return this.glasgowComaScaleEvaluationDetailsField;
            }
            set
            {
                this.glasgowComaScaleEvaluationDetailsField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class GlasgowComaScaleEvaluationDetail
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private int pkGlasgowComaScaleEvaluationField;

        private int pkGlasgowComaScaleTestField;

        private int pkGlasgowComaScaleTestValueField;

        private GlasgowComaScaleTest glasgowComaScaleTestField;

        private GlasgowComaScaleTestValue glasgowComaScaleTestValueField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public int PkGlasgowComaScaleEvaluation
        {
            get
            {
                return this.pkGlasgowComaScaleEvaluationField;
            }
            set
            {
                this.pkGlasgowComaScaleEvaluationField = value;
            }
        }

        public int PkGlasgowComaScaleTest
        {
            get
            {
                return this.pkGlasgowComaScaleTestField;
            }
            set
            {
                this.pkGlasgowComaScaleTestField = value;
            }
        }

        public int PkGlasgowComaScaleTestValue
        {
            get
            {
                return this.pkGlasgowComaScaleTestValueField;
            }
            set
            {
                this.pkGlasgowComaScaleTestValueField = value;
            }
        }

        public GlasgowComaScaleTest GlasgowComaScaleTest
        {
            get
            {
                return this.glasgowComaScaleTestField;
            }
            set
            {
                this.glasgowComaScaleTestField = value;
            }
        }

        public GlasgowComaScaleTestValue GlasgowComaScaleTestValue
        {
            get
            {
                return this.glasgowComaScaleTestValueField;
            }
            set
            {
                this.glasgowComaScaleTestValueField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class GlasgowComaScaleTest
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private string nameField;

        private GlasgowComaScaleTestValue[] glasgowComaScaleTestValuesField;

        private GlasgowComaScaleEvaluationDetail[] glasgowComaScaleEvaluationDetailsField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public GlasgowComaScaleTestValue[] GlasgowComaScaleTestValues
        {
            get
            {
                return this.glasgowComaScaleTestValuesField;
            }
            set
            {
                this.glasgowComaScaleTestValuesField = value;
            }
        }

        public GlasgowComaScaleEvaluationDetail[] GlasgowComaScaleEvaluationDetails
        {
            get
            {
                return this.glasgowComaScaleEvaluationDetailsField;
            }
            set
            {
                this.glasgowComaScaleEvaluationDetailsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class GlasgowComaScaleTestValue
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private int pkGlasgowComaScaleTestField;

        private string nameField;

        private int valueField;

        private GlasgowComaScaleTest glasgowComaScaleTestField;

        private GlasgowComaScaleEvaluationDetail[] glasgowComaScaleEvaluationDetailsField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public int PkGlasgowComaScaleTest
        {
            get
            {
                return this.pkGlasgowComaScaleTestField;
            }
            set
            {
                this.pkGlasgowComaScaleTestField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public GlasgowComaScaleTest GlasgowComaScaleTest
        {
            get
            {
                return this.glasgowComaScaleTestField;
            }
            set
            {
                this.glasgowComaScaleTestField = value;
            }
        }

        public GlasgowComaScaleEvaluationDetail[] GlasgowComaScaleEvaluationDetails
        {
            get
            {
                return this.glasgowComaScaleEvaluationDetailsField;
            }
            set
            {
                this.glasgowComaScaleEvaluationDetailsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.example/urgency/")]
    public class PatientInTriagePTLS
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private int pkEmergencyRoomEpisodeField;

        private System.Nullable<System.DateTime> m1SysInsertDateField;

        private System.Guid pkPersonField;

        private EmergencyRoomEpisodePTLS emergencyRoomEpisodePTLSField;

        private EntityState stateField;

        public int Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }

        public int PkEmergencyRoomEpisode
        {
            get
            {
                return this.pkEmergencyRoomEpisodeField;
            }
            set
            {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> M1SysInsertDate
        {
            get
            {
                return this.m1SysInsertDateField;
            }
            set
            {
                this.m1SysInsertDateField = value;
            }
        }

        public System.Guid PkPerson
        {
            get
            {
                return this.pkPersonField;
            }
            set
            {
                this.pkPersonField = value;
            }
        }

        public EmergencyRoomEpisodePTLS EmergencyRoomEpisodePTLS
        {
            get
            {
                return this.emergencyRoomEpisodePTLSField;
            }
            set
            {
                this.emergencyRoomEpisodePTLSField = value;
            }
        }

        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }
}
