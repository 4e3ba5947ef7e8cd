#pragma warning disable 1591

namespace GarvaTec.LegacyServices.UrgencyService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class Scheduler {
        
        private System.Guid pkField;
        
        private byte pk_tipo_marcacaoField;

        private System.Nullable<System.Guid> pk_tipo_slotField;

        private System.DateTime inicioField;

        private System.DateTime fimField;

        private System.Nullable<bool> envolve_marcacoes_viagensField;

        private System.Nullable<System.Guid> pk_pessoaField;

        private System.Nullable<System.Guid> pk_equipamentoField;

        private System.Nullable<System.Guid> pk_localField;

        private System.Nullable<System.Guid> pk_utenteField;

        private string descricaoField;

        private System.Nullable<bool> consulta_substituicaoField;

        private System.Nullable<bool> consulta_urgenciaField;

        private System.Nullable<byte> tipo_contactoField;

        private System.Nullable<byte> tipo_marcacaoField;

        private System.Nullable<byte> marcada_porField;

        private System.Nullable<byte> forma_marcacaoField;

        private System.Nullable<System.Guid> pk_motivo_codificado1Field;

        private System.Nullable<System.Guid> pk_motivo_codificado2Field;

        private System.Nullable<System.Guid> pk_motivo_codificado3Field;

        private System.Nullable<System.Guid> pk_acto_clinico1Field;

        private System.Nullable<System.Guid> pk_acto_clinico2Field;

        private System.Nullable<System.Guid> pk_acto_clinico3Field;

        private System.Nullable<System.Guid> pk_local_realizacaoField;

        private System.Nullable<byte> pk_estado_presenca_utenteField;

        private System.Nullable<System.Guid> pk_local_actualField;

        private System.Nullable<System.DateTime> hora_entrada_local_actualField;

        private System.Nullable<bool> proveniente_lista_esperaField;

        private System.Nullable<System.DateTime> data_marcacao_lista_esperaField;

        private string motivo_desmarcacaoField;

        private string utilizador_insField;

        private System.DateTime data_insField;

        private System.Nullable<System.Guid> pk_organizacaoField;

        private System.Nullable<bool> requer_requisicao_processo_clinico_papelField;

        private System.Nullable<bool> facturadaField;

        private string motivo_desistenciaField;

        private System.Nullable<int> pk_programa_saudeField;

        private System.Nullable<System.Guid> pk_unidade_organica_requisitanteField;

        private System.Nullable<System.Guid> pk_centro_custo_requisitanteField;

        private System.Nullable<byte> primeira_consultaField;

        private System.Nullable<System.Guid> pk_equipa_cirurgicaField;

        private System.Nullable<System.Guid> pk_tecnica_cirurgicaField;

        private System.Nullable<bool> utente_responsavel_por_pagamentoField;

        private System.Nullable<int> pk_entidade_responsavel_por_pagamentoField;

        private System.Nullable<bool> tecnica_cirurgica_transferida_para_processo_clinicoField;

        private System.Nullable<System.Guid> pk_unidade_organica_localizacao_processo_clinicoField;

        private string n_cons_cpcField;

        private System.Nullable<bool> utente_colocado_na_sala_esperaField;

        private System.Nullable<long> pk_pciField;

        private System.Nullable<int> pk_motivo_falta_utenteField;

        private System.Nullable<int> pk_motivo_desistencia_utenteField;

        private System.Nullable<int> pk_motivo_desmarcacaoField;

        private System.Nullable<int> pk_motivo_transferenciaField;

        private System.Nullable<bool> roteiro_utente_impressoField;

        private System.Nullable<System.Guid> pk_marcacao_multiplaField;

        private System.Nullable<System.Guid> pk_acto_clinico_compostoField;

        private System.Nullable<System.Guid> pk_plano_saude_responsavel_por_pagamentoField;

        private System.Nullable<System.Guid> pk_requisicao_analisesField;

        private System.Nullable<System.Guid> pk_requisicao_actos_clinicosField;

        private System.Nullable<int> pk_motivo_bloqueioField;

        private System.Nullable<int> pk_motivo_transferencia_outra_dataField;

        private System.Nullable<int> pk_origem_marcacaoField;

        private System.Nullable<System.Guid> pk_tipo_actividade_marcacaoField;

