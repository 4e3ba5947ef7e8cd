/*
 * Holds one person's master record: identity, birth data, residence, identity documents,
 * nationality, work and employer details, death data, archive status and photo. Most links are
 * held twice, as a nullable key and as a matching object, for example Pk_escolaridade and
 * StdEscolaridade. Other entities reach this record through their own CliUtentes references.
 */
using SeldeZo.Domain.Shared.Models;
using System;

namespace SeldeZo.Database.Entities.Dbo
{
    public partial class CliUtentes
    {
        public Guid Pk { get; set; }
        public int M1SysClKey { get; set; }
        public Guid Pk_instalacao { get; set; }
        public Guid Pk_organizacao { get; set; }
        public long Np { get; set; }
        public string Nome { get; set; }
        public DateTime Data_n { get; set; }
        /// <summary>
        /// A bool, so it can hold only two values and cannot be left unset.
        /// </summary>
        public bool Sexo { get; set; }
        public string Morada { get; set; }
        /// <summary>
        /// Pairs with NacionalidadeCtPaises, while Pais_naturalidade pairs with
        /// PaisNaturalidadeCtPaises; both objects are of type Country, so the integer key is what
        /// tells them apart.
        /// </summary>
        public int? Nacionalidade { get; set; }
        public string Freguesia_residencia { get; set; }
        public string Concelho_residencia { get; set; }
        public string Distrito_residencia { get; set; }
        public bool Sys_deleted { get; set; }
        /// <summary>
        /// Pk_tipo_documento_identificacao pairs with StdTiposDocumentosIdentificacao, and
        /// Pk_estado_civil with StdEstadosCivis.
        /// </summary>
        public Guid? Pk_tipo_documento_identificacao { get; set; }
        public Guid? Pk_escolaridade { get; set; }
        public StdEscolaridade StdEscolaridade { get; set; }
        public string Num_BI { get; set; }
        public DateTime? Data_BI { get; set; }
        public DateTime? Validade_BI { get; set; }
        /// <summary>
        /// A nullable long, while the document number Num_BI is held as a string.
        /// </summary>
        public long? Num_nacional { get; set; }
        public string Morada_CP { get; set; }
        public string Morada_Localidade { get; set; }
        public int? Pais_naturalidade { get; set; }
        public Guid? Pk_estado_civil { get; set; }
        public StdTiposDocumentosIdentificacao StdTiposDocumentosIdentificacao { get; set; }
        public StdEstadosCivis StdEstadosCivis { get; set; }
        public Country PaisNaturalidadeCtPaises { get; set; }
        public Country NacionalidadeCtPaises { get; set; }
        public string Utilizador_ins { get; set; }
        public string Num_contribuinte { get; set; }
        public DateTime? Data_inscricao { get; set; }
        public long? Tipo_inscricao { get; set; }
        public string Num_trabalhador { get; set; }
        public DateTime? Data_ultima_actualizacao { get; set; }
        public DateTime? Data_m { get; set; }
        public Guid? Pk_causa_morte { get; set; }
        public string Descricao_causa_morte { get; set; }
        public Guid? Pk_empresa { get; set; }
        public Guid? Pk_local_habitual_consultas { get; set; }
        public Guid? Pk_categoria_profissional { get; set; }
        public Guid? Pk_funcoes_desempenhadas { get; set; }
        public Guid? Pk_estado_profissional { get; set; }
        public Guid? Pk_profissao { get; set; }
        public Guid? Pk_estabelecimento { get; set; }
        public DateTime? Data_admissao_funcao { get; set; }
        public DateTime? Data_admissao_empresa { get; set; }
        public bool? Tem_servicos_MT { get; set; }
        public bool?  Servico_MT { get; set; }
        public bool? Servico_HST { get; set; }
        public Guid? Pk_centro_custo { get; set; }
        public Guid? Pk_local_principal_trabalho { get; set; }
        public Guid? Pk_local_realizacao_exames_MT { get; set; }
        public string Distrito_naturalidade { get; set; }
        public string Concelho_naturalidade { get; set; }
        public string Freguesia_naturalidade { get; set; }
        /// <summary>
        /// No_historico, Motivo_passagem_ao_historico, Data_transferencia_historico and
        /// Pk_utilizador_transferiu_historico are separate fields; nothing here sets them together.
        /// </summary>
        public bool? No_historico { get; set; }
        public string Motivo_passagem_ao_historico { get; set; }
        public DateTime? Data_transferencia_historico { get; set; }
        public Guid? Pk_utilizador_transferiu_historico { get; set; }
        /// <summary>
        /// A byte array that may be null.
        /// </summary>
        public byte[] Fotografia { get; set; }
    }
}
