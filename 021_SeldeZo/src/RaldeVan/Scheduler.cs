namespace RaldeVan
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Scheduler", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Urgenc" +
        "yService")]
    public class Scheduler
    {
        
        private System.Nullable<bool> actualizado_portal_agendamentoFieldField;
        
        private System.Nullable<bool> consulta_substituicaoFieldField;
        
        private System.Nullable<bool> consulta_urgenciaFieldField;
        
        private System.Nullable<System.DateTime> data_confirmacao_portalFieldField;
        
        private System.DateTime data_insFieldField;
        
        private System.Nullable<System.DateTime> data_marcacao_lista_esperaFieldField;
        
        private string descricaoFieldField;
        
        private System.Nullable<bool> envolve_marcacoes_viagensFieldField;
        
        private System.Nullable<bool> facturadaFieldField;
        
        private System.DateTime fimFieldField;
        
        private System.Nullable<byte> forma_marcacaoFieldField;
        
        private System.Nullable<System.DateTime> hora_desistencia_utenteFieldField;
        
        private System.Nullable<System.DateTime> hora_entrada_local_actualFieldField;
        
        private System.DateTime inicioFieldField;
        
        private System.Nullable<bool> marcacao_do_portalFieldField;
        
        private System.Nullable<byte> marcada_porFieldField;
        
        private string motivo_desistenciaFieldField;
        
        private string motivo_desmarcacaoFieldField;
        
        private string n_cons_cpcFieldField;

        private System.Guid pkFieldField;

        private System.Nullable<int> pkLaboratoryTestRequestFieldField;

        private System.Nullable<System.Guid> pk_acto_clinico1FieldField;
        
        private System.Nullable<System.Guid> pk_acto_clinico2FieldField;
        
        private System.Nullable<System.Guid> pk_acto_clinico3FieldField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_compostoFieldField;
        
        private System.Nullable<System.Guid> pk_agendaFieldField;
        
        private System.Nullable<System.Guid> pk_agrupador_actividadeFieldField;
        
        private System.Nullable<System.Guid> pk_agrupador_bloqueioFieldField;
        
        private System.Nullable<System.Guid> pk_centro_custo_requisitanteFieldField;
        
        private System.Nullable<int> pk_entidade_outras_actividadesFieldField;
        
        private System.Nullable<int> pk_entidade_responsavel_por_pagamentoFieldField;
        
        private System.Nullable<System.Guid> pk_equipa_cirurgicaFieldField;
        
        private System.Nullable<System.Guid> pk_equipamentoFieldField;
        
        private System.Nullable<byte> pk_estado_presenca_utenteFieldField;
        
        private System.Nullable<System.Guid> pk_grupoFieldField;
        
        private System.Nullable<System.Guid> pk_localFieldField;
        
        private System.Nullable<System.Guid> pk_local_actualFieldField;
        
        private System.Nullable<System.Guid> pk_local_realizacaoFieldField;
        
        private System.Nullable<System.Guid> pk_marcacao_multiplaFieldField;
        
        private System.Nullable<System.Guid> pk_marcacao_portalFieldField;
        
        private System.Nullable<int> pk_motivo_bloqueioFieldField;
        
        private System.Nullable<System.Guid> pk_motivo_codificado1FieldField;
        
        private System.Nullable<System.Guid> pk_motivo_codificado2FieldField;
        
        private System.Nullable<System.Guid> pk_motivo_codificado3FieldField;
        
        private System.Nullable<int> pk_motivo_desistencia_utenteFieldField;
        
        private System.Nullable<int> pk_motivo_desmarcacaoFieldField;
        
        private System.Nullable<int> pk_motivo_falta_utenteFieldField;
        
        private System.Nullable<int> pk_motivo_transferenciaFieldField;
        
        private System.Nullable<int> pk_motivo_transferencia_outra_dataFieldField;
        
        private System.Nullable<System.Guid> pk_organizacaoFieldField;
        
        private System.Nullable<int> pk_origem_marcacaoFieldField;
        
        private System.Nullable<long> pk_pciFieldField;
        
        private System.Nullable<System.Guid> pk_pessoaFieldField;
        
        private System.Nullable<System.Guid> pk_plano_saude_responsavel_por_pagamentoFieldField;
        
        private System.Nullable<int> pk_programa_saudeFieldField;
        
        private System.Nullable<System.Guid> pk_requisicao_actos_clinicosFieldField;
        
        private System.Nullable<System.Guid> pk_requisicao_analisesFieldField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgicaFieldField;
        
        private System.Nullable<System.Guid> pk_tipo_actividade_marcacaoFieldField;
        
        private System.Nullable<System.Guid> pk_tipo_exame_MTFieldField;
        
        private byte pk_tipo_marcacaoFieldField;
        
        private System.Nullable<System.Guid> pk_tipo_slotFieldField;
        
        private System.Nullable<System.Guid> pk_unidade_organica_localizacao_processo_clinicoFieldField;
        
        private System.Nullable<System.Guid> pk_unidade_organica_requisitanteFieldField;
        
        private System.Nullable<System.Guid> pk_utenteFieldField;
        
        private System.Nullable<byte> primeira_consultaFieldField;
        
        private System.Nullable<bool> proveniente_lista_esperaFieldField;
        
        private System.Nullable<bool> requer_requisicao_processo_clinico_papelFieldField;
        
        private System.Nullable<bool> roteiro_utente_impressoFieldField;
        
        private System.Nullable<bool> tecnica_cirurgica_transferida_para_processo_clinicoFieldField;
        
        private System.Nullable<byte> tipo_contactoFieldField;
        
        private System.Nullable<byte> tipo_marcacaoFieldField;
        
        private System.Nullable<bool> utente_colocado_na_sala_esperaFieldField;
        
        private System.Nullable<bool> utente_responsavel_por_pagamentoFieldField;
        
        private string utilizador_insFieldField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> actualizado_portal_agendamentoField
        {
            get
            {
                return this.actualizado_portal_agendamentoFieldField;
            }
            set
            {
                this.actualizado_portal_agendamentoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> consulta_substituicaoField
        {
            get
            {
                return this.consulta_substituicaoFieldField;
            }
            set
            {
                this.consulta_substituicaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> consulta_urgenciaField
        {
            get
            {
                return this.consulta_urgenciaFieldField;
            }
            set
            {
                this.consulta_urgenciaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> data_confirmacao_portalField
        {
            get
            {
                return this.data_confirmacao_portalFieldField;
            }
            set
            {
                this.data_confirmacao_portalFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime data_insField
        {
            get
            {
                return this.data_insFieldField;
            }
            set
            {
                this.data_insFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> data_marcacao_lista_esperaField
        {
            get
            {
                return this.data_marcacao_lista_esperaFieldField;
            }
            set
            {
                this.data_marcacao_lista_esperaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string descricaoField
        {
            get
            {
                return this.descricaoFieldField;
            }
            set
            {
                this.descricaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> envolve_marcacoes_viagensField
        {
            get
            {
                return this.envolve_marcacoes_viagensFieldField;
            }
            set
            {
                this.envolve_marcacoes_viagensFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> facturadaField
        {
            get
            {
                return this.facturadaFieldField;
            }
            set
            {
                this.facturadaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime fimField
        {
            get
            {
                return this.fimFieldField;
            }
            set
            {
                this.fimFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> forma_marcacaoField
        {
            get
            {
                return this.forma_marcacaoFieldField;
            }
            set
            {
                this.forma_marcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> hora_desistencia_utenteField
        {
            get
            {
                return this.hora_desistencia_utenteFieldField;
            }
            set
            {
                this.hora_desistencia_utenteFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> hora_entrada_local_actualField
        {
            get
            {
                return this.hora_entrada_local_actualFieldField;
            }
            set
            {
                this.hora_entrada_local_actualFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime inicioField
        {
            get
            {
                return this.inicioFieldField;
            }
            set
            {
                this.inicioFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> marcacao_do_portalField
        {
            get
            {
                return this.marcacao_do_portalFieldField;
            }
            set
            {
                this.marcacao_do_portalFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> marcada_porField
        {
            get
            {
                return this.marcada_porFieldField;
            }
            set
            {
                this.marcada_porFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string motivo_desistenciaField
        {
            get
            {
                return this.motivo_desistenciaFieldField;
            }
            set
            {
                this.motivo_desistenciaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string motivo_desmarcacaoField
        {
            get
            {
                return this.motivo_desmarcacaoFieldField;
            }
            set
            {
                this.motivo_desmarcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string n_cons_cpcField
        {
            get
            {
                return this.n_cons_cpcFieldField;
            }
            set
            {
                this.n_cons_cpcFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkField
        {
            get
            {
                return this.pkFieldField;
            }
            set
            {
                this.pkFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkLaboratoryTestRequestField
        {
            get
            {
                return this.pkLaboratoryTestRequestFieldField;
            }
            set
            {
                this.pkLaboratoryTestRequestFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_acto_clinico1Field
        {
            get
            {
                return this.pk_acto_clinico1FieldField;
            }
            set
            {
                this.pk_acto_clinico1FieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_acto_clinico2Field
        {
            get
            {
                return this.pk_acto_clinico2FieldField;
            }
            set
            {
                this.pk_acto_clinico2FieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_acto_clinico3Field
        {
            get
            {
                return this.pk_acto_clinico3FieldField;
            }
            set
            {
                this.pk_acto_clinico3FieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_acto_clinico_compostoField
        {
            get
            {
                return this.pk_acto_clinico_compostoFieldField;
            }
            set
            {
                this.pk_acto_clinico_compostoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_agendaField
        {
            get
            {
                return this.pk_agendaFieldField;
            }
            set
            {
                this.pk_agendaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_agrupador_actividadeField
        {
            get
            {
                return this.pk_agrupador_actividadeFieldField;
            }
            set
            {
                this.pk_agrupador_actividadeFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_agrupador_bloqueioField
        {
            get
            {
                return this.pk_agrupador_bloqueioFieldField;
            }
            set
            {
                this.pk_agrupador_bloqueioFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_centro_custo_requisitanteField
        {
            get
            {
                return this.pk_centro_custo_requisitanteFieldField;
            }
            set
            {
                this.pk_centro_custo_requisitanteFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_entidade_outras_actividadesField
        {
            get
            {
                return this.pk_entidade_outras_actividadesFieldField;
            }
            set
            {
                this.pk_entidade_outras_actividadesFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_entidade_responsavel_por_pagamentoField
        {
            get
            {
                return this.pk_entidade_responsavel_por_pagamentoFieldField;
            }
            set
            {
                this.pk_entidade_responsavel_por_pagamentoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_equipa_cirurgicaField
        {
            get
            {
                return this.pk_equipa_cirurgicaFieldField;
            }
            set
            {
                this.pk_equipa_cirurgicaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_equipamentoField
        {
            get
            {
                return this.pk_equipamentoFieldField;
            }
            set
            {
                this.pk_equipamentoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> pk_estado_presenca_utenteField
        {
            get
            {
                return this.pk_estado_presenca_utenteFieldField;
            }
            set
            {
                this.pk_estado_presenca_utenteFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_grupoField
        {
            get
            {
                return this.pk_grupoFieldField;
            }
            set
            {
                this.pk_grupoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_localField
        {
            get
            {
                return this.pk_localFieldField;
            }
            set
            {
                this.pk_localFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_local_actualField
        {
            get
            {
                return this.pk_local_actualFieldField;
            }
            set
            {
                this.pk_local_actualFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_local_realizacaoField
        {
            get
            {
                return this.pk_local_realizacaoFieldField;
            }
            set
            {
                this.pk_local_realizacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_marcacao_multiplaField
        {
            get
            {
                return this.pk_marcacao_multiplaFieldField;
            }
            set
            {
                this.pk_marcacao_multiplaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_marcacao_portalField
        {
            get
            {
                return this.pk_marcacao_portalFieldField;
            }
            set
            {
                this.pk_marcacao_portalFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_motivo_bloqueioField
        {
            get
            {
                return this.pk_motivo_bloqueioFieldField;
            }
            set
            {
                this.pk_motivo_bloqueioFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_motivo_codificado1Field
        {
            get
            {
                return this.pk_motivo_codificado1FieldField;
            }
            set
            {
                this.pk_motivo_codificado1FieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_motivo_codificado2Field
        {
            get
            {
                return this.pk_motivo_codificado2FieldField;
            }
            set
            {
                this.pk_motivo_codificado2FieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_motivo_codificado3Field
        {
            get
            {
                return this.pk_motivo_codificado3FieldField;
            }
            set
            {
                this.pk_motivo_codificado3FieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_motivo_desistencia_utenteField
        {
            get
            {
                return this.pk_motivo_desistencia_utenteFieldField;
            }
            set
            {
                this.pk_motivo_desistencia_utenteFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_motivo_desmarcacaoField
        {
            get
            {
                return this.pk_motivo_desmarcacaoFieldField;
            }
            set
            {
                this.pk_motivo_desmarcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_motivo_falta_utenteField
        {
            get
            {
                return this.pk_motivo_falta_utenteFieldField;
            }
            set
            {
                this.pk_motivo_falta_utenteFieldField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_motivo_transferenciaField
        {
            get
            {
                return this.pk_motivo_transferenciaFieldField;
            }
            set
            {
                this.pk_motivo_transferenciaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_motivo_transferencia_outra_dataField
        {
            get
            {
                return this.pk_motivo_transferencia_outra_dataFieldField;
            }
            set
            {
                this.pk_motivo_transferencia_outra_dataFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_organizacaoField
        {
            get
            {
                return this.pk_organizacaoFieldField;
            }
            set
            {
                this.pk_organizacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_origem_marcacaoField
        {
            get
            {
                return this.pk_origem_marcacaoFieldField;
            }
            set
            {
                this.pk_origem_marcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<long> pk_pciField
        {
            get
            {
                return this.pk_pciFieldField;
            }
            set
            {
                this.pk_pciFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_pessoaField
        {
            get
            {
                return this.pk_pessoaFieldField;
            }
            set
            {
                this.pk_pessoaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_plano_saude_responsavel_por_pagamentoField
        {
            get
            {
                return this.pk_plano_saude_responsavel_por_pagamentoFieldField;
            }
            set
            {
                this.pk_plano_saude_responsavel_por_pagamentoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pk_programa_saudeField
        {
            get
            {
                return this.pk_programa_saudeFieldField;
            }
            set
            {
                this.pk_programa_saudeFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_requisicao_actos_clinicosField
        {
            get
            {
                return this.pk_requisicao_actos_clinicosFieldField;
            }
            set
            {
                this.pk_requisicao_actos_clinicosFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_requisicao_analisesField
        {
            get
            {
                return this.pk_requisicao_analisesFieldField;
            }
            set
            {
                this.pk_requisicao_analisesFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_tecnica_cirurgicaField
        {
            get
            {
                return this.pk_tecnica_cirurgicaFieldField;
            }
            set
            {
                this.pk_tecnica_cirurgicaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_tipo_actividade_marcacaoField
        {
            get
            {
                return this.pk_tipo_actividade_marcacaoFieldField;
            }
            set
            {
                this.pk_tipo_actividade_marcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_tipo_exame_MTField
        {
            get
            {
                return this.pk_tipo_exame_MTFieldField;
            }
            set
            {
                this.pk_tipo_exame_MTFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte pk_tipo_marcacaoField
        {
            get
            {
                return this.pk_tipo_marcacaoFieldField;
            }
            set
            {
                this.pk_tipo_marcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_tipo_slotField
        {
            get
            {
                return this.pk_tipo_slotFieldField;
            }
            set
            {
                this.pk_tipo_slotFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_unidade_organica_localizacao_processo_clinicoField
        {
            get
            {
                return this.pk_unidade_organica_localizacao_processo_clinicoFieldField;
            }
            set
            {
                this.pk_unidade_organica_localizacao_processo_clinicoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_unidade_organica_requisitanteField
        {
            get
            {
                return this.pk_unidade_organica_requisitanteFieldField;
            }
            set
            {
                this.pk_unidade_organica_requisitanteFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pk_utenteField
        {
            get
            {
                return this.pk_utenteFieldField;
            }
            set
            {
                this.pk_utenteFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> primeira_consultaField
        {
            get
            {
                return this.primeira_consultaFieldField;
            }
            set
            {
                this.primeira_consultaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> proveniente_lista_esperaField
        {
            get
            {
                return this.proveniente_lista_esperaFieldField;
            }
            set
            {
                this.proveniente_lista_esperaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> requer_requisicao_processo_clinico_papelField
        {
            get
            {
                return this.requer_requisicao_processo_clinico_papelFieldField;
            }
            set
            {
                this.requer_requisicao_processo_clinico_papelFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> roteiro_utente_impressoField
        {
            get
            {
                return this.roteiro_utente_impressoFieldField;
            }
            set
            {
                this.roteiro_utente_impressoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> tecnica_cirurgica_transferida_para_processo_clinicoField
        {
            get
            {
                return this.tecnica_cirurgica_transferida_para_processo_clinicoFieldField;
            }
            set
            {
                this.tecnica_cirurgica_transferida_para_processo_clinicoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> tipo_contactoField
        {
            get
            {
                return this.tipo_contactoFieldField;
            }
            set
            {
                this.tipo_contactoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<byte> tipo_marcacaoField
        {
            get
            {
                return this.tipo_marcacaoFieldField;
            }
            set
            {
                this.tipo_marcacaoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> utente_colocado_na_sala_esperaField
        {
            get
            {
                return this.utente_colocado_na_sala_esperaFieldField;
            }
            set
            {
                this.utente_colocado_na_sala_esperaFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> utente_responsavel_por_pagamentoField
        {
            get
            {
                return this.utente_responsavel_por_pagamentoFieldField;
            }
            set
            {
                this.utente_responsavel_por_pagamentoFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string utilizador_insField
        {
            get
            {
                return this.utilizador_insFieldField;
            }
            set
            {
                this.utilizador_insFieldField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingResponsibleParty", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Urgenc" +
        "yService")]
    public class BillingResponsibleParty
    {

        private System.Nullable<int> billingEntityIdFieldField;
        
        private System.Nullable<System.Guid> billingResponsibleIdFieldField;
        
        private BillingRuleTypes billingRuleTypeFieldField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> billingEntityIdField
        {
            get
            {
                return this.billingEntityIdFieldField;
            }
            set
            {
                this.billingEntityIdFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> billingResponsibleIdField
        {
            get
            {
                return this.billingResponsibleIdFieldField;
            }
            set
            {
                this.billingResponsibleIdFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BillingRuleTypes billingRuleTypeField
        {
            get
            {
                return this.billingRuleTypeFieldField;
            }
            set
            {
                this.billingRuleTypeFieldField = value;
            }
        }
    }
}

namespace RaldeVan
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManagePatientAdmissionRoomResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public class ManagePatientAdmissionRoomResult
    {
        
        private System.Nullable<System.Guid> PkAppointmentField;
        
        private System.Nullable<System.Guid> PkUrgencyEpisodeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PkAppointment
        {
            get
            {
                return this.PkAppointmentField;
            }
            set
            {
                this.PkAppointmentField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PkUrgencyEpisode
        {
            get
            {
                return this.PkUrgencyEpisodeField;
            }
            set
            {
                this.PkUrgencyEpisodeField = value;
            }
        }
    }
}

namespace RaldeVan
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MergePatient", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public class MergePatient
    {
        
        private string NameField;
        
        private System.Guid PkField;
        
        private long ProcessNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Pk
        {
            get
            {
                return this.PkField;
            }
            set
            {
                this.PkField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ProcessNumber
        {
            get
            {
                return this.ProcessNumberField;
            }
            set
            {
                this.ProcessNumberField = value;
            }
        }
    }
}
