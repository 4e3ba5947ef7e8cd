using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.FacturacaoService
{
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [Serializable()]
    [XmlType(Namespace = "http://www.garvatec.net/facturacao/")]
    public class CLI_ACTOS_CLINICOS_PARA_FACTURACAO
    {
        private Guid pkField;
        private System.Nullable<Guid> pk_utenteField;
        private DateTime dataField;
        private System.Nullable<Guid> pk_contactoField;
        private Guid pk_acto_clinicoField;
        private System.Nullable<decimal> valor_totalField;
        private System.Nullable<decimal> taxaField;
        private System.Nullable<decimal> copagamentoField;
        private System.Nullable<decimal> valor_utenteField;
        private System.Nullable<decimal> valor_entidadeField;
        private System.Nullable<int> pk_entidadeField;
        private bool facturadoField;
        private System.Nullable<Guid> pk_facturaField;
        private System.Nullable<Guid> pk_pessoa_realizouField;
        private System.Nullable<bool> autorizadoField;
        private System.Nullable<Guid> pk_acto_clinico_utenteField;
        private System.Nullable<decimal> quantidadeField;
        private System.Nullable<Guid> pk_marcacaoField;
        private System.Nullable<Guid> pk_planeamento_intervencoes_enfermagemField;
        private System.Nullable<Guid> pk_diaria_internamentoField;
        private System.Nullable<Guid> pk_factura_entidadeField;
        private System.Nullable<Guid> pk_internamentoField;
        private System.Nullable<Guid> pk_tipo_internamentoField;
        private System.Nullable<Guid> pk_organizacaoField;
        private System.Nullable<bool> preco_final_inclui_ivaField;
        private string nome_acto_clinicoField;
        private System.Nullable<Guid> pk_plano_saude_utenteField;
        private System.Nullable<Guid> pk_acto_plano_facturacao_internamento_utenteField;
        private System.Nullable<DateTime> data_integracao_sistema_externoField;
        private System.Nullable<bool> canceladoField;
        private System.Nullable<Guid> pk_acto_compostoField;
        private System.Nullable<Guid> pk_marcacao_multiplaField;
        private System.Nullable<Guid> pk_acto_clinico_acto_compostoField;
        private System.Nullable<Guid> pk_acidente_trabalhoField;
        private System.Nullable<Guid> pk_unidade_organicaField;
        private System.Nullable<Guid> pk_utilizador_facturouField;
        private System.Nullable<Guid> pk_detalhe_factura_utenteField;
        private System.Nullable<Guid> pk_detalhe_factura_entidadeField;
        private System.Nullable<Guid> pk_motivo_anulacaoField;
        private System.Nullable<bool> fraccionadoField;
        private byte[] m1SysRowVersionField;
        private System.Nullable<decimal> percentagem_desconto_factura_utenteField;
        private System.Nullable<decimal> percentagem_desconto_factura_entidadeField;
        private System.Nullable<bool> facturado_computedField;
        private string codigo_autorizacao_seguradoraField;
        private System.Nullable<decimal> kField;
        private bool ato_complementarField;
        private bool ato_pacoteField;
        private bool ato_valorizacao_funcao_cirurgicaField;
        private CLI_ACTOS_CLINICOS cLI_ACTOS_CLINICOSField;
        private CLI_CONTACTOS_UTENTES cLI_CONTACTOS_UTENTESField;

        public Guid Pk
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

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_utente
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

        public DateTime Data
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

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_contacto
        {
            get
            {
                return this.pk_contactoField;
            }
            set
            {
                this.pk_contactoField = value;
            }
        }

        public Guid Pk_acto_clinico
        {
            get
            {
                return this.pk_acto_clinicoField;
            }
            set
            {
                this.pk_acto_clinicoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Valor_total
        {
            get
            {
                return this.valor_totalField;
            }
            set
            {
                this.valor_totalField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Taxa
        {
            get
            {
                return this.taxaField;
            }
            set
            {
                this.taxaField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Copagamento
        {
            get
            {
                return this.copagamentoField;
            }
            set
            {
                this.copagamentoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Valor_utente
        {
            get
            {
                return this.valor_utenteField;
            }
            set
            {
                this.valor_utenteField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Valor_entidade
        {
            get
            {
                return this.valor_entidadeField;
            }
            set
            {
                this.valor_entidadeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<int> Pk_entidade
        {
            get
            {
                return this.pk_entidadeField;
            }
            set
            {
                this.pk_entidadeField = value;
            }
        }

        public bool Facturado
        {
            get
            {
                return this.facturadoField;
            }
            set
            {
                this.facturadoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_factura
        {
            get
            {
                return this.pk_facturaField;
            }
            set
            {
                this.pk_facturaField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_pessoa_realizou
        {
            get
            {
                return this.pk_pessoa_realizouField;
            }
            set
            {
                this.pk_pessoa_realizouField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<bool> Autorizado
        {
            get
            {
                return this.autorizadoField;
            }
            set
            {
                this.autorizadoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_acto_clinico_utente
        {
            get
            {
                return this.pk_acto_clinico_utenteField;
            }
            set
            {
                this.pk_acto_clinico_utenteField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Quantidade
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

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_marcacao
        {
            get
            {
                return this.pk_marcacaoField;
            }
            set
            {
                this.pk_marcacaoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_planeamento_intervencoes_enfermagem
        {
            get
            {
                return this.pk_planeamento_intervencoes_enfermagemField;
            }
            set
            {
                this.pk_planeamento_intervencoes_enfermagemField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_diaria_internamento
        {
            get
            {
                return this.pk_diaria_internamentoField;
            }
            set
            {
                this.pk_diaria_internamentoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_factura_entidade
        {
            get
            {
                return this.pk_factura_entidadeField;
            }
            set
            {
                this.pk_factura_entidadeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> pk_internamento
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

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> pk_tipo_internamento
        {
            get
            {
                return this.pk_tipo_internamentoField;
            }
            set
            {
                this.pk_tipo_internamentoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_organizacao
        {
            get
            {
                return this.pk_organizacaoField;
            }
            set
            {
                this.pk_organizacaoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<bool> Preco_final_inclui_iva
        {
            get
            {
                return this.preco_final_inclui_ivaField;
            }
            set
            {
                this.preco_final_inclui_ivaField = value;
            }
        }

        public string Nome_acto_clinico
        {
            get
            {
                return this.nome_acto_clinicoField;
            }
            set
            {
                this.nome_acto_clinicoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_plano_saude_utente
        {
            get
            {
                return this.pk_plano_saude_utenteField;
            }
            set
            {
                this.pk_plano_saude_utenteField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_acto_plano_facturacao_internamento_utente
        {
            get
            {
                return this.pk_acto_plano_facturacao_internamento_utenteField;
            }
            set
            {
                this.pk_acto_plano_facturacao_internamento_utenteField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<DateTime> Data_integracao_sistema_externo
        {
            get
            {
                return this.data_integracao_sistema_externoField;
            }
            set
            {
                this.data_integracao_sistema_externoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<bool> Cancelado
        {
            get
            {
                return this.canceladoField;
            }
            set
            {
                this.canceladoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_acto_composto
        {
            get
            {
                return this.pk_acto_compostoField;
            }
            set
            {
                this.pk_acto_compostoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_marcacao_multipla
        {
            get
            {
                return this.pk_marcacao_multiplaField;
            }
            set
            {
                this.pk_marcacao_multiplaField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_acto_clinico_acto_composto
        {
            get
            {
                return this.pk_acto_clinico_acto_compostoField;
            }
            set
            {
                this.pk_acto_clinico_acto_compostoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_acidente_trabalho
        {
            get
            {
                return this.pk_acidente_trabalhoField;
            }
            set
            {
                this.pk_acidente_trabalhoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_unidade_organica
        {
            get
            {
                return this.pk_unidade_organicaField;
            }
            set
            {
                this.pk_unidade_organicaField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_utilizador_facturou
        {
            get
            {
                return this.pk_utilizador_facturouField;
            }
            set
            {
                this.pk_utilizador_facturouField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_detalhe_factura_utente
        {
            get
            {
                return this.pk_detalhe_factura_utenteField;
            }
            set
            {
                this.pk_detalhe_factura_utenteField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_detalhe_factura_entidade
        {
            get
            {
                return this.pk_detalhe_factura_entidadeField;
            }
            set
            {
                this.pk_detalhe_factura_entidadeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<Guid> Pk_motivo_anulacao
        {
            get
            {
                return this.pk_motivo_anulacaoField;
            }
            set
            {
                this.pk_motivo_anulacaoField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<bool> Fraccionado
        {
            get
            {
                return this.fraccionadoField;
            }
            set
            {
                this.fraccionadoField = value;
            }
        }

        [XmlElement(DataType = "base64Binary")]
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

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Percentagem_desconto_factura_utente
        {
            get
            {
                return this.percentagem_desconto_factura_utenteField;
            }
            set
            {
                this.percentagem_desconto_factura_utenteField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> Percentagem_desconto_factura_entidade
        {
            get
            {
                return this.percentagem_desconto_factura_entidadeField;
            }
            set
            {
                this.percentagem_desconto_factura_entidadeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<bool> Facturado_computed
        {
            get
            {
                return this.facturado_computedField;
            }
            set
            {
                this.facturado_computedField = value;
            }
        }

        public string Codigo_autorizacao_seguradora
        {
            get
            {
                return this.codigo_autorizacao_seguradoraField;
            }
            set
            {
                this.codigo_autorizacao_seguradoraField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public System.Nullable<decimal> K
        {
            get
            {
                return this.kField;
            }
            set
            {
                this.kField = value;
            }
        }

        public bool Ato_complementar
        {
            get
            {
                return this.ato_complementarField;
            }
            set
            {
                this.ato_complementarField = value;
            }
        }

        public bool Ato_pacote
        {
            get
            {
                return this.ato_pacoteField;
            }
            set
            {
                this.ato_pacoteField = value;
            }
        }

        public bool Ato_valorizacao_funcao_cirurgica
        {
            get
            {
                return this.ato_valorizacao_funcao_cirurgicaField;
            }
            set
            {
                this.ato_valorizacao_funcao_cirurgicaField = value;
            }
        }

        public CLI_ACTOS_CLINICOS CLI_ACTOS_CLINICOS
        {
            get
            {
                return this.cLI_ACTOS_CLINICOSField;
            }
            set
            {
                this.cLI_ACTOS_CLINICOSField = value;
            }
        }

        public CLI_CONTACTOS_UTENTES CLI_CONTACTOS_UTENTES
        {
            get
            {
                return this.cLI_CONTACTOS_UTENTESField;
            }
            set
            {
                this.cLI_CONTACTOS_UTENTESField = value;
            }
        }
    }
}
