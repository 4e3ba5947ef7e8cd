using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.StocksService
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.garvatec.net/stocks/")]
    public class ProdutoStock
    {

        private System.Guid pkProdutoField;

        private System.Guid pkArmazemField;

        private System.Nullable<System.Guid> pkLoteField;

        private System.Nullable<System.Guid> pkUnidadeField;

        private string codigoProdutoField;

        private string nomeField;

        private string codigoLoteField;

        private System.Nullable<System.DateTime> dataValidadeField;

        private System.Nullable<double> quantidadeField;

        private System.Nullable<double> quantidadeTransferirField;

        private bool transferirField;

        private short taxaIvaField;

        private System.Nullable<decimal> precoVendaField;

        private System.Nullable<decimal> precoFinalField;

        /// <remarks/>
        public System.Guid PkProduto
        {
            get
            {
                return this.pkProdutoField;
            }
            set
            {
                this.pkProdutoField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkArmazem
        {
            get
            {
                return this.pkArmazemField;
            }
            set
            {
                this.pkArmazemField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> PkLote
        {
            get
            {
                return this.pkLoteField;
            }
            set
            {
                this.pkLoteField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> PkUnidade
        {
            get
            {
                return this.pkUnidadeField;
            }
            set
            {
                this.pkUnidadeField = value;
            }
        }

        /// <remarks/>
        public string CodigoProduto
        {
            get
            {
                return this.codigoProdutoField;
            }
            set
            {
                this.codigoProdutoField = value;
            }
        }

        /// <remarks/>
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        /// <remarks/>
        public string CodigoLote
        {
            get
            {
                return this.codigoLoteField;
            }
            set
            {
                this.codigoLoteField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> DataValidade
        {
            get
            {
                return this.dataValidadeField;
            }
            set
            {
                this.dataValidadeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Quantidade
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
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> QuantidadeTransferir
        {
            get
            {
                return this.quantidadeTransferirField;
            }
            set
            {
                this.quantidadeTransferirField = value;
            }
        }

        /// <remarks/>
        public bool Transferir
        {
            get
            {
                return this.transferirField;
            }
            set
            {
                this.transferirField = value;
            }
        }

        /// <remarks/>
        public short TaxaIva
        {
            get
            {
                return this.taxaIvaField;
            }
            set
            {
                this.taxaIvaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> PrecoVenda
        {
            get
            {
                return this.precoVendaField;
            }
            set
            {
                this.precoVendaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> PrecoFinal
        {
            get
            {
                return this.precoFinalField;
            }
            set
            {
                this.precoFinalField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.garvatec.net/stocks/")]
    public class TransferenciaProdutos
    {

        private System.Guid pkArmazemOrigemField;

        private System.Guid pkArmazemDestinoField;

        private System.Guid pkOrganizacaoField;

        private System.Guid pkUtilizadorField;

        private System.Guid pkMotivoField;

        private System.Nullable<int> idUnidadeOrganicaField;

        private System.Nullable<int> idEspecialidadeField;

        private string descricaoField;

        private ProdutoStock[] produtosField;

        /// <remarks/>
        public System.Guid PkArmazemOrigem
        {
            get
            {
                return this.pkArmazemOrigemField;
            }
            set
            {
                this.pkArmazemOrigemField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkArmazemDestino
        {
            get
            {
                return this.pkArmazemDestinoField;
            }
            set
            {
                this.pkArmazemDestinoField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkOrganizacao
        {
            get
            {
                return this.pkOrganizacaoField;
            }
            set
            {
                this.pkOrganizacaoField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkUtilizador
        {
            get
            {
                return this.pkUtilizadorField;
            }
            set
            {
                this.pkUtilizadorField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkMotivo
        {
            get
            {
                return this.pkMotivoField;
            }
            set
            {
                this.pkMotivoField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IdUnidadeOrganica
        {
            get
            {
                return this.idUnidadeOrganicaField;
            }
            set
            {
                this.idUnidadeOrganicaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IdEspecialidade
        {
            get
            {
                return this.idEspecialidadeField;
            }
            set
            {
                this.idEspecialidadeField = value;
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
        public ProdutoStock[] Produtos
        {
            get
            {
                return this.produtosField;
            }
            set
            {
                this.produtosField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.garvatec.net/stocks/")]
    public class ProductBasicInfo
    {

        private System.Guid pkField;

        private string nomeField;

        private string codigoField;

        private System.Nullable<System.Guid> pk_unidadeField;

        private bool m1SysDeletedField;

        private int m1SysClKeyField;

        private bool medicamentoField;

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
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        /// <remarks/>
        public string Codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_unidade
        {
            get
            {
                return this.pk_unidadeField;
            }
            set
            {
                this.pk_unidadeField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int M1SysClKey
        {
            get
            {
                return this.m1SysClKeyField;
            }
            set
            {
                this.m1SysClKeyField = value;
            }
        }

        /// <remarks/>
        public bool Medicamento
        {
            get
            {
                return this.medicamentoField;
            }
            set
            {
                this.medicamentoField = value;
            }
        }
    }
}
