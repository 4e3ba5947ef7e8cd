namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable()]
    public class CLI_CIRURGIAS_UTENTE {
        
        private System.Guid pkField;
        
        private System.Guid pk_utenteField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgicaField;
        
        private System.Nullable<System.Guid> pk_actividade_protocoloField;
        
        private string relatorio_txtField;
        
        private string utilizador_insField;
        
        private System.DateTime data_insField;
        
        private short estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Nullable<System.Guid> pk_marcacao_cirurgiaField;
        
        private System.Nullable<System.DateTime> hora_inicioField;
        
        private System.Nullable<System.DateTime> hora_fimField;
        
        private System.Nullable<System.Guid> pk_bloco_operatorioField;
        
        private System.Nullable<System.Guid> pk_tipo_anestesiaField;
        
        private System.Nullable<System.Guid> pk_documentoField;
        
        private System.Nullable<long> numero_cirurgiaField;
        
        private string numero_videoField;
        
        private string descricao_cirurgiaField;
        
        private string diagnostico_para_relatorioField;
        
        private System.Nullable<int> tempo_incapacidadeField;
        
        private System.Nullable<byte> pk_ladoField;
        
        private System.Nullable<System.Guid> pk_episodio_cirurgicoField;
        
        private System.Nullable<System.Guid> pk_posicionamento_utenteField;
        
        private System.Nullable<System.Guid> pk_acesso_venoso_localField;
        
        private System.Nullable<System.Guid> pk_cateter_perifericoField;
        
        private System.Nullable<System.Guid> pk_desinfectante_peleField;
        
        private System.Nullable<System.Guid> pk_local_garroteField;
        
        private System.Nullable<System.DateTime> hora_inicio_garroteField;
        
        private System.Nullable<System.DateTime> hora_fim_garroteField;
        
        private System.Nullable<System.Guid> pk_tipo_diatermiaField;
        
        private string local_placa_diatermiaField;
        
        private System.Nullable<System.Guid> pk_tipo_drenoField;
        
        private string local_drenoField;
        
        private System.Nullable<int> volume_drenadoField;
        
        private System.Nullable<int> pk_tipo_secrecaoField;
        
        private string sutura_peleField;
        
        private string pensoField;
        
        private System.Nullable<bool> recolhidas_amostra_para_analiseField;
        
        private System.Nullable<System.Guid> pk_local_analiseField;
        
        private string observacoes_produto_recolhidoField;
        
        private string descricao_laboratorioField;
        
        private System.Nullable<short> pk_risco_contaminacao_cirurgiaField;
        
        private string observacoesField;
        
        private string intercorrenciasField;
        
        private string achadosField;
        
        private System.Nullable<short> pk_classificacao_ASAField;
        
        private System.Nullable<int> pk_protocolo_cirurgicoField;
        
        private System.Nullable<int> pk_diagnostico_pos_cirurgicoField;
        
        private System.Nullable<int> pk_episodio_cirurgico_intField;
        
        private CLI_ACTOS_CLINICOS_UTENTES[] cLI_ACTOS_CLINICOS_UTENTESField;
        
        private CLI_EQUIPA_CIRURGICA_DA_CIRURGIA[] cLI_EQUIPA_CIRURGICA_DA_CIRURGIAField;
        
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
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tecnica_cirurgica {
            get {
                return this.pk_tecnica_cirurgicaField;
            }
            set {
                this.pk_tecnica_cirurgicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_actividade_protocolo {
            get {
                return this.pk_actividade_protocoloField;
            }
            set {
                this.pk_actividade_protocoloField = value;
            }
        }
        
        /// <remarks/>
        public string Relatorio_txt {
            get {
                return this.relatorio_txtField;
            }
            set {
                this.relatorio_txtField = value;
            }
        }
        
        /// <remarks/>
        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }

        /// <remarks/>
        public short Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        /// <remarks/>
        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_marcacao_cirurgia {
            get {
                return this.pk_marcacao_cirurgiaField;
            }
            set {
                this.pk_marcacao_cirurgiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_inicio {
            get {
                return this.hora_inicioField;
            }
            set {
                this.hora_inicioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_fim {
            get {
                return this.hora_fimField;
            }
            set {
                this.hora_fimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_bloco_operatorio {
            get {
                return this.pk_bloco_operatorioField;
            }
            set {
                this.pk_bloco_operatorioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_anestesia {
            get {
                return this.pk_tipo_anestesiaField;
            }
            set {
                this.pk_tipo_anestesiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_documento {
            get {
                return this.pk_documentoField;
            }
            set {
                this.pk_documentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Numero_cirurgia {
            get {
                return this.numero_cirurgiaField;
            }
            set {
                this.numero_cirurgiaField = value;
            }
        }
        
        /// <remarks/>
        public string Numero_video {
            get {
                return this.numero_videoField;
            }
            set {
                this.numero_videoField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao_cirurgia {
            get {
                return this.descricao_cirurgiaField;
            }
            set {
                this.descricao_cirurgiaField = value;
            }
        }
        
        /// <remarks/>
        public string Diagnostico_para_relatorio {
            get {
                return this.diagnostico_para_relatorioField;
            }
            set {
                this.diagnostico_para_relatorioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tempo_incapacidade {
            get {
                return this.tempo_incapacidadeField;
            }
            set {
                this.tempo_incapacidadeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Pk_lado {
            get {
                return this.pk_ladoField;
            }
            set {
                this.pk_ladoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio_cirurgico {
            get {
                return this.pk_episodio_cirurgicoField;
            }
            set {
                this.pk_episodio_cirurgicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_posicionamento_utente {
            get {
                return this.pk_posicionamento_utenteField;
            }
            set {
                this.pk_posicionamento_utenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acesso_venoso_local {
            get {
                return this.pk_acesso_venoso_localField;
            }
            set {
                this.pk_acesso_venoso_localField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cateter_periferico {
            get {
                return this.pk_cateter_perifericoField;
            }
            set {
                this.pk_cateter_perifericoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_desinfectante_pele {
            get {
                return this.pk_desinfectante_peleField;
            }
            set {
                this.pk_desinfectante_peleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_garrote {
            get {
                return this.pk_local_garroteField;
            }
            set {
                this.pk_local_garroteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_inicio_garrote {
            get {
                return this.hora_inicio_garroteField;
            }
            set {
                this.hora_inicio_garroteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_fim_garrote {
            get {
                return this.hora_fim_garroteField;
            }
            set {
                this.hora_fim_garroteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_diatermia {
            get {
                return this.pk_tipo_diatermiaField;
            }
            set {
                this.pk_tipo_diatermiaField = value;
            }
        }
        
        /// <remarks/>
        public string Local_placa_diatermia {
            get {
                return this.local_placa_diatermiaField;
            }
            set {
                this.local_placa_diatermiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_dreno {
            get {
                return this.pk_tipo_drenoField;
            }
            set {
                this.pk_tipo_drenoField = value;
            }
        }
        
        /// <remarks/>
        public string Local_dreno {
            get {
                return this.local_drenoField;
            }
            set {
                this.local_drenoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Volume_drenado {
            get {
                return this.volume_drenadoField;
            }
            set {
                this.volume_drenadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_tipo_secrecao {
            get {
                return this.pk_tipo_secrecaoField;
            }
            set {
                this.pk_tipo_secrecaoField = value;
            }
        }
        
        /// <remarks/>
        public string Sutura_pele {
            get {
                return this.sutura_peleField;
            }
            set {
                this.sutura_peleField = value;
            }
        }
        
        /// <remarks/>
        public string Penso {
            get {
                return this.pensoField;
            }
            set {
                this.pensoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Recolhidas_amostra_para_analise {
            get {
                return this.recolhidas_amostra_para_analiseField;
            }
            set {
                this.recolhidas_amostra_para_analiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_analise {
            get {
                return this.pk_local_analiseField;
            }
            set {
                this.pk_local_analiseField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes_produto_recolhido {
            get {
                return this.observacoes_produto_recolhidoField;
            }
            set {
                this.observacoes_produto_recolhidoField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao_laboratorio {
            get {
                return this.descricao_laboratorioField;
            }
            set {
                this.descricao_laboratorioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_risco_contaminacao_cirurgia {
            get {
                return this.pk_risco_contaminacao_cirurgiaField;
            }
            set {
                this.pk_risco_contaminacao_cirurgiaField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        /// <remarks/>
        public string Intercorrencias {
            get {
                return this.intercorrenciasField;
            }
            set {
                this.intercorrenciasField = value;
            }
        }
        
        /// <remarks/>
        public string Achados {
            get {
                return this.achadosField;
            }
            set {
                this.achadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_classificacao_ASA {
            get {
                return this.pk_classificacao_ASAField;
            }
            set {
                this.pk_classificacao_ASAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_protocolo_cirurgico {
            get {
                return this.pk_protocolo_cirurgicoField;
            }
            set {
                this.pk_protocolo_cirurgicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_diagnostico_pos_cirurgico {
            get {
                return this.pk_diagnostico_pos_cirurgicoField;
            }
            set {
                this.pk_diagnostico_pos_cirurgicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_episodio_cirurgico_int {
            get {
                return this.pk_episodio_cirurgico_intField;
            }
            set {
                this.pk_episodio_cirurgico_intField = value;
            }
        }
        
        /// <remarks/>
        public CLI_ACTOS_CLINICOS_UTENTES[] CLI_ACTOS_CLINICOS_UTENTES {
            get {
                return this.cLI_ACTOS_CLINICOS_UTENTESField;
            }
            set {
                this.cLI_ACTOS_CLINICOS_UTENTESField = value;
            }
        }
        
        /// <remarks/>
        public CLI_EQUIPA_CIRURGICA_DA_CIRURGIA[] CLI_EQUIPA_CIRURGICA_DA_CIRURGIA {
            get {
                return this.cLI_EQUIPA_CIRURGICA_DA_CIRURGIAField;
            }
            set {
                this.cLI_EQUIPA_CIRURGICA_DA_CIRURGIAField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Serializable()]
    public class CLI_ACTOS_CLINICOS_UTENTES {
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<System.Guid> pk_requisicaoField;
        
        private System.Nullable<System.Guid> pk_acto_clinicoField;
        
        private System.Nullable<System.Guid> pk_contactoField;
        
        private System.Nullable<System.Guid> pk_outro_utilizador_inseriu_registoField;
        
        private System.Nullable<System.Guid> pk_actividade_protocoloField;
        
        private byte ficha_origem_registoField;
        
        private System.Nullable<decimal> quantidadeField;
        
        private string codigo_acto_clinicoField;
        
        private string nome_acto_clinicoField;
        
        private string observacoesField;
        
        private System.DateTime dataField;
        
        private System.Nullable<byte> pk_ladoField;
        
        private System.Nullable<byte> pk_produtoField;
        
        private System.Nullable<short> denteField;
        
        private System.Nullable<short> face_denteField;
        
        private System.Nullable<byte> num_AmostrasField;
        
        private string informacao_complementarField;
        
        private string resultadosField;
        
        private System.Nullable<double> resultado_v6Field;
        
        private System.Nullable<System.Guid> pk_organizacao_realizouField;
        
        private System.Nullable<System.Guid> pk_pessoa_realizouField;
        
        private bool realizadoField;
        
        private System.Nullable<System.DateTime> data_realizacaoField;
        
        private System.Nullable<decimal> kField;
        
        private System.Nullable<decimal> cField;
        
        private System.Nullable<decimal> preco_fixoField;
        
        private string utilizador_insField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        private System.Nullable<short> estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Guid pk2Field;
        
        private System.Guid pkField;
        
        private string codigo_area_convencaoField;
        
        private System.Nullable<System.DateTime> data_execucaoField;
        
        private System.Nullable<System.Guid> pk_planeamento_intervencoes_enfermagemField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private System.Nullable<System.Guid> pk_cirurgiaField;
        
        private System.Nullable<System.DateTime> data_ultima_actualizacaoField;
        
        private System.Nullable<bool> primeira_consultaField;
        
        private System.Nullable<bool> criado_na_ficha_estomatologiaField;
        
        private System.Nullable<bool> referenciado_medico_snsField;
        
        private System.Nullable<int> pk_local_realizacaoField;
        
        private System.Nullable<System.Guid> local_realizacaoField;
        
        private System.Nullable<bool> enviado_seguradoraField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgica_utenteField;
        
        private System.Nullable<System.Guid> pk_agrupador_executanteField;
        
        private System.Nullable<int> ordem_impressaoField;
        
        private System.Nullable<System.Guid> pk_requisicao_analisesField;
        
        private System.Nullable<System.Guid> pk_acidente_trabalhoField;
        
        private System.Nullable<byte> pk_estado_acto_clinicoField;
        
        private System.Nullable<bool> enviar_BPAField;
        
        private System.Nullable<bool> externoField;
        
        private System.Nullable<System.DateTime> data_hora_fim_realizacaoField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_credencialField;
        
        private System.Nullable<int> pkLaboratoryTestRequestField;

        private int resultadosPreenchidosField;
        
        private bool sys_deletedField;
        
        private System.Nullable<short> pk_taxa_majoracaoField;

        private int m1SysClKeyField;

        private bool acto_principal_cirurgiaField;
        
        /// <remarks/>
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_requisicao {
            get {
                return this.pk_requisicaoField;
            }
            set {
                this.pk_requisicaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico {
            get {
                return this.pk_acto_clinicoField;
            }
            set {
                this.pk_acto_clinicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_contacto {
            get {
                return this.pk_contactoField;
            }
            set {
                this.pk_contactoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_outro_utilizador_inseriu_registo {
            get {
                return this.pk_outro_utilizador_inseriu_registoField;
            }
            set {
                this.pk_outro_utilizador_inseriu_registoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_actividade_protocolo {
            get {
                return this.pk_actividade_protocoloField;
            }
            set {
                this.pk_actividade_protocoloField = value;
            }
        }
        
        /// <remarks/>
        public byte Ficha_origem_registo {
            get {
                return this.ficha_origem_registoField;
            }
            set {
                this.ficha_origem_registoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_acto_clinico {
            get {
                return this.codigo_acto_clinicoField;
            }
            set {
                this.codigo_acto_clinicoField = value;
            }
        }
        
        /// <remarks/>
        public string Nome_acto_clinico {
            get {
                return this.nome_acto_clinicoField;
            }
            set {
                this.nome_acto_clinicoField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Pk_lado {
            get {
                return this.pk_ladoField;
            }
            set {
                this.pk_ladoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Pk_produto {
            get {
                return this.pk_produtoField;
            }
            set {
                this.pk_produtoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Dente {
            get {
                return this.denteField;
            }
            set {
                this.denteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Face_dente {
            get {
                return this.face_denteField;
            }
            set {
                this.face_denteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Num_Amostras {
            get {
                return this.num_AmostrasField;
            }
            set {
                this.num_AmostrasField = value;
            }
        }
        
        /// <remarks/>
        public string Informacao_complementar {
            get {
                return this.informacao_complementarField;
            }
            set {
                this.informacao_complementarField = value;
            }
        }
        
        /// <remarks/>
        public string Resultados {
            get {
                return this.resultadosField;
            }
            set {
                this.resultadosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Resultado_v6 {
            get {
                return this.resultado_v6Field;
            }
            set {
                this.resultado_v6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_organizacao_realizou {
            get {
                return this.pk_organizacao_realizouField;
            }
            set {
                this.pk_organizacao_realizouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_pessoa_realizou {
            get {
                return this.pk_pessoa_realizouField;
            }
            set {
                this.pk_pessoa_realizouField = value;
            }
        }
        
        /// <remarks/>
        public bool Realizado {
            get {
                return this.realizadoField;
            }
            set {
                this.realizadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_realizacao {
            get {
                return this.data_realizacaoField;
            }
            set {
                this.data_realizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> K {
            get {
                return this.kField;
            }
            set {
                this.kField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> C {
            get {
                return this.cField;
            }
            set {
                this.cField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Preco_fixo {
            get {
                return this.preco_fixoField;
            }
            set {
                this.preco_fixoField = value;
            }
        }
        
        /// <remarks/>
        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Estado_info {
            get {
                return this.estado_infoField;
            }
            set {
                this.estado_infoField = value;
            }
        }
        
        /// <remarks/>
        public string Motivo_invalidacao {
            get {
                return this.motivo_invalidacaoField;
            }
            set {
                this.motivo_invalidacaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk2 {
            get {
                return this.pk2Field;
            }
            set {
                this.pk2Field = value;
            }
        }
        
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
        public string codigo_area_convencao {
            get {
                return this.codigo_area_convencaoField;
            }
            set {
                this.codigo_area_convencaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_execucao {
            get {
                return this.data_execucaoField;
            }
            set {
                this.data_execucaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_planeamento_intervencoes_enfermagem {
            get {
                return this.pk_planeamento_intervencoes_enfermagemField;
            }
            set {
                this.pk_planeamento_intervencoes_enfermagemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_internamento {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_cirurgia {
            get {
                return this.pk_cirurgiaField;
            }
            set {
                this.pk_cirurgiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ultima_actualizacao {
            get {
                return this.data_ultima_actualizacaoField;
            }
            set {
                this.data_ultima_actualizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Primeira_consulta {
            get {
                return this.primeira_consultaField;
            }
            set {
                this.primeira_consultaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Criado_na_ficha_estomatologia {
            get {
                return this.criado_na_ficha_estomatologiaField;
            }
            set {
                this.criado_na_ficha_estomatologiaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Referenciado_medico_sns {
            get {
                return this.referenciado_medico_snsField;
            }
            set {
                this.referenciado_medico_snsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_local_realizacao {
            get {
                return this.pk_local_realizacaoField;
            }
            set {
                this.pk_local_realizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Local_realizacao {
            get {
                return this.local_realizacaoField;
            }
            set {
                this.local_realizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Enviado_seguradora {
            get {
                return this.enviado_seguradoraField;
            }
            set {
                this.enviado_seguradoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tecnica_cirurgica_utente {
            get {
                return this.pk_tecnica_cirurgica_utenteField;
            }
            set {
                this.pk_tecnica_cirurgica_utenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agrupador_executante {
            get {
                return this.pk_agrupador_executanteField;
            }
            set {
                this.pk_agrupador_executanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ordem_impressao {
            get {
                return this.ordem_impressaoField;
            }
            set {
                this.ordem_impressaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_requisicao_analises {
            get {
                return this.pk_requisicao_analisesField;
            }
            set {
                this.pk_requisicao_analisesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acidente_trabalho {
            get {
                return this.pk_acidente_trabalhoField;
            }
            set {
                this.pk_acidente_trabalhoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Pk_estado_acto_clinico {
            get {
                return this.pk_estado_acto_clinicoField;
            }
            set {
                this.pk_estado_acto_clinicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Enviar_BPA {
            get {
                return this.enviar_BPAField;
            }
            set {
                this.enviar_BPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Externo {
            get {
                return this.externoField;
            }
            set {
                this.externoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_hora_fim_realizacao {
            get {
                return this.data_hora_fim_realizacaoField;
            }
            set {
                this.data_hora_fim_realizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico_credencial {
            get {
                return this.pk_acto_clinico_credencialField;
            }
            set {
                this.pk_acto_clinico_credencialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkLaboratoryTestRequest {
            get {
                return this.pkLaboratoryTestRequestField;
            }
            set {
                this.pkLaboratoryTestRequestField = value;
            }
        }
        
        /// <remarks/>
        public int ResultadosPreenchidos {
            get {
                return this.resultadosPreenchidosField;
            }
            set {
                this.resultadosPreenchidosField = value;
            }
        }
        
        /// <remarks/>
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> Pk_taxa_majoracao {
            get {
                return this.pk_taxa_majoracaoField;
            }
            set {
                this.pk_taxa_majoracaoField = value;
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
        public bool Acto_principal_cirurgia {
            get {
                return this.acto_principal_cirurgiaField;
            }
            set {
                this.acto_principal_cirurgiaField = value;
            }
        }
    }
}
