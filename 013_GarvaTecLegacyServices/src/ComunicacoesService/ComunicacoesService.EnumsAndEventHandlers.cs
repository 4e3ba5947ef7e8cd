using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.ComunicacoesService
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/comunicacoes/")]
    public enum AttachmentContentTypeEnum : int
    {
        PDF = 0,
        RTF = 1,
        ZIP = 2,
        GIF = 3,
        JPG = 4,
        TXT = 5,
        HTML = 6,
        XML = 7,
        TIF = 8,
        BINARY = 9,
    }

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void DeletePendingMessageCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void DeleteRelatedMessagesCompletedEventHandler(object sender, DeleteRelatedMessagesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void EnviarNotificacaoCompletedEventHandler(object sender, EnviarNotificacaoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void EnvioNotificacaoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSAgendasAbrangidasCompletedEventHandler(object sender, ObterDSAgendasAbrangidasCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSAgendasAbrangidasPorRegraAgendaCompletedEventHandler(object sender, ObterDSAgendasAbrangidasPorRegraAgendaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSConfiguracaoEnviosCompletedEventHandler(object sender, ObterDSConfiguracaoEnviosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSInfoCodigosPersonalizacaoCompletedEventHandler(object sender, ObterDSInfoCodigosPersonalizacaoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSMensagensEnviadasCompletedEventHandler(object sender, ObterDSMensagensEnviadasCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSMensagensEnviadasFiltradoCompletedEventHandler(object sender, ObterDSMensagensEnviadasFiltradoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSMensagensEnviadasUtenteTipoCompletedEventHandler(object sender, ObterDSMensagensEnviadasUtenteTipoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSMensagensPorEnviarCompletedEventHandler(object sender, ObterDSMensagensPorEnviarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSMomentosEnvioCompletedEventHandler(object sender, ObterDSMomentosEnvioCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ProcessaMensagemEnvioResultadoExameMTCompletedEventHandler(object sender, ProcessaMensagemEnvioResultadoExameMTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void SendEmailMessageCompletedEventHandler(object sender, SendEmailMessageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void SendEmailMessageWithIssuedDocumentCompletedEventHandler(object sender, SendEmailMessageWithIssuedDocumentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void SendMessageToPatientsGroupCompletedEventHandler(object sender, SendMessageToPatientsGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void SendSmsMessageCompletedEventHandler(object sender, SendSmsMessageCompletedEventArgs e);

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/comunicacoes/")]
    public enum TiposMensagemSMSEmail : int
    {
        EnvioManual = 0,
        ProximidadeMarcacaoAgenda = 1,
        AccaoMarcacaoConsulta = 2,
        AccaoTransferenciaConsulta = 3,
        AccaoDesmarcacaoConsulta = 4,
        RealizacaoTarefaRenovacaoReceituario = 5,
        RealizacaoTarefaEmissaoRequisicaoAnalisesMCDTs = 6,
        RealizacaoTarefaGuiaReferenciacao = 7,
        RealizacaoTarefaPedidoDocumento = 8,
        AniversariosDosUtentes = 9,
        AniversariosPessoasDaOrganizacao = 10,
        AccaoDeConvocatoriaParaExameMedicoMedicinaTrabalhoTrabalhador = 11,
        AccaoDeConvocatoriaParaExameMedicoMedicinaTrabalhoHierarquia = 12,
        RecusaTarefaRenovacaoReceituario = 13,
        RecusaTarefaEmissaoRequisicaoAnalisesMCDTs = 14,
        RecusaTarefaGuiaReferenciacao = 15,
        RecusaTarefaPedidoDocumento = 16,
        EnvioManualDeNotificacao = 17,
        ComunicacaoIncapacidades = 18,
        FaltaConsulta = 19,
        FaltaExameMT = 20,
        DesmarcacaoExameMTTrabalhador = 21,
        DesmarcacaoExameMTHierarquia = 22,
        TransferenciaExameMTTrabalhador = 23,
        TransferenciaExameMTHierarquia = 24,
        ConvocatoriasUtentes = 25,
        EnvioResultadosMCDTs = 26,
        EnvioRelatorioViaEmailMT = 27,
        EnvioResultadoExameMTParaTrabalhador = 28,
        EnvioResultadoExameMTParaHierarquia = 29,
        EnvioResultadoExameMTParaTecnicoHST = 30,
        EnvioDiarioPlanoTrabalhos = 31,
        EnvioFaturaUtente = 32,
        EnvioNotificacaoDividaUtente = 33,
        AccaoMarcacaoTeleconsulta = 34,
        AccaoConclusaoTeleconsulta = 35,
        AccaoConclusaoTeleconsultaReceita = 36,
    }
}
