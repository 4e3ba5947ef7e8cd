namespace GarvaTec.LegacyServices.FacturacaoService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class CLI_ACTOS_CLINICOS {
        
        private System.Guid pkField;
        
        private int pk_classificacaoField;
        
        private System.Guid pk_instalacaoField;
        
        private string codigoField;
        
        private System.Nullable<System.Guid> supField;
        
        private string nomeField;
        
        private System.Nullable<decimal> kField;
        
        private System.Nullable<decimal> cField;
        
        private System.Nullable<decimal> preco_fixoField;
        
        private System.Nullable<decimal> taxa_moderadoraField;
        
        private short pk_IVAField;
        
        private string codigo_contabilidadeField;
        
        private System.Nullable<System.Guid> centro_custoField;
        
        private System.Nullable<byte> percentagem_para_executanteField;
        
        private System.Nullable<byte> pk_produtoField;
        
        private System.Nullable<short> num_repeticoes_possivelField;
        
        private System.Nullable<long> prazo_maximo_para_execucaoField;
        
        private bool requer_autorizacao_outros_prestadoresField;
        
        private bool requer_autorizacao_SNSField;
        
        private System.Nullable<long> validade_resultadosField;
        
        private string textoField;
        
        private System.Nullable<byte> eixoField;
        
        private string codigo_area_convencaoField;
        
        private System.Nullable<byte> sexoField;
        
        private System.Nullable<byte> idade_minimaField;
        
        private System.Nullable<byte> idade_maximaField;
        
        private System.Nullable<bool> autorizacao_automaticaField;
        
        private System.Nullable<bool> comparticipadoField;
        
        private string codigo_substituicaoField;
        
        private bool activo_para_requisicaoField;
        
        private System.Nullable<bool> filhoField;
        
        private string nome_pesquisaField;
        
        private System.Nullable<bool> e_consultaField;
        
        private System.Nullable<decimal> preco_custoField;
        
        private System.Nullable<bool> preco_final_inclui_ivaField;
        
        private System.Nullable<decimal> taxa_moderadora_alternativaField;
        
        private System.Nullable<int> codigo_taxa_moderadoraField;
        
        private System.Nullable<System.Guid> pk_tipo_actoField;
        
        private System.Nullable<int> tempo_medio_realizacaoField;
        
        private System.Nullable<System.Guid> pk_valenciaField;
        
        private System.Nullable<bool> acto_compostoField;
        
        private System.Nullable<bool> pode_ser_usado_marcacoes_simplesField;
        
        private System.Nullable<bool> pode_ser_usado_marcacoes_multiplasField;
        
        private System.Nullable<bool> requer_registo_denteField;
        
        private System.Nullable<int> versao_registoField;
        
        private bool sys_deletedField;
        
        private System.Nullable<int> pk_unidade_calculo_quantidadeField;
        
        private System.Nullable<bool> facturavel_com_data_pendente_futuraField;
        
        private System.Nullable<bool> facturavel_momento_agendamento_intervencaoField;
        
        private string codigo_SNSField;
        
        private System.Nullable<int> num_amostrasField;
        
        private System.Nullable<bool> permite_alteracao_num_amostrasField;
        
        private string codigo_incidencias_adicionaisField;
        
        private string areas_convencionadasField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_originalField;
        
        private System.Nullable<bool> de_sistemaField;
        
        private System.Nullable<bool> obriga_associacao_informacao_clinicaField;
        
        private System.Nullable<bool> obriga_registo_ladoField;
        
        private System.Nullable<int> num_maximo_amostrasField;
        
        private System.Nullable<bool> domicilioField;
        
        private System.Nullable<bool> obriga_registo_produtoField;
        
        private System.Nullable<System.Guid> pk_documentoField;
        
        private System.Nullable<System.Guid> pk_escalaField;
        
        private System.Nullable<bool> inactivoField;
        
        private System.Nullable<System.Guid> pk_motivo_taxa_ivaField;
        
        private System.Nullable<bool> tecnica_cirurgica_nome_actoField;
        
        private bool faz_retencao_fonteField;
        
        private System.Nullable<ClinicalProcedureType> pk_tipo_ato_clinicoField;
        
        private int m1SysClKeyField;
        
        private CLI_ACTOS_CLINICOS_PARA_FACTURACAO[] cLI_ACTOS_CLINICOS_PARA_FACTURACAOField;
        
        private CLI_CONTACTOS_UTENTES[] cLI_CONTACTOS_UTENTESField;
        
        private CLI_CONTACTOS_UTENTES[] cLI_CONTACTOS_UTENTES1Field;
        
        private CLI_CONTACTOS_UTENTES[] cLI_CONTACTOS_UTENTES2Field;
        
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
        public int Pk_classificacao {
            get {
                return this.pk_classificacaoField;
            }
            set {
                this.pk_classificacaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_instalacao {
            get {
                return this.pk_instalacaoField;
            }
            set {
                this.pk_instalacaoField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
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
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Taxa_moderadora {
            get {
                return this.taxa_moderadoraField;
            }
            set {
                this.taxa_moderadoraField = value;
            }
        }
        
        /// <remarks/>
        public short Pk_IVA {
            get {
                return this.pk_IVAField;
            }
            set {
                this.pk_IVAField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_contabilidade {
            get {
                return this.codigo_contabilidadeField;
            }
            set {
                this.codigo_contabilidadeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Centro_custo {
            get {
                return this.centro_custoField;
            }
            set {
                this.centro_custoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Percentagem_para_executante {
            get {
                return this.percentagem_para_executanteField;
            }
            set {
                this.percentagem_para_executanteField = value;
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
        public System.Nullable<short> Num_repeticoes_possivel {
            get {
                return this.num_repeticoes_possivelField;
            }
            set {
                this.num_repeticoes_possivelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Prazo_maximo_para_execucao {
            get {
                return this.prazo_maximo_para_execucaoField;
            }
            set {
                this.prazo_maximo_para_execucaoField = value;
            }
        }
        
        /// <remarks/>
        public bool Requer_autorizacao_outros_prestadores {
            get {
                return this.requer_autorizacao_outros_prestadoresField;
            }
            set {
                this.requer_autorizacao_outros_prestadoresField = value;
            }
        }
        
        /// <remarks/>
        public bool Requer_autorizacao_SNS {
            get {
                return this.requer_autorizacao_SNSField;
            }
            set {
                this.requer_autorizacao_SNSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Validade_resultados {
            get {
                return this.validade_resultadosField;
            }
            set {
                this.validade_resultadosField = value;
            }
        }
        
        /// <remarks/>
        public string Texto {
            get {
                return this.textoField;
            }
            set {
                this.textoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Eixo {
            get {
                return this.eixoField;
            }
            set {
                this.eixoField = value;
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
        public System.Nullable<byte> sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> idade_minima {
            get {
                return this.idade_minimaField;
            }
            set {
                this.idade_minimaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> idade_maxima {
            get {
                return this.idade_maximaField;
            }
            set {
                this.idade_maximaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Autorizacao_automatica {
            get {
                return this.autorizacao_automaticaField;
            }
            set {
                this.autorizacao_automaticaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Comparticipado {
            get {
                return this.comparticipadoField;
            }
            set {
                this.comparticipadoField = value;
            }
        }
        
        /// <remarks/>
        public string codigo_substituicao {
            get {
                return this.codigo_substituicaoField;
            }
            set {
                this.codigo_substituicaoField = value;
            }
        }
        
        /// <remarks/>
        public bool Activo_para_requisicao {
            get {
                return this.activo_para_requisicaoField;
            }
            set {
                this.activo_para_requisicaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Filho {
            get {
                return this.filhoField;
            }
            set {
                this.filhoField = value;
            }
        }
        
        /// <remarks/>
        public string Nome_pesquisa {
            get {
                return this.nome_pesquisaField;
            }
            set {
                this.nome_pesquisaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> E_consulta {
            get {
                return this.e_consultaField;
            }
            set {
                this.e_consultaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Preco_custo {
            get {
                return this.preco_custoField;
            }
            set {
                this.preco_custoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Preco_final_inclui_iva {
            get {
                return this.preco_final_inclui_ivaField;
            }
            set {
                this.preco_final_inclui_ivaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Taxa_moderadora_alternativa {
            get {
                return this.taxa_moderadora_alternativaField;
            }
            set {
                this.taxa_moderadora_alternativaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Codigo_taxa_moderadora {
            get {
                return this.codigo_taxa_moderadoraField;
            }
            set {
                this.codigo_taxa_moderadoraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_tipo_acto {
            get {
                return this.pk_tipo_actoField;
            }
            set {
                this.pk_tipo_actoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tempo_medio_realizacao {
            get {
                return this.tempo_medio_realizacaoField;
            }
            set {
                this.tempo_medio_realizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_valencia {
            get {
                return this.pk_valenciaField;
            }
            set {
                this.pk_valenciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Acto_composto {
            get {
                return this.acto_compostoField;
            }
            set {
                this.acto_compostoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Pode_ser_usado_marcacoes_simples {
            get {
                return this.pode_ser_usado_marcacoes_simplesField;
            }
            set {
                this.pode_ser_usado_marcacoes_simplesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Pode_ser_usado_marcacoes_multiplas {
            get {
                return this.pode_ser_usado_marcacoes_multiplasField;
            }
            set {
                this.pode_ser_usado_marcacoes_multiplasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Requer_registo_dente {
            get {
                return this.requer_registo_denteField;
            }
            set {
                this.requer_registo_denteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Versao_registo {
            get {
                return this.versao_registoField;
            }
            set {
                this.versao_registoField = value;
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
        public System.Nullable<int> Pk_unidade_calculo_quantidade {
            get {
                return this.pk_unidade_calculo_quantidadeField;
            }
            set {
                this.pk_unidade_calculo_quantidadeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Facturavel_com_data_pendente_futura {
            get {
                return this.facturavel_com_data_pendente_futuraField;
            }
            set {
                this.facturavel_com_data_pendente_futuraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Facturavel_momento_agendamento_intervencao {
            get {
                return this.facturavel_momento_agendamento_intervencaoField;
            }
            set {
                this.facturavel_momento_agendamento_intervencaoField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_SNS {
            get {
                return this.codigo_SNSField;
            }
            set {
                this.codigo_SNSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Num_amostras {
            get {
                return this.num_amostrasField;
            }
            set {
                this.num_amostrasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Permite_alteracao_num_amostras {
            get {
                return this.permite_alteracao_num_amostrasField;
            }
            set {
                this.permite_alteracao_num_amostrasField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_incidencias_adicionais {
            get {
                return this.codigo_incidencias_adicionaisField;
            }
            set {
                this.codigo_incidencias_adicionaisField = value;
            }
        }
        
        /// <remarks/>
        public string Areas_convencionadas {
            get {
                return this.areas_convencionadasField;
            }
            set {
                this.areas_convencionadasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico_original {
            get {
                return this.pk_acto_clinico_originalField;
            }
            set {
                this.pk_acto_clinico_originalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> De_sistema {
            get {
                return this.de_sistemaField;
            }
            set {
                this.de_sistemaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Obriga_associacao_informacao_clinica {
            get {
                return this.obriga_associacao_informacao_clinicaField;
            }
            set {
                this.obriga_associacao_informacao_clinicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Obriga_registo_lado {
            get {
                return this.obriga_registo_ladoField;
            }
            set {
                this.obriga_registo_ladoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Num_maximo_amostras {
            get {
                return this.num_maximo_amostrasField;
            }
            set {
                this.num_maximo_amostrasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Obriga_registo_produto {
            get {
                return this.obriga_registo_produtoField;
            }
            set {
                this.obriga_registo_produtoField = value;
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
        public System.Nullable<System.Guid> Pk_escala {
            get {
                return this.pk_escalaField;
            }
            set {
                this.pk_escalaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Inactivo {
            get {
                return this.inactivoField;
            }
            set {
                this.inactivoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_motivo_taxa_iva {
            get {
                return this.pk_motivo_taxa_ivaField;
            }
            set {
                this.pk_motivo_taxa_ivaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Tecnica_cirurgica_nome_acto {
            get {
                return this.tecnica_cirurgica_nome_actoField;
            }
            set {
                this.tecnica_cirurgica_nome_actoField = value;
            }
        }
        
        /// <remarks/>
        public bool Faz_retencao_fonte {
            get {
                return this.faz_retencao_fonteField;
            }
            set {
                this.faz_retencao_fonteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ClinicalProcedureType> Pk_tipo_ato_clinico {
            get {
                return this.pk_tipo_ato_clinicoField;
            }
            set {
                this.pk_tipo_ato_clinicoField = value;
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
        public CLI_ACTOS_CLINICOS_PARA_FACTURACAO[] CLI_ACTOS_CLINICOS_PARA_FACTURACAO {
            get {
                return this.cLI_ACTOS_CLINICOS_PARA_FACTURACAOField;
            }
            set {
                this.cLI_ACTOS_CLINICOS_PARA_FACTURACAOField = value;
            }
        }
        
        /// <remarks/>
        public CLI_CONTACTOS_UTENTES[] CLI_CONTACTOS_UTENTES {
            get {
                return this.cLI_CONTACTOS_UTENTESField;
            }
            set {
                this.cLI_CONTACTOS_UTENTESField = value;
            }
        }
        
        /// <remarks/>
        public CLI_CONTACTOS_UTENTES[] CLI_CONTACTOS_UTENTES1 {
            get {
                return this.cLI_CONTACTOS_UTENTES1Field;
            }
            set {
                this.cLI_CONTACTOS_UTENTES1Field = value;
            }
        }
        
        /// <remarks/>
        public CLI_CONTACTOS_UTENTES[] CLI_CONTACTOS_UTENTES2 {
            get {
                return this.cLI_CONTACTOS_UTENTES2Field;
            }
            set {
                this.cLI_CONTACTOS_UTENTES2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class CLI_CONTACTOS_UTENTES {
        
        private System.Guid pkField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.Guid> pk_marcacaoField;
        
        private System.Guid pk_UtenteField;
        
        private System.Nullable<long> np_utenteField;
        
        private System.Nullable<byte> tipo_contactoField;
        
        private System.Nullable<byte> tipo_marcacaoField;
        
        private System.Nullable<byte> marcada_porField;
        
        private System.Nullable<byte> forma_marcacaoField;
        
        private System.Nullable<bool> consulta_substituicaoField;
        
        private System.Nullable<bool> consulta_urgenciaField;
        
        private string motivos_txtField;
        
        private System.Nullable<System.Guid> pk_local_contactoField;
        
        private System.Nullable<byte> estado_contactoField;
        
        private System.Nullable<System.Guid> pk_acto_clinico1Field;
        
        private System.Nullable<System.Guid> pk_acto_clinico2Field;
        
        private System.Nullable<System.Guid> pk_acto_clinico3Field;
        
        private System.Nullable<System.Guid> pk_episodio1Field;
        
        private System.Nullable<System.Guid> pk_episodio2Field;
        
        private System.Nullable<System.Guid> pk_episodio3Field;
        
        private System.DateTime data_insField;
        
        private System.Nullable<System.Guid> pk_actividade_protocoloField;
        
        private System.Nullable<int> pk_tipo_domicilioField;
        
        private System.Nullable<System.DateTime> hora_partidaField;
        
        private System.Nullable<System.DateTime> hora_chegadaField;
        
        private System.Nullable<System.DateTime> inicio_visitaField;
        
        private System.Nullable<System.DateTime> fim_visitaField;
        
        private int m1SysClKeyField;
        
        private bool sys_deletedField;
        
        private System.Nullable<int> pk_especialidadeField;
        
        private System.Nullable<int> pk_unidade_organicaField;
        
        private short pk_tipo_episodioField;
        
        private System.Nullable<int> pk_organizacaoField;
        
        private CLI_ACTOS_CLINICOS cLI_ACTOS_CLINICOSField;
        
        private CLI_ACTOS_CLINICOS cLI_ACTOS_CLINICOS1Field;
        
        private CLI_ACTOS_CLINICOS cLI_ACTOS_CLINICOS2Field;
        
        private CLI_ACTOS_CLINICOS_PARA_FACTURACAO[] cLI_ACTOS_CLINICOS_PARA_FACTURACAOField;
        
        private ClinicalEpisode[] clinicalEpisodeField;
        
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
        public System.Nullable<System.Guid> Pk_marcacao {
            get {
                return this.pk_marcacaoField;
            }
            set {
                this.pk_marcacaoField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid Pk_Utente {
            get {
                return this.pk_UtenteField;
            }
            set {
                this.pk_UtenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Np_utente {
            get {
                return this.np_utenteField;
            }
            set {
                this.np_utenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Tipo_contacto {
            get {
                return this.tipo_contactoField;
            }
            set {
                this.tipo_contactoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Tipo_marcacao {
            get {
                return this.tipo_marcacaoField;
            }
            set {
                this.tipo_marcacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Marcada_por {
            get {
                return this.marcada_porField;
            }
            set {
                this.marcada_porField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Forma_marcacao {
            get {
                return this.forma_marcacaoField;
            }
            set {
                this.forma_marcacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Consulta_substituicao {
            get {
                return this.consulta_substituicaoField;
            }
            set {
                this.consulta_substituicaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Consulta_urgencia {
            get {
                return this.consulta_urgenciaField;
            }
            set {
                this.consulta_urgenciaField = value;
            }
        }
        
        /// <remarks/>
        public string Motivos_txt {
            get {
                return this.motivos_txtField;
            }
            set {
                this.motivos_txtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_contacto {
            get {
                return this.pk_local_contactoField;
            }
            set {
                this.pk_local_contactoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> Estado_contacto {
            get {
                return this.estado_contactoField;
            }
            set {
                this.estado_contactoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico1 {
            get {
                return this.pk_acto_clinico1Field;
            }
            set {
                this.pk_acto_clinico1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico2 {
            get {
                return this.pk_acto_clinico2Field;
            }
            set {
                this.pk_acto_clinico2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico3 {
            get {
                return this.pk_acto_clinico3Field;
            }
            set {
                this.pk_acto_clinico3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio1 {
            get {
                return this.pk_episodio1Field;
            }
            set {
                this.pk_episodio1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio2 {
            get {
                return this.pk_episodio2Field;
            }
            set {
                this.pk_episodio2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio3 {
            get {
                return this.pk_episodio3Field;
            }
            set {
                this.pk_episodio3Field = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_tipo_domicilio {
            get {
                return this.pk_tipo_domicilioField;
            }
            set {
                this.pk_tipo_domicilioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_partida {
            get {
                return this.hora_partidaField;
            }
            set {
                this.hora_partidaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_chegada {
            get {
                return this.hora_chegadaField;
            }
            set {
                this.hora_chegadaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Inicio_visita {
            get {
                return this.inicio_visitaField;
            }
            set {
                this.inicio_visitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Fim_visita {
            get {
                return this.fim_visitaField;
            }
            set {
                this.fim_visitaField = value;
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
        public System.Nullable<int> Pk_especialidade {
            get {
                return this.pk_especialidadeField;
            }
            set {
                this.pk_especialidadeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_unidade_organica {
            get {
                return this.pk_unidade_organicaField;
            }
            set {
                this.pk_unidade_organicaField = value;
            }
        }
        
        /// <remarks/>
        public short Pk_tipo_episodio {
            get {
                return this.pk_tipo_episodioField;
            }
            set {
                this.pk_tipo_episodioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_organizacao {
            get {
                return this.pk_organizacaoField;
            }
            set {
                this.pk_organizacaoField = value;
            }
        }
        
        /// <remarks/>
        public CLI_ACTOS_CLINICOS CLI_ACTOS_CLINICOS {
            get {
                return this.cLI_ACTOS_CLINICOSField;
            }
            set {
                this.cLI_ACTOS_CLINICOSField = value;
            }
        }
        
        /// <remarks/>
        public CLI_ACTOS_CLINICOS CLI_ACTOS_CLINICOS1 {
            get {
                return this.cLI_ACTOS_CLINICOS1Field;
            }
            set {
                this.cLI_ACTOS_CLINICOS1Field = value;
            }
        }
        
        /// <remarks/>
        public CLI_ACTOS_CLINICOS CLI_ACTOS_CLINICOS2 {
            get {
                return this.cLI_ACTOS_CLINICOS2Field;
            }
            set {
                this.cLI_ACTOS_CLINICOS2Field = value;
            }
        }
        
        /// <remarks/>
        public CLI_ACTOS_CLINICOS_PARA_FACTURACAO[] CLI_ACTOS_CLINICOS_PARA_FACTURACAO {
            get {
                return this.cLI_ACTOS_CLINICOS_PARA_FACTURACAOField;
            }
            set {
                this.cLI_ACTOS_CLINICOS_PARA_FACTURACAOField = value;
            }
        }
        
        /// <remarks/>
        public ClinicalEpisode[] ClinicalEpisode {
            get {
                return this.clinicalEpisodeField;
            }
            set {
                this.clinicalEpisodeField = value;
            }
        }
    }
}
