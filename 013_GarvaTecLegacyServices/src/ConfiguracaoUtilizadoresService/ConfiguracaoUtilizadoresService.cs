using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.ConfiguracaoUtilizadoresService
{
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarAcessosStocksUtilizadorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarConfiguracaoCabecalhoUtentesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarPatologiasFrequentesUtilizadorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AlterarPwdUtilizadorCompletedEventHandler(object sender, AlterarPwdUtilizadorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ApagarAgendasUtilizadorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ApagarEulaAceitePeloUtilizadorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AtualizaAcordosPrestacaoAtosAtivoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AtualizarHistoricoPasswordsUtilizadorCompletedEventHandler(object sender, AtualizarHistoricoPasswordsUtilizadorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AtualizarMostrarAlertasAncoradosUtilizadorCompletedEventHandler(object sender, AtualizarMostrarAlertasAncoradosUtilizadorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DevolveDadosCabecalhoCompletedEventHandler(object sender, DevolveDadosCabecalhoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ExisteUtilizadorGestorSistemaCompletedEventHandler(object sender, ExisteUtilizadorGestorSistemaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetUserPreferencePropertiesValuesCompletedEventHandler(object sender, GetUserPreferencePropertiesValuesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetUserPreferencePropertyValueCompletedEventHandler(object sender, GetUserPreferencePropertyValueCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterCargosPessoaCompletedEventHandler(object sender, ObterCargosPessoaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterIdPessoaCompletedEventHandler(object sender, ObterIdPessoaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterNomeOrganizacaoPessoaCompletedEventHandler(object sender, ObterNomeOrganizacaoPessoaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterNumAcordosComOrganizacoesConvencionadasCompletedEventHandler(object sender, ObterNumAcordosComOrganizacoesConvencionadasCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPatologiasFrequentesUtilizadorCompletedEventHandler(object sender, ObterPatologiasFrequentesUtilizadorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPerfisAcessiveisCompletedEventHandler(object sender, ObterPerfisAcessiveisCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPkUtilizadorCompletedEventHandler(object sender, ObterPkUtilizadorCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterSalasEsperaCompletedEventHandler(object sender, ObterSalasEsperaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ReplicarAcordoOrganizacoesConvencionadasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ReplicarConfiguracaoResumoClinicoUtilizadorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ReplicarRegistosFrequentesUtilizadorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetUserPreferencePropertiesValuesCompletedEventHandler(object sender, SetUserPreferencePropertiesValuesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetUserPreferencePropertyValueCompletedEventHandler(object sender, SetUserPreferencePropertyValueCompletedEventArgs e);

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [XmlType(Namespace = "http://www.garvatec.example/configuracaoutilizadores/")]
    public enum TipoRegistoFrequente : int
    {
        Actos = 0,
        Intervencoes = 1,
        Patologias = 2,
    }

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidarRegrasAutenticacaoActiveDirectoryCompletedEventHandler(object sender, ValidarRegrasAutenticacaoActiveDirectoryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidarUsernameJaExistenteCompletedEventHandler(object sender, ValidarUsernameJaExistenteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaRemocaoUtilizadorCompletedEventHandler(object sender, VerificaRemocaoUtilizadorCompletedEventArgs e);
}
