namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class CLI_PRESCRICOES_CRONICAS_UTENTES
    {
        private System.Guid pkField;

        private System.Guid pk_utenteField;

        private System.Nullable<long> id_especialidade_simposiumField;

        private string forma_galenicaField;

        private System.Nullable<long> id_moleculaField;

        private System.Nullable<long> cod_NacionalField;

        private System.Nullable<bool> outro_produtoField;

        private System.Nullable<System.Guid> cod_outro_produtoField;

        private string descricaoField;

        private System.Nullable<System.Guid> pk_posologiaField;

        private string descricao_posologiaField;

        private short quantidadeField;

        private System.Nullable<int> duracao_tratamentoField;

        private System.Nullable<int> duracao_embalagemField;

        private System.Nullable<decimal> precoField;

        private System.Nullable<int> nivel_precoField;

        private System.Nullable<System.Guid> pk_patologia1Field;

        private System.Nullable<System.Guid> pk_patologia2Field;

        private System.Nullable<System.Guid> pk_patologia3Field;

        private string codigo_patologiaField;

        private System.Nullable<bool> permite_substituicaoField;

        private System.DateTime dataField;

        private System.Nullable<System.Guid> pk_portariaField;

        private string nome_portariaField;

        private System.Nullable<long> package_idField;

        private string observacoes_posologiaField;

        private System.Nullable<bool> de_longa_duracaoField;

        private System.Nullable<long> pk_medicamentoField;

        private System.Nullable<long> pk_embalagemField;

        private System.Nullable<System.DateTime> data_fimField;

        private System.Nullable<System.Guid> pk_produto_stocksField;

        private System.Nullable<int> tipo_informacao_para_receitaField;

        private string utilizador_insField;

        private System.Nullable<System.DateTime> data_insField;

        private System.Nullable<short> estado_infoField;

        private string motivo_invalidacaoField;

        private System.Nullable<System.Guid> pk_excecaoField;

        private string codigo_excecaoField;

        private System.Nullable<long> cNPEMField;

        private System.Nullable<long> pk_via_administracao_posologiaField;

        private System.Nullable<bool> tipo_posologia_graficaField;

        private string quantidade_descritivaField;

        private bool sys_deletedField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Id_especialidade_simposium
        {
            get
            {
                return this.id_especialidade_simposiumField;
            }
            set
            {
                this.id_especialidade_simposiumField = value;
            }
        }

        /// <remarks/>
        public string Forma_galenica
        {
            get
            {
                return this.forma_galenicaField;
            }
            set
            {
                this.forma_galenicaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Id_molecula
        {
            get
            {
                return this.id_moleculaField;
            }
            set
            {
                this.id_moleculaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Cod_Nacional
        {
            get
            {
                return this.cod_NacionalField;
            }
            set
            {
                this.cod_NacionalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Outro_produto
        {
            get
            {
                return this.outro_produtoField;
            }
            set
            {
                this.outro_produtoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Cod_outro_produto
        {
            get
            {
                return this.cod_outro_produtoField;
            }
            set
            {
                this.cod_outro_produtoField = value;
            }
        }

        /// <remarks/>
        public string Descricao
        {
            get
            {
                return this.descricaoField;
            }
            set
            {
                this.descricaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_posologia
        {
            get
            {
                return this.pk_posologiaField;
            }
            set
            {
                this.pk_posologiaField = value;
            }
        }

        /// <remarks/>
        public string Descricao_posologia
        {
            get
            {
                return this.descricao_posologiaField;
            }
            set
            {
                this.descricao_posologiaField = value;
            }
        }

        /// <remarks/>
        public short Quantidade
        {
            get
            {
                return this.quantidadeField;
            }
            set
            {
                this.quantidadeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Duracao_tratamento
        {
            get
            {
                return this.duracao_tratamentoField;
            }
            set
            {
                this.duracao_tratamentoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Duracao_embalagem
        {
            get
            {
                return this.duracao_embalagemField;
            }
            set
            {
                this.duracao_embalagemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Preco
        {
            get
            {
                return this.precoField;
            }
            set
            {
                this.precoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Nivel_preco
        {
            get
            {
                return this.nivel_precoField;
            }
            set
            {
                this.nivel_precoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_patologia1
        {
            get
            {
                return this.pk_patologia1Field;
            }
            set
            {
                this.pk_patologia1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_patologia2
        {
            get
            {
                return this.pk_patologia2Field;
            }
            set
            {
                this.pk_patologia2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_patologia3
        {
            get
            {
                return this.pk_patologia3Field;
            }
            set
            {
                this.pk_patologia3Field = value;
            }
        }

        /// <remarks/>
        public string Codigo_patologia
        {
            get
            {
                return this.codigo_patologiaField;
            }
            set
            {
                this.codigo_patologiaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Permite_substituicao
        {
            get
            {
                return this.permite_substituicaoField;
            }
            set
            {
                this.permite_substituicaoField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_portaria
        {
            get
            {
                return this.pk_portariaField;
            }
            set
            {
                this.pk_portariaField = value;
            }
        }

        /// <remarks/>
        public string Nome_portaria
        {
            get
            {
                return this.nome_portariaField;
            }
            set
            {
                this.nome_portariaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Package_id
        {
            get
            {
                return this.package_idField;
            }
            set
            {
                this.package_idField = value;
            }
        }

        /// <remarks/>
        public string Observacoes_posologia
        {
            get
            {
                return this.observacoes_posologiaField;
            }
            set
            {
                this.observacoes_posologiaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> De_longa_duracao
        {
            get
            {
                return this.de_longa_duracaoField;
            }
            set
            {
                this.de_longa_duracaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Pk_medicamento
        {
            get
            {
                return this.pk_medicamentoField;
            }
            set
            {
                this.pk_medicamentoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Pk_embalagem
        {
            get
            {
                return this.pk_embalagemField;
            }
            set
            {
                this.pk_embalagemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_fim
        {
            get
            {
                return this.data_fimField;
            }
            set
            {
                this.data_fimField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_produto_stocks
        {
            get
            {
                return this.pk_produto_stocksField;
            }
            set
            {
                this.pk_produto_stocksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Tipo_informacao_para_receita
        {
            get
            {
                return this.tipo_informacao_para_receitaField;
            }
            set
            {
                this.tipo_informacao_para_receitaField = value;
            }
        }

        /// <remarks/>
        public string Utilizador_ins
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Estado_info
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_excecao
        {
            get
            {
                return this.pk_excecaoField;
            }
            set
            {
                this.pk_excecaoField = value;
            }
        }

        /// <remarks/>
        public string Codigo_excecao
        {
            get
            {
                return this.codigo_excecaoField;
            }
            set
            {
                this.codigo_excecaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> CNPEM
        {
            get
            {
                return this.cNPEMField;
            }
            set
            {
                this.cNPEMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> Pk_via_administracao_posologia
        {
            get
            {
                return this.pk_via_administracao_posologiaField;
            }
            set
            {
                this.pk_via_administracao_posologiaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Tipo_posologia_grafica
        {
            get
            {
                return this.tipo_posologia_graficaField;
            }
            set
            {
                this.tipo_posologia_graficaField = value;
            }
        }

        /// <remarks/>
        public string Quantidade_descritiva
        {
            get
            {
                return this.quantidade_descritivaField;
            }
            set
            {
                this.quantidade_descritivaField = value;
            }
        }

        /// <remarks/>
        public bool Sys_deleted
        {
            get
            {
                return this.sys_deletedField;
            }
            set
            {
                this.sys_deletedField = value;
            }
        }
    }
}
