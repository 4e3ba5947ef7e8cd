namespace GarvaTec.LegacyServices.UrgencyService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class CLI_INTERNAMENTOS_UTENTES {
        
        private System.Guid pkField;
        
        private long numero_episodioField;
        
        private System.Guid pk_utenteField;
        
        private System.DateTime data_inicioField;
        
        private System.Nullable<System.DateTime> data_prevista_fimField;
        
        private System.Nullable<System.DateTime> data_fimField;
        
        private System.Nullable<System.Guid> pk_diagnostico1Field;
        
        private System.Nullable<System.Guid> pk_diagnostico2Field;
        
        private System.Nullable<System.Guid> pk_diagnostico3Field;
        
        private string informacao_altaField;
        
        private System.DateTime data_insField;
        
        private System.Nullable<short> estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private string descricaoField;
        
        private string utilizador_insField;
        
        private string identificacao_RFIDField;
        
        private System.Nullable<bool> apenas_reservadaField;
        
        private System.Nullable<System.Guid> pk_marcacao_cirurgiaField;
        
        private System.Nullable<bool> utente_responsavel_por_pagamentoField;
        
        private System.Nullable<int> pk_entidade_responsavel_por_pagamentoField;
        
        private System.Nullable<System.Guid> pk_tipo_internamentoField;
        
        private System.Nullable<decimal> valor_comparticipacao_seg_socialField;
        
        private System.Nullable<decimal> valor_apoio_social_utenteField;
        
        private System.Nullable<long> pk_proveniencia_internamentoField;
        
        private System.Nullable<long> pk_destino_apos_altaField;
        
        private System.Nullable<long> pk_motivo_altaField;
        
        private System.Nullable<decimal> percentagem_pagamento_entidadeField;
        
        private System.Nullable<decimal> percentagem_pagamento_utenteField;
        
        private System.Nullable<decimal> copagamento_utenteField;
        
        private System.Nullable<decimal> plaffond_maximo_entidadeField;
        
        private string objectivos_internamentoField;
        
        private string necessidades_apoio_espiritualField;
        
        private string carta_enfermagemField;
        
        private string suporte_socialField;
        
        private string nome_enfermeiro_elaborou_cartaField;
        
        private string nome_medico_assistente_utenteField;
        
        private System.Nullable<System.DateTime> data_facturacaoField;
        
        private System.Nullable<System.Guid> medico_responsavelField;
        
        private System.Nullable<bool> usa_Plano_FacturacaoField;
        
        private System.Nullable<System.Guid> pk_organizacaoField;
        
        private System.Nullable<System.DateTime> data_emissao_altaField;
        
        private string emissor_altaField;
        
        private System.Nullable<System.Guid> pk_plano_saude_responsavelField;
        
        private System.Nullable<bool> usa_sistema_diariasField;
        
        private bool usar_regras_facturacao_internamento_agudoField;
        
        private System.Nullable<System.Guid> pk_tipo_admissao_internamentoField;
        
        private CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS[] cLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOSField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public long Numero_episodio {
            get {
                return this.numero_episodioField;
            }
            set {
                this.numero_episodioField = value;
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
        public System.Nullable<System.DateTime> Data_prevista_fim {
            get {
                return this.data_prevista_fimField;
            }
            set {
                this.data_prevista_fimField = value;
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
        public System.Nullable<System.Guid> Pk_diagnostico1 {
            get {
                return this.pk_diagnostico1Field;
            }
            set {
                this.pk_diagnostico1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_diagnostico2 {
            get {
                return this.pk_diagnostico2Field;
            }
            set {
                this.pk_diagnostico2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_diagnostico3 {
            get {
                return this.pk_diagnostico3Field;
            }
            set {
                this.pk_diagnostico3Field = value;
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
        
        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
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
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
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
        
        public string Identificacao_RFID {
            get {
                return this.identificacao_RFIDField;
            }
            set {
                this.identificacao_RFIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Apenas_reservada {
            get {
                return this.apenas_reservadaField;
            }
            set {
                this.apenas_reservadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao_cirurgia {
            get {
                return this.pk_marcacao_cirurgiaField;
            }
            set {
                this.pk_marcacao_cirurgiaField = value;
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
        public System.Nullable<System.Guid> Pk_tipo_internamento {
            get {
                return this.pk_tipo_internamentoField;
            }
            set {
                this.pk_tipo_internamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Valor_comparticipacao_seg_social {
            get {
                return this.valor_comparticipacao_seg_socialField;
            }
            set {
                this.valor_comparticipacao_seg_socialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Valor_apoio_social_utente {
            get {
                return this.valor_apoio_social_utenteField;
            }
            set {
                this.valor_apoio_social_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Pk_proveniencia_internamento {
            get {
                return this.pk_proveniencia_internamentoField;
            }
            set {
                this.pk_proveniencia_internamentoField = value;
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
        public System.Nullable<decimal> Percentagem_pagamento_entidade {
            get {
                return this.percentagem_pagamento_entidadeField;
            }
            set {
                this.percentagem_pagamento_entidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Percentagem_pagamento_utente {
            get {
                return this.percentagem_pagamento_utenteField;
            }
            set {
                this.percentagem_pagamento_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Copagamento_utente {
            get {
                return this.copagamento_utenteField;
            }
            set {
                this.copagamento_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Plaffond_maximo_entidade {
            get {
                return this.plaffond_maximo_entidadeField;
            }
            set {
                this.plaffond_maximo_entidadeField = value;
            }
        }
        
        public string Objectivos_internamento {
            get {
                return this.objectivos_internamentoField;
            }
            set {
                this.objectivos_internamentoField = value;
            }
        }
        
        public string Necessidades_apoio_espiritual {
            get {
                return this.necessidades_apoio_espiritualField;
            }
            set {
                this.necessidades_apoio_espiritualField = value;
            }
        }
        
        public string Carta_enfermagem {
            get {
                return this.carta_enfermagemField;
            }
            set {
                this.carta_enfermagemField = value;
            }
        }
        
        public string Suporte_social {
            get {
                return this.suporte_socialField;
            }
            set {
                this.suporte_socialField = value;
            }
        }
        
        public string Nome_enfermeiro_elaborou_carta {
            get {
                return this.nome_enfermeiro_elaborou_cartaField;
            }
            set {
                this.nome_enfermeiro_elaborou_cartaField = value;
            }
        }
        
        public string Nome_medico_assistente_utente {
            get {
                return this.nome_medico_assistente_utenteField;
            }
            set {
                this.nome_medico_assistente_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_facturacao {
            get {
                return this.data_facturacaoField;
            }
            set {
                this.data_facturacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Medico_responsavel {
            get {
                return this.medico_responsavelField;
            }
            set {
                this.medico_responsavelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Usa_Plano_Facturacao {
            get {
                return this.usa_Plano_FacturacaoField;
            }
            set {
                this.usa_Plano_FacturacaoField = value;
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
        public System.Nullable<System.DateTime> Data_emissao_alta {
            get {
                return this.data_emissao_altaField;
            }
            set {
                this.data_emissao_altaField = value;
            }
        }
        
        public string Emissor_alta {
            get {
                return this.emissor_altaField;
            }
            set {
                this.emissor_altaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_plano_saude_responsavel {
            get {
                return this.pk_plano_saude_responsavelField;
            }
            set {
                this.pk_plano_saude_responsavelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Usa_sistema_diarias {
            get {
                return this.usa_sistema_diariasField;
            }
            set {
                this.usa_sistema_diariasField = value;
            }
        }
        
        public bool Usar_regras_facturacao_internamento_agudo {
            get {
                return this.usar_regras_facturacao_internamento_agudoField;
            }
            set {
                this.usar_regras_facturacao_internamento_agudoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_admissao_internamento {
            get {
                return this.pk_tipo_admissao_internamentoField;
            }
            set {
                this.pk_tipo_admissao_internamentoField = value;
            }
        }
        
        public CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS[] CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS {
            get {
                return this.cLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOSField;
            }
            set {
                this.cLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_unidade_organicaField;
        
        private System.Nullable<System.Guid> pk_area_internamentoField;
        
        private System.Nullable<System.Guid> pk_sala_internamentoField;
        
        private System.Nullable<System.Guid> pk_cama_internamentoField;
        
        private System.DateTime data_inicioField;
        
        private System.Nullable<System.DateTime> data_fimField;
        
        private string observacoesField;
        
        private System.DateTime data_insField;
        
        private System.Nullable<short> estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private string utilizador_insField;
        
        private System.Nullable<System.Guid> pk_utenteField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private CLI_INTERNAMENTOS_UTENTES cLI_INTERNAMENTOS_UTENTESField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_unidade_organica {
            get {
                return this.pk_unidade_organicaField;
            }
            set {
                this.pk_unidade_organicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_area_internamento {
            get {
                return this.pk_area_internamentoField;
            }
            set {
                this.pk_area_internamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_sala_internamento {
            get {
                return this.pk_sala_internamentoField;
            }
            set {
                this.pk_sala_internamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cama_internamento {
            get {
                return this.pk_cama_internamentoField;
            }
            set {
                this.pk_cama_internamentoField = value;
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
        
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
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
        public System.Nullable<short> Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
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
        
        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        public CLI_INTERNAMENTOS_UTENTES CLI_INTERNAMENTOS_UTENTES {
            get {
                return this.cLI_INTERNAMENTOS_UTENTESField;
            }
            set {
                this.cLI_INTERNAMENTOS_UTENTESField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class EmergencyRoomEpisodeSurgeryLink {
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private int pkEmergencyRoomEpisodeField;
        
        private System.Guid pkSurgeryEpisodeField;
        
        private CLI_EPISODIOS_CIRURGICOS cLI_EPISODIOS_CIRURGICOSField;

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

        public int PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public System.Guid PkSurgeryEpisode {
            get {
                return this.pkSurgeryEpisodeField;
            }
            set {
                this.pkSurgeryEpisodeField = value;
            }
        }

        public CLI_EPISODIOS_CIRURGICOS CLI_EPISODIOS_CIRURGICOS {
            get {
                return this.cLI_EPISODIOS_CIRURGICOSField;
            }
            set {
                this.cLI_EPISODIOS_CIRURGICOSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/urgency/")]
    public partial class CLI_EPISODIOS_CIRURGICOS {
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private System.Guid pk_tecnica_cirurgicaField;
        
        private System.Nullable<System.Guid> pk_cirurgiaoField;
        
        private System.DateTime data_episodio_cirurgicoField;
        
        private string observacoesField;
        
        private System.Nullable<System.DateTime> data_altaField;
        
        private System.Nullable<long> pk_destino_apos_altaField;
        
        private System.Nullable<long> pk_motivo_altaField;
        
        private System.Nullable<System.Guid> pk_marcacao_multiplaField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private string observacoes_outros_meios_tecnicosField;
        
        private string observacoes_outros_cuidados_pre_operatoriosField;
        
        private System.Nullable<bool> meios_tecnicos_protocolaresField;
        
        private System.Nullable<bool> cuidados_pre_operatorios_protocolaresField;
        
        private System.Nullable<System.DateTime> duracaoField;
        
        private System.Nullable<System.Guid> pk_tipo_anestesiaField;
        
        private System.Nullable<System.Guid> pk_marcacaoField;
        
        private System.Nullable<System.DateTime> data_fimField;
        
        private System.Nullable<System.Guid> pk_anestesistaField;
        
        private System.Nullable<System.Guid> pk_episodio_cirurgico_originalField;
        
        private System.Nullable<int> pk_motivo_recirurgiaField;
        
        private EmergencyRoomEpisodeSurgeryLink[] emergencyRoomEpisodeSurgeryLinksField;
        
        private CLI_CIRURGIAS_UTENTE[] cLI_CIRURGIAS_UTENTEField;
        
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
        
        public System.Guid Pk_tecnica_cirurgica {
            get {
                return this.pk_tecnica_cirurgicaField;
            }
            set {
                this.pk_tecnica_cirurgicaField = value;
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
        
        public System.DateTime data_episodio_cirurgico {
            get {
                return this.data_episodio_cirurgicoField;
            }
            set {
                this.data_episodio_cirurgicoField = value;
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
        public System.Nullable<System.Guid> Pk_marcacao_multipla {
            get {
                return this.pk_marcacao_multiplaField;
            }
            set {
                this.pk_marcacao_multiplaField = value;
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
        
        public string Observacoes_outros_meios_tecnicos {
            get {
                return this.observacoes_outros_meios_tecnicosField;
            }
            set {
                this.observacoes_outros_meios_tecnicosField = value;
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
        public System.Nullable<bool> Cuidados_pre_operatorios_protocolares {
            get {
                return this.cuidados_pre_operatorios_protocolaresField;
            }
            set {
                this.cuidados_pre_operatorios_protocolaresField = value;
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
        public System.Nullable<System.Guid> Pk_marcacao {
            get {
                return this.pk_marcacaoField;
            }
            set {
                this.pk_marcacaoField = value;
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
        public System.Nullable<System.Guid> Pk_anestesista {
            get {
                return this.pk_anestesistaField;
            }
            set {
                this.pk_anestesistaField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_motivo_recirurgia {
            get {
                return this.pk_motivo_recirurgiaField;
            }
            set {
                this.pk_motivo_recirurgiaField = value;
            }
        }
        
        public EmergencyRoomEpisodeSurgeryLink[] EmergencyRoomEpisodeSurgeryLinks {
            get {
                return this.emergencyRoomEpisodeSurgeryLinksField;
            }
            set {
                this.emergencyRoomEpisodeSurgeryLinksField = value;
            }
        }
        
        public CLI_CIRURGIAS_UTENTE[] CLI_CIRURGIAS_UTENTE {
            get {
                return this.cLI_CIRURGIAS_UTENTEField;
            }
            set {
                this.cLI_CIRURGIAS_UTENTEField = value;
            }
        }
    }
}