        private System.Nullable<int> pk_entidade_outras_actividadesField;

        private System.Nullable<System.Guid> pk_agrupador_actividadeField;

        private System.Nullable<System.Guid> pk_tipo_exame_MTField;

        private System.Nullable<System.Guid> pk_agrupador_bloqueioField;

        private System.Nullable<System.DateTime> hora_desistencia_utenteField;

        private System.Nullable<bool> actualizado_portal_agendamentoField;

        private System.Nullable<bool> marcacao_do_portalField;

        private System.Nullable<System.DateTime> data_confirmacao_portalField;

        private System.Nullable<System.Guid> pk_agendaField;

        private System.Nullable<System.Guid> pk_marcacao_portalField;

        private System.Nullable<System.Guid> pk_grupoField;

        private System.Nullable<int> pkLaboratoryTestRequestField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public byte Pk_tipo_marcacao {
            get {
                return this.pk_tipo_marcacaoField;
            }
            set {
                this.pk_tipo_marcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_slot {
            get {
                return this.pk_tipo_slotField;
            }
            set {
                this.pk_tipo_slotField = value;
            }
        }
        
        public System.DateTime Inicio {
            get {
                return this.inicioField;
            }
            set {
                this.inicioField = value;
            }
        }
        
        public System.DateTime Fim {
            get {
                return this.fimField;
            }
            set {
                this.fimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Envolve_marcacoes_viagens {
            get {
                return this.envolve_marcacoes_viagensField;
            }
            set {
                this.envolve_marcacoes_viagensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_pessoa {
            get {
                return this.pk_pessoaField;
            }
            set {
                this.pk_pessoaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_equipamento {
            get {
                return this.pk_equipamentoField;
            }
            set {
                this.pk_equipamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local {
            get {
                return this.pk_localField;
            }
            set {
                this.pk_localField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Consulta_substituicao {
            get {
                return this.consulta_substituicaoField;
            }
            set {
                this.consulta_substituicaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Consulta_urgencia {
            get {
                return this.consulta_urgenciaField;
            }
            set {
                this.consulta_urgenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Tipo_contacto {
            get {
                return this.tipo_contactoField;
            }
            set {
                this.tipo_contactoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Tipo_marcacao {
            get {
                return this.tipo_marcacaoField;
            }
            set {
                this.tipo_marcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Marcada_por {
            get {
                return this.marcada_porField;
            }
            set {
                this.marcada_porField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Forma_marcacao {
            get {
                return this.forma_marcacaoField;
            }
            set {
                this.forma_marcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_motivo_codificado1 {
            get {
                return this.pk_motivo_codificado1Field;
            }
            set {
                this.pk_motivo_codificado1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_motivo_codificado2 {
            get {
                return this.pk_motivo_codificado2Field;
            }
            set {
                this.pk_motivo_codificado2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_motivo_codificado3 {
            get {
                return this.pk_motivo_codificado3Field;
            }
            set {
                this.pk_motivo_codificado3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico1 {
            get {
                return this.pk_acto_clinico1Field;
            }
            set {
                this.pk_acto_clinico1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico2 {
            get {
                return this.pk_acto_clinico2Field;
            }
            set {
                this.pk_acto_clinico2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico3 {
            get {
                return this.pk_acto_clinico3Field;
            }
            set {
                this.pk_acto_clinico3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_realizacao {
            get {
                return this.pk_local_realizacaoField;
            }
            set {
                this.pk_local_realizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Pk_estado_presenca_utente {
            get {
                return this.pk_estado_presenca_utenteField;
            }
            set {
                this.pk_estado_presenca_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_actual {
            get {
                return this.pk_local_actualField;
            }
            set {
                this.pk_local_actualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_entrada_local_actual {
            get {
                return this.hora_entrada_local_actualField;
            }
            set {
                this.hora_entrada_local_actualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Proveniente_lista_espera {
            get {
                return this.proveniente_lista_esperaField;
            }
            set {
                this.proveniente_lista_esperaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_marcacao_lista_espera {
            get {
                return this.data_marcacao_lista_esperaField;
            }
            set {
                this.data_marcacao_lista_esperaField = value;
            }
        }
        
        public string Motivo_desmarcacao {
            get {
                return this.motivo_desmarcacaoField;
            }
            set {
                this.motivo_desmarcacaoField = value;
            }
        }
        
        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Requer_requisicao_processo_clinico_papel {
            get {
                return this.requer_requisicao_processo_clinico_papelField;
            }
            set {
                this.requer_requisicao_processo_clinico_papelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Facturada {
            get {
                return this.facturadaField;
            }
            set {
                this.facturadaField = value;
            }
        }
        
        public string Motivo_desistencia {
            get {
                return this.motivo_desistenciaField;
            }
            set {
                this.motivo_desistenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_programa_saude {
            get {
                return this.pk_programa_saudeField;
            }
            set {
                this.pk_programa_saudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_unidade_organica_requisitante {
            get {
                return this.pk_unidade_organica_requisitanteField;
            }
            set {
                this.pk_unidade_organica_requisitanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_centro_custo_requisitante {
            get {
                return this.pk_centro_custo_requisitanteField;
            }
            set {
                this.pk_centro_custo_requisitanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Primeira_consulta {
            get {
                return this.primeira_consultaField;
            }
            set {
                this.primeira_consultaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_equipa_cirurgica {
            get {
                return this.pk_equipa_cirurgicaField;
            }
            set {
                this.pk_equipa_cirurgicaField = value;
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
        public System.Nullable<bool> Utente_responsavel_por_pagamento {
            get {
                return this.utente_responsavel_por_pagamentoField;
            }
            set {
                this.utente_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_entidade_responsavel_por_pagamento {
            get {
                return this.pk_entidade_responsavel_por_pagamentoField;
            }
            set {
                this.pk_entidade_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Tecnica_cirurgica_transferida_para_processo_clinico {
            get {
                return this.tecnica_cirurgica_transferida_para_processo_clinicoField;
            }
            set {
                this.tecnica_cirurgica_transferida_para_processo_clinicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_unidade_organica_localizacao_processo_clinico {
            get {
                return this.pk_unidade_organica_localizacao_processo_clinicoField;
            }
            set {
                this.pk_unidade_organica_localizacao_processo_clinicoField = value;
            }
        }
        
        public string N_cons_cpc {
            get {
                return this.n_cons_cpcField;
            }
            set {
                this.n_cons_cpcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> utente_colocado_na_sala_espera {
            get {
                return this.utente_colocado_na_sala_esperaField;
            }
            set {
                this.utente_colocado_na_sala_esperaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> pk_pci {
            get {
                return this.pk_pciField;
            }
            set {
                this.pk_pciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_falta_utente {
            get {
                return this.pk_motivo_falta_utenteField;
            }
            set {
                this.pk_motivo_falta_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_desistencia_utente {
            get {
                return this.pk_motivo_desistencia_utenteField;
            }
            set {
                this.pk_motivo_desistencia_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_desmarcacao {
            get {
                return this.pk_motivo_desmarcacaoField;
            }
            set {
                this.pk_motivo_desmarcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_transferencia {
            get {
                return this.pk_motivo_transferenciaField;
            }
            set {
                this.pk_motivo_transferenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Roteiro_utente_impresso {
            get {
                return this.roteiro_utente_impressoField;
            }
            set {
                this.roteiro_utente_impressoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico_composto {
            get {
                return this.pk_acto_clinico_compostoField;
            }
            set {
                this.pk_acto_clinico_compostoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_plano_saude_responsavel_por_pagamento {
            get {
                return this.pk_plano_saude_responsavel_por_pagamentoField;
            }
            set {
                this.pk_plano_saude_responsavel_por_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_requisicao_analises {
            get {
                return this.pk_requisicao_analisesField;
            }
            set {
                this.pk_requisicao_analisesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_requisicao_actos_clinicos {
            get {
                return this.pk_requisicao_actos_clinicosField;
            }
            set {
                this.pk_requisicao_actos_clinicosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pk_motivo_bloqueio {
            get {
                return this.pk_motivo_bloqueioField;
            }
            set {
                this.pk_motivo_bloqueioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pk_motivo_transferencia_outra_data {
            get {
                return this.pk_motivo_transferencia_outra_dataField;
            }
            set {
                this.pk_motivo_transferencia_outra_dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_origem_marcacao {
            get {
                return this.pk_origem_marcacaoField;
            }
            set {
                this.pk_origem_marcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_actividade_marcacao {
            get {
                return this.pk_tipo_actividade_marcacaoField;
            }
            set {
                this.pk_tipo_actividade_marcacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pk_entidade_outras_actividades {
            get {
                return this.pk_entidade_outras_actividadesField;
            }
            set {
                this.pk_entidade_outras_actividadesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agrupador_actividade {
            get {
                return this.pk_agrupador_actividadeField;
            }
            set {
                this.pk_agrupador_actividadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_exame_MT {
            get {
                return this.pk_tipo_exame_MTField;
            }
            set {
                this.pk_tipo_exame_MTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agrupador_bloqueio {
            get {
                return this.pk_agrupador_bloqueioField;
            }
            set {
                this.pk_agrupador_bloqueioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_desistencia_utente {
            get {
                return this.hora_desistencia_utenteField;
            }
            set {
                this.hora_desistencia_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Actualizado_portal_agendamento {
            get {
                return this.actualizado_portal_agendamentoField;
            }
            set {
                this.actualizado_portal_agendamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Marcacao_do_portal {
            get {
                return this.marcacao_do_portalField;
            }
            set {
                this.marcacao_do_portalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_confirmacao_portal {
            get {
                return this.data_confirmacao_portalField;
            }
            set {
                this.data_confirmacao_portalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agenda {
            get {
                return this.pk_agendaField;
            }
            set {
                this.pk_agendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao_portal {
            get {
                return this.pk_marcacao_portalField;
            }
            set {
                this.pk_marcacao_portalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> pk_grupo {
            get {
                return this.pk_grupoField;
            }
            set {
                this.pk_grupoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkLaboratoryTestRequest {
            get {
                return this.pkLaboratoryTestRequestField;
            }
            set {
                this.pkLaboratoryTestRequestField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeWhiteColorPriorityLevel {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private int pkTriagePriorityLevelCriteriaField;

        private string observationsField;

        private System.Nullable<System.Guid> pkWaitingRoomField;

        private System.Nullable<System.Guid> pkWaitingRoomTriageField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public int PkTriagePriorityLevelCriteria {
            get {
                return this.pkTriagePriorityLevelCriteriaField;
            }
            set {
                this.pkTriagePriorityLevelCriteriaField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkWaitingRoom {
            get {
                return this.pkWaitingRoomField;
            }
            set {
                this.pkWaitingRoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkWaitingRoomTriage {
            get {
                return this.pkWaitingRoomTriageField;
            }
            set {
                this.pkWaitingRoomTriageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeMedicalCareHistoryShift {
        
        private EntityState stateField;

        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Nullable<System.DateTime> endDateField;

        private string observationsField;

        private bool transferRefusedField;

        private string refusalMotiveField;

        private System.Nullable<System.Guid> pkPersonField;

        private EntityState stateField1;

        private System.Guid pkPatientField;

        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public bool TransferRefused {
            get {
                return this.transferRefusedField;
            }
            set {
                this.transferRefusedField = value;
            }
        }
        
        public string RefusalMotive {
            get {
                return this.refusalMotiveField;
            }
            set {
                this.refusalMotiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeTransferHistoryData {
        
        private EmergencyRoomEpisodeTransferHistory[] historyField;
        
        private string currentObservationRoomRoomNameField;
        
        private string currentObservationRoomBedNameField;
        
        private string currentObservationRoomOrganicUnitNameField;
        
        public EmergencyRoomEpisodeTransferHistory[] History {
            get {
                return this.historyField;
            }
            set {
                this.historyField = value;
            }
        }
        
        public string CurrentObservationRoomRoomName {
            get {
                return this.currentObservationRoomRoomNameField;
            }
            set {
                this.currentObservationRoomRoomNameField = value;
            }
        }
        
        public string CurrentObservationRoomBedName {
            get {
                return this.currentObservationRoomBedNameField;
            }
            set {
                this.currentObservationRoomBedNameField = value;
            }
        }
        
        public string CurrentObservationRoomOrganicUnitName {
            get {
                return this.currentObservationRoomOrganicUnitNameField;
            }
            set {
                this.currentObservationRoomOrganicUnitNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
