#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ComunicacoesService {
    using System.Diagnostics;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ComunicacoesServiceSoap", Namespace="http://www.garvatec.net/comunicacoes/")]
    public class ComunicacoesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback ObterDSConfiguracaoEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSConfiguracaoEnviosOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviarNotificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSMensagensPorEnviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMensagensPorEnviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMensagensEnviadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMensagensEnviadasFiltradoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMomentosEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSMomentosEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInfoCodigosPersonalizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAgendasAbrangidasPorRegraAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAgendasAbrangidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAgendasAbrangidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMensagensEnviadasUtenteTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessaMensagemEnvioResultadoExameMTOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvioNotificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageToPatientsGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePendingMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRelatedMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSmsMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailMessageWithIssuedDocumentOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public ComunicacoesService() {
            this.Url = Properties.Settings.Default.GarvaTec_LegacyServices_ComunicacoesService_ComunicacoesService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ObterDSConfiguracaoEnviosCompletedEventHandler ObterDSConfiguracaoEnviosCompleted;
        
        public event ActualizarDSConfiguracaoEnviosCompletedEventHandler ActualizarDSConfiguracaoEnviosCompleted;
        
        public event EnviarNotificacaoCompletedEventHandler EnviarNotificacaoCompleted;
        
        public event ActualizarDSMensagensPorEnviarCompletedEventHandler ActualizarDSMensagensPorEnviarCompleted;
        
        public event ObterDSMensagensPorEnviarCompletedEventHandler ObterDSMensagensPorEnviarCompleted;
        
        public event ObterDSMensagensEnviadasCompletedEventHandler ObterDSMensagensEnviadasCompleted;
        
        public event ObterDSMensagensEnviadasFiltradoCompletedEventHandler ObterDSMensagensEnviadasFiltradoCompleted;
        
        public event ObterDSMomentosEnvioCompletedEventHandler ObterDSMomentosEnvioCompleted;
        
        public event ActualizarDSMomentosEnvioCompletedEventHandler ActualizarDSMomentosEnvioCompleted;
        
        public event ObterDSInfoCodigosPersonalizacaoCompletedEventHandler ObterDSInfoCodigosPersonalizacaoCompleted;
        
        public event ObterDSAgendasAbrangidasPorRegraAgendaCompletedEventHandler ObterDSAgendasAbrangidasPorRegraAgendaCompleted;
        
        public event ObterDSAgendasAbrangidasCompletedEventHandler ObterDSAgendasAbrangidasCompleted;
        
        public event ActualizarDSAgendasAbrangidasCompletedEventHandler ActualizarDSAgendasAbrangidasCompleted;
        
        public event ObterDSMensagensEnviadasUtenteTipoCompletedEventHandler ObterDSMensagensEnviadasUtenteTipoCompleted;
        
        public event ProcessaMensagemEnvioResultadoExameMTCompletedEventHandler ProcessaMensagemEnvioResultadoExameMTCompleted;
        
        public event EnvioNotificacaoCompletedEventHandler EnvioNotificacaoCompleted;
        
        public event SendMessageToPatientsGroupCompletedEventHandler SendMessageToPatientsGroupCompleted;
        
        public event DeletePendingMessageCompletedEventHandler DeletePendingMessageCompleted;
        
        public event DeleteRelatedMessagesCompletedEventHandler DeleteRelatedMessagesCompleted;
        
        public event SendEmailMessageCompletedEventHandler SendEmailMessageCompleted;
        
        public event SendSmsMessageCompletedEventHandler SendSmsMessageCompleted;
        
        public event SendEmailMessageWithIssuedDocumentCompletedEventHandler SendEmailMessageWithIssuedDocumentCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSConfiguracaoEnvios", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConfiguracaoEnvios ObterDSConfiguracaoEnvios(System.Guid PkOrganizacao) {
            object[] results = this.Invoke("ObterDSConfiguracaoEnvios", new object[] {
                        PkOrganizacao});
            return ((DSConfiguracaoEnvios)(results[0]));
        }

        public void ObterDSConfiguracaoEnviosAsync(System.Guid PkOrganizacao) {
            this.ObterDSConfiguracaoEnviosAsync(PkOrganizacao, null);
        }
        
        public void ObterDSConfiguracaoEnviosAsync(System.Guid PkOrganizacao, object userState) {
            if ((this.ObterDSConfiguracaoEnviosOperationCompleted == null)) {
                this.ObterDSConfiguracaoEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConfiguracaoEnviosOperationCompleted);
            }
            this.InvokeAsync("ObterDSConfiguracaoEnvios", new object[] {
                        PkOrganizacao}, this.ObterDSConfiguracaoEnviosOperationCompleted, userState);
        }

        private void OnObterDSConfiguracaoEnviosOperationCompleted(object arg) {
            if ((this.ObterDSConfiguracaoEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSConfiguracaoEnviosCompleted(this, new ObterDSConfiguracaoEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ActualizarDSConfiguracaoEnvios", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSConfiguracaoEnvios(DSConfiguracaoEnvios ds) {
            object[] results = this.Invoke("ActualizarDSConfiguracaoEnvios", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        public void ActualizarDSConfiguracaoEnviosAsync(DSConfiguracaoEnvios ds) {
            this.ActualizarDSConfiguracaoEnviosAsync(ds, null);
        }
        
        public void ActualizarDSConfiguracaoEnviosAsync(DSConfiguracaoEnvios ds, object userState) {
            if ((this.ActualizarDSConfiguracaoEnviosOperationCompleted == null)) {
                this.ActualizarDSConfiguracaoEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSConfiguracaoEnviosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSConfiguracaoEnvios", new object[] {
                        ds}, this.ActualizarDSConfiguracaoEnviosOperationCompleted, userState);
        }
        
        private void OnActualizarDSConfiguracaoEnviosOperationCompleted(object arg) {
            if ((this.ActualizarDSConfiguracaoEnviosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSConfiguracaoEnviosCompleted(this, new ActualizarDSConfiguracaoEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/EnviarNotificacao", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EnviarNotificacao(TiposMensagemSMSEmail TipoMensagem, long Np_utente, string Nome_utente, bool mensagem_automatica, string texto_mensagem_sms, string texto_mensagem_email, string titulo_mensagem_email, string enviada_por, System.Guid registo_associado, long telemovel, string endereco_email, System.Guid pk_organizacao, bool enviar_sms, bool enviar_email, string Endereco_Anexo_Servidor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IdAssuntoSMS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IdAssuntoMail, DSFicheirosAnexos dsAnexos) {
            object[] results = this.Invoke("EnviarNotificacao", new object[] {
                        TipoMensagem,
                        Np_utente,
                        Nome_utente,
                        mensagem_automatica,
                        texto_mensagem_sms,
                        texto_mensagem_email,
                        titulo_mensagem_email,
                        enviada_por,
                        registo_associado,
                        telemovel,
                        endereco_email,
                        pk_organizacao,
                        enviar_sms,
                        enviar_email,
                        Endereco_Anexo_Servidor,
                        IdAssuntoSMS,
                        IdAssuntoMail,
                        dsAnexos});
            return ((bool)(results[0]));
        }

        public void EnviarNotificacaoAsync(TiposMensagemSMSEmail TipoMensagem, long Np_utente, string Nome_utente, bool mensagem_automatica, string texto_mensagem_sms, string texto_mensagem_email, string titulo_mensagem_email, string enviada_por, System.Guid registo_associado, long telemovel, string endereco_email, System.Guid pk_organizacao, bool enviar_sms, bool enviar_email, string Endereco_Anexo_Servidor, System.Nullable<int> IdAssuntoSMS, System.Nullable<int> IdAssuntoMail, DSFicheirosAnexos dsAnexos) {
            this.EnviarNotificacaoAsync(TipoMensagem, Np_utente, Nome_utente, mensagem_automatica, texto_mensagem_sms, texto_mensagem_email, titulo_mensagem_email, enviada_por, registo_associado, telemovel, endereco_email, pk_organizacao, enviar_sms, enviar_email, Endereco_Anexo_Servidor, IdAssuntoSMS, IdAssuntoMail, dsAnexos, null);
        }
        
        public void EnviarNotificacaoAsync(TiposMensagemSMSEmail TipoMensagem, long Np_utente, string Nome_utente, bool mensagem_automatica, string texto_mensagem_sms, string texto_mensagem_email, string titulo_mensagem_email, string enviada_por, System.Guid registo_associado, long telemovel, string endereco_email, System.Guid pk_organizacao, bool enviar_sms, bool enviar_email, string Endereco_Anexo_Servidor, System.Nullable<int> IdAssuntoSMS, System.Nullable<int> IdAssuntoMail, DSFicheirosAnexos dsAnexos, object userState) {
            if ((this.EnviarNotificacaoOperationCompleted == null)) {
                this.EnviarNotificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviarNotificacaoOperationCompleted);
            }
            this.InvokeAsync("EnviarNotificacao", new object[] {
                        TipoMensagem,
                        Np_utente,
                        Nome_utente,
                        mensagem_automatica,
                        texto_mensagem_sms,
                        texto_mensagem_email,
                        titulo_mensagem_email,
                        enviada_por,
                        registo_associado,
                        telemovel,
                        endereco_email,
                        pk_organizacao,
                        enviar_sms,
                        enviar_email,
                        Endereco_Anexo_Servidor,
                        IdAssuntoSMS,
                        IdAssuntoMail,
                        dsAnexos}, this.EnviarNotificacaoOperationCompleted, userState);
        }
        
        private void OnEnviarNotificacaoOperationCompleted(object arg) {
            if ((this.EnviarNotificacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviarNotificacaoCompleted(this, new EnviarNotificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ActualizarDSMensagensPorEnviar", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSMensagensPorEnviar(DSMensagensPorEnviar dsMensagens, DSFicheirosAnexos dsAnexos) {
            object[] results = this.Invoke("ActualizarDSMensagensPorEnviar", new object[] {
                        dsMensagens,
                        dsAnexos});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSMensagensPorEnviarAsync(DSMensagensPorEnviar dsMensagens, DSFicheirosAnexos dsAnexos) {
            this.ActualizarDSMensagensPorEnviarAsync(dsMensagens, dsAnexos, null);
        }
        
        public void ActualizarDSMensagensPorEnviarAsync(DSMensagensPorEnviar dsMensagens, DSFicheirosAnexos dsAnexos, object userState) {
            if ((this.ActualizarDSMensagensPorEnviarOperationCompleted == null)) {
                this.ActualizarDSMensagensPorEnviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSMensagensPorEnviarOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSMensagensPorEnviar", new object[] {
                        dsMensagens,
                        dsAnexos}, this.ActualizarDSMensagensPorEnviarOperationCompleted, userState);
        }
        
        private void OnActualizarDSMensagensPorEnviarOperationCompleted(object arg) {
            if ((this.ActualizarDSMensagensPorEnviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSMensagensPorEnviarCompleted(this, new ActualizarDSMensagensPorEnviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSMensagensPorEnviar", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMensagensPorEnviar ObterDSMensagensPorEnviar(System.Guid PkOrganizacao) {
            object[] results = this.Invoke("ObterDSMensagensPorEnviar", new object[] {
                        PkOrganizacao});
            return ((DSMensagensPorEnviar)(results[0]));
        }
        
        public void ObterDSMensagensPorEnviarAsync(System.Guid PkOrganizacao) {
            this.ObterDSMensagensPorEnviarAsync(PkOrganizacao, null);
        }
        
        public void ObterDSMensagensPorEnviarAsync(System.Guid PkOrganizacao, object userState) {
            if ((this.ObterDSMensagensPorEnviarOperationCompleted == null)) {
                this.ObterDSMensagensPorEnviarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMensagensPorEnviarOperationCompleted);
            }
            this.InvokeAsync("ObterDSMensagensPorEnviar", new object[] {
                        PkOrganizacao}, this.ObterDSMensagensPorEnviarOperationCompleted, userState);
        }
        
        private void OnObterDSMensagensPorEnviarOperationCompleted(object arg) {
            if ((this.ObterDSMensagensPorEnviarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMensagensPorEnviarCompleted(this, new ObterDSMensagensPorEnviarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSMensagensEnviadas", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMensagensEnviadas ObterDSMensagensEnviadas(System.Guid PkOrganizacao) {
            object[] results = this.Invoke("ObterDSMensagensEnviadas", new object[] {
                        PkOrganizacao});
            return ((DSMensagensEnviadas)(results[0]));
        }
        
        public void ObterDSMensagensEnviadasAsync(System.Guid PkOrganizacao) {
            this.ObterDSMensagensEnviadasAsync(PkOrganizacao, null);
        }
        
        public void ObterDSMensagensEnviadasAsync(System.Guid PkOrganizacao, object userState) {
            if ((this.ObterDSMensagensEnviadasOperationCompleted == null)) {
                this.ObterDSMensagensEnviadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMensagensEnviadasOperationCompleted);
            }
            this.InvokeAsync("ObterDSMensagensEnviadas", new object[] {
                        PkOrganizacao}, this.ObterDSMensagensEnviadasOperationCompleted, userState);
        }
        
        private void OnObterDSMensagensEnviadasOperationCompleted(object arg) {
            if ((this.ObterDSMensagensEnviadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMensagensEnviadasCompleted(this, new ObterDSMensagensEnviadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSMensagensEnviadasFiltrado", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMensagensEnviadas ObterDSMensagensEnviadasFiltrado(System.DateTime Data_inicio, System.DateTime Data_fim, System.Guid PkOrganizacao) {
            object[] results = this.Invoke("ObterDSMensagensEnviadasFiltrado", new object[] {
                        Data_inicio,
                        Data_fim,
                        PkOrganizacao});
            return ((DSMensagensEnviadas)(results[0]));
        }
        
        public void ObterDSMensagensEnviadasFiltradoAsync(System.DateTime Data_inicio, System.DateTime Data_fim, System.Guid PkOrganizacao) {
            this.ObterDSMensagensEnviadasFiltradoAsync(Data_inicio, Data_fim, PkOrganizacao, null);
        }
        
        public void ObterDSMensagensEnviadasFiltradoAsync(System.DateTime Data_inicio, System.DateTime Data_fim, System.Guid PkOrganizacao, object userState) {
            if ((this.ObterDSMensagensEnviadasFiltradoOperationCompleted == null)) {
                this.ObterDSMensagensEnviadasFiltradoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMensagensEnviadasFiltradoOperationCompleted);
            }
            this.InvokeAsync("ObterDSMensagensEnviadasFiltrado", new object[] {
                        Data_inicio,
                        Data_fim,
                        PkOrganizacao}, this.ObterDSMensagensEnviadasFiltradoOperationCompleted, userState);
        }
        
        private void OnObterDSMensagensEnviadasFiltradoOperationCompleted(object arg) {
            if ((this.ObterDSMensagensEnviadasFiltradoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMensagensEnviadasFiltradoCompleted(this, new ObterDSMensagensEnviadasFiltradoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSMomentosEnvio", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMomentosEnvio ObterDSMomentosEnvio(System.Guid PkConfiguracao) {
            object[] results = this.Invoke("ObterDSMomentosEnvio", new object[] {
                        PkConfiguracao});
            return ((DSMomentosEnvio)(results[0]));
        }
        
        public void ObterDSMomentosEnvioAsync(System.Guid PkConfiguracao) {
            this.ObterDSMomentosEnvioAsync(PkConfiguracao, null);
        }
        
        public void ObterDSMomentosEnvioAsync(System.Guid PkConfiguracao, object userState) {
            if ((this.ObterDSMomentosEnvioOperationCompleted == null)) {
                this.ObterDSMomentosEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMomentosEnvioOperationCompleted);
            }
            this.InvokeAsync("ObterDSMomentosEnvio", new object[] {
                        PkConfiguracao}, this.ObterDSMomentosEnvioOperationCompleted, userState);
        }
        
        private void OnObterDSMomentosEnvioOperationCompleted(object arg) {
            if ((this.ObterDSMomentosEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMomentosEnvioCompleted(this, new ObterDSMomentosEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ActualizarDSMomentosEnvio", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSMomentosEnvio(DSMomentosEnvio ds) {
            object[] results = this.Invoke("ActualizarDSMomentosEnvio", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        public void ActualizarDSMomentosEnvioAsync(DSMomentosEnvio ds) {
            this.ActualizarDSMomentosEnvioAsync(ds, null);
        }
        
        public void ActualizarDSMomentosEnvioAsync(DSMomentosEnvio ds, object userState) {
            if ((this.ActualizarDSMomentosEnvioOperationCompleted == null)) {
                this.ActualizarDSMomentosEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSMomentosEnvioOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSMomentosEnvio", new object[] {
                        ds}, this.ActualizarDSMomentosEnvioOperationCompleted, userState);
        }
        
        private void OnActualizarDSMomentosEnvioOperationCompleted(object arg) {
            if ((this.ActualizarDSMomentosEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSMomentosEnvioCompleted(this, new ActualizarDSMomentosEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSInfoCodigosPersonalizacao", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSInfoCodigosPersonalizacao ObterDSInfoCodigosPersonalizacao() {
            object[] results = this.Invoke("ObterDSInfoCodigosPersonalizacao", new object[0]);
            return ((DSInfoCodigosPersonalizacao)(results[0]));
        }
        
        public void ObterDSInfoCodigosPersonalizacaoAsync() {
            this.ObterDSInfoCodigosPersonalizacaoAsync(null);
        }
        
        public void ObterDSInfoCodigosPersonalizacaoAsync(object userState) {
            if ((this.ObterDSInfoCodigosPersonalizacaoOperationCompleted == null)) {
                this.ObterDSInfoCodigosPersonalizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInfoCodigosPersonalizacaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSInfoCodigosPersonalizacao", new object[0], this.ObterDSInfoCodigosPersonalizacaoOperationCompleted, userState);
        }
        
        private void OnObterDSInfoCodigosPersonalizacaoOperationCompleted(object arg) {
            if ((this.ObterDSInfoCodigosPersonalizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSInfoCodigosPersonalizacaoCompleted(this, new ObterDSInfoCodigosPersonalizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSAgendasAbrangidasPorRegraAgenda", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAgendasAbrangidas ObterDSAgendasAbrangidasPorRegraAgenda(System.Guid PkAgenda, int TipoMensagem) {
            object[] results = this.Invoke("ObterDSAgendasAbrangidasPorRegraAgenda", new object[] {
                        PkAgenda,
                        TipoMensagem});
            return ((DSAgendasAbrangidas)(results[0]));
        }
        
        public void ObterDSAgendasAbrangidasPorRegraAgendaAsync(System.Guid PkAgenda, int TipoMensagem) {
            this.ObterDSAgendasAbrangidasPorRegraAgendaAsync(PkAgenda, TipoMensagem, null);
        }
        
        public void ObterDSAgendasAbrangidasPorRegraAgendaAsync(System.Guid PkAgenda, int TipoMensagem, object userState) {
            if ((this.ObterDSAgendasAbrangidasPorRegraAgendaOperationCompleted == null)) {
                this.ObterDSAgendasAbrangidasPorRegraAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAgendasAbrangidasPorRegraAgendaOperationCompleted);
            }
            this.InvokeAsync("ObterDSAgendasAbrangidasPorRegraAgenda", new object[] {
                        PkAgenda,
                        TipoMensagem}, this.ObterDSAgendasAbrangidasPorRegraAgendaOperationCompleted, userState);
        }
        
        private void OnObterDSAgendasAbrangidasPorRegraAgendaOperationCompleted(object arg) {
            if ((this.ObterDSAgendasAbrangidasPorRegraAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAgendasAbrangidasPorRegraAgendaCompleted(this, new ObterDSAgendasAbrangidasPorRegraAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSAgendasAbrangidas", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAgendasAbrangidas ObterDSAgendasAbrangidas(System.Guid PkRegra) {
            object[] results = this.Invoke("ObterDSAgendasAbrangidas", new object[] {
                        PkRegra});
            return ((DSAgendasAbrangidas)(results[0]));
        }
        
        public void ObterDSAgendasAbrangidasAsync(System.Guid PkRegra) {
            this.ObterDSAgendasAbrangidasAsync(PkRegra, null);
        }
        
        public void ObterDSAgendasAbrangidasAsync(System.Guid PkRegra, object userState) {
            if ((this.ObterDSAgendasAbrangidasOperationCompleted == null)) {
                this.ObterDSAgendasAbrangidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAgendasAbrangidasOperationCompleted);
            }
            this.InvokeAsync("ObterDSAgendasAbrangidas", new object[] {
                        PkRegra}, this.ObterDSAgendasAbrangidasOperationCompleted, userState);
        }
        
        private void OnObterDSAgendasAbrangidasOperationCompleted(object arg) {
            if ((this.ObterDSAgendasAbrangidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAgendasAbrangidasCompleted(this, new ObterDSAgendasAbrangidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ActualizarDSAgendasAbrangidas", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSAgendasAbrangidas(DSAgendasAbrangidas ds) {
            object[] results = this.Invoke("ActualizarDSAgendasAbrangidas", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        public void ActualizarDSAgendasAbrangidasAsync(DSAgendasAbrangidas ds) {
            this.ActualizarDSAgendasAbrangidasAsync(ds, null);
        }
        
        public void ActualizarDSAgendasAbrangidasAsync(DSAgendasAbrangidas ds, object userState) {
            if ((this.ActualizarDSAgendasAbrangidasOperationCompleted == null)) {
                this.ActualizarDSAgendasAbrangidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAgendasAbrangidasOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAgendasAbrangidas", new object[] {
                        ds}, this.ActualizarDSAgendasAbrangidasOperationCompleted, userState);
        }
        
        private void OnActualizarDSAgendasAbrangidasOperationCompleted(object arg) {
            if ((this.ActualizarDSAgendasAbrangidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAgendasAbrangidasCompleted(this, new ActualizarDSAgendasAbrangidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ObterDSMensagensEnviadasUtenteTipo", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMensagensEnviadas ObterDSMensagensEnviadasUtenteTipo(System.Guid PkOrganizacao, System.Guid PkUtente, int PkTipo, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSMensagensEnviadasUtenteTipo", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkTipo,
                        btgDetail});
            return ((DSMensagensEnviadas)(results[0]));
        }
        
        public void ObterDSMensagensEnviadasUtenteTipoAsync(System.Guid PkOrganizacao, System.Guid PkUtente, int PkTipo, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSMensagensEnviadasUtenteTipoAsync(PkOrganizacao, PkUtente, PkTipo, btgDetail, null);
        }
        
        public void ObterDSMensagensEnviadasUtenteTipoAsync(System.Guid PkOrganizacao, System.Guid PkUtente, int PkTipo, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSMensagensEnviadasUtenteTipoOperationCompleted == null)) {
                this.ObterDSMensagensEnviadasUtenteTipoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMensagensEnviadasUtenteTipoOperationCompleted);
            }
            this.InvokeAsync("ObterDSMensagensEnviadasUtenteTipo", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkTipo,
                        btgDetail}, this.ObterDSMensagensEnviadasUtenteTipoOperationCompleted, userState);
        }
        
        private void OnObterDSMensagensEnviadasUtenteTipoOperationCompleted(object arg) {
            if ((this.ObterDSMensagensEnviadasUtenteTipoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMensagensEnviadasUtenteTipoCompleted(this, new ObterDSMensagensEnviadasUtenteTipoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/ProcessaMensagemEnvioResultadoExameMT", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ProcessaMensagemEnvioResultadoExameMT(System.Guid pkExame, ref string msg_mail, ref string msg_sms) {
            object[] results = this.Invoke("ProcessaMensagemEnvioResultadoExameMT", new object[] {
                        pkExame,
                        msg_mail,
                        msg_sms});
            msg_mail = ((string)(results[0]));
            msg_sms = ((string)(results[1]));
        }
        
        public void ProcessaMensagemEnvioResultadoExameMTAsync(System.Guid pkExame, string msg_mail, string msg_sms) {
            this.ProcessaMensagemEnvioResultadoExameMTAsync(pkExame, msg_mail, msg_sms, null);
        }
        
        public void ProcessaMensagemEnvioResultadoExameMTAsync(System.Guid pkExame, string msg_mail, string msg_sms, object userState) {
            if ((this.ProcessaMensagemEnvioResultadoExameMTOperationCompleted == null)) {
                this.ProcessaMensagemEnvioResultadoExameMTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessaMensagemEnvioResultadoExameMTOperationCompleted);
            }
            this.InvokeAsync("ProcessaMensagemEnvioResultadoExameMT", new object[] {
                        pkExame,
                        msg_mail,
                        msg_sms}, this.ProcessaMensagemEnvioResultadoExameMTOperationCompleted, userState);
        }
        
        private void OnProcessaMensagemEnvioResultadoExameMTOperationCompleted(object arg) {
            if ((this.ProcessaMensagemEnvioResultadoExameMTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessaMensagemEnvioResultadoExameMTCompleted(this, new ProcessaMensagemEnvioResultadoExameMTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/EnvioNotificacao", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnvioNotificacao(TiposMensagemSMSEmail TipoMensagem, System.Guid PkOrganizacao, string NomeRemetente, System.Guid PkMarcacao, System.Guid PkUtente, DadosNotificacoes DadosNotificacao, bool SMSActivos, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> DataEnvio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> DataOriginalMarcacao, DSFicheirosAnexos dsAnexos) {
            this.Invoke("EnvioNotificacao", new object[] {
                        TipoMensagem,
                        PkOrganizacao,
                        NomeRemetente,
                        PkMarcacao,
                        PkUtente,
                        DadosNotificacao,
                        SMSActivos,
                        DataEnvio,
                        DataOriginalMarcacao,
                        dsAnexos});
        }
        
        public void EnvioNotificacaoAsync(TiposMensagemSMSEmail TipoMensagem, System.Guid PkOrganizacao, string NomeRemetente, System.Guid PkMarcacao, System.Guid PkUtente, DadosNotificacoes DadosNotificacao, bool SMSActivos, System.Nullable<System.DateTime> DataEnvio, System.Nullable<System.DateTime> DataOriginalMarcacao, DSFicheirosAnexos dsAnexos) {
            this.EnvioNotificacaoAsync(TipoMensagem, PkOrganizacao, NomeRemetente, PkMarcacao, PkUtente, DadosNotificacao, SMSActivos, DataEnvio, DataOriginalMarcacao, dsAnexos, null);
        }
        
        public void EnvioNotificacaoAsync(TiposMensagemSMSEmail TipoMensagem, System.Guid PkOrganizacao, string NomeRemetente, System.Guid PkMarcacao, System.Guid PkUtente, DadosNotificacoes DadosNotificacao, bool SMSActivos, System.Nullable<System.DateTime> DataEnvio, System.Nullable<System.DateTime> DataOriginalMarcacao, DSFicheirosAnexos dsAnexos, object userState) {
            if ((this.EnvioNotificacaoOperationCompleted == null)) {
                this.EnvioNotificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvioNotificacaoOperationCompleted);
            }
            this.InvokeAsync("EnvioNotificacao", new object[] {
                        TipoMensagem,
                        PkOrganizacao,
                        NomeRemetente,
                        PkMarcacao,
                        PkUtente,
                        DadosNotificacao,
                        SMSActivos,
                        DataEnvio,
                        DataOriginalMarcacao,
                        dsAnexos}, this.EnvioNotificacaoOperationCompleted, userState);
        }
        
        private void OnEnvioNotificacaoOperationCompleted(object arg) {
            if ((this.EnvioNotificacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvioNotificacaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/SendMessageToPatientsGroup", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMessageToPatientsGroup(string texto_mensagem_sms, string texto_mensagem_email, string titulo_mensagem_email, System.Guid[] pksUtentesGrupo, TiposMensagemSMSEmail tipoMensagem, string nomeAbreviado, System.Guid pkRegistoAssociado, System.Guid pkOrganizacao, bool sms, bool email, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IdAssuntoSMS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IdAssuntoMail, DSFicheirosAnexos anexos) {
            object[] results = this.Invoke("SendMessageToPatientsGroup", new object[] {
                        texto_mensagem_sms,
                        texto_mensagem_email,
                        titulo_mensagem_email,
                        pksUtentesGrupo,
                        tipoMensagem,
                        nomeAbreviado,
                        pkRegistoAssociado,
                        pkOrganizacao,
                        sms,
                        email,
                        IdAssuntoSMS,
                        IdAssuntoMail,
                        anexos});
            return ((bool)(results[0]));
        }
        
        public void SendMessageToPatientsGroupAsync(string texto_mensagem_sms, string texto_mensagem_email, string titulo_mensagem_email, System.Guid[] pksUtentesGrupo, TiposMensagemSMSEmail tipoMensagem, string nomeAbreviado, System.Guid pkRegistoAssociado, System.Guid pkOrganizacao, bool sms, bool email, System.Nullable<int> IdAssuntoSMS, System.Nullable<int> IdAssuntoMail, DSFicheirosAnexos anexos) {
            this.SendMessageToPatientsGroupAsync(texto_mensagem_sms, texto_mensagem_email, titulo_mensagem_email, pksUtentesGrupo, tipoMensagem, nomeAbreviado, pkRegistoAssociado, pkOrganizacao, sms, email, IdAssuntoSMS, IdAssuntoMail, anexos, null);
        }
        
        public void SendMessageToPatientsGroupAsync(string texto_mensagem_sms, string texto_mensagem_email, string titulo_mensagem_email, System.Guid[] pksUtentesGrupo, TiposMensagemSMSEmail tipoMensagem, string nomeAbreviado, System.Guid pkRegistoAssociado, System.Guid pkOrganizacao, bool sms, bool email, System.Nullable<int> IdAssuntoSMS, System.Nullable<int> IdAssuntoMail, DSFicheirosAnexos anexos, object userState) {
            if ((this.SendMessageToPatientsGroupOperationCompleted == null)) {
                this.SendMessageToPatientsGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageToPatientsGroupOperationCompleted);
            }
            this.InvokeAsync("SendMessageToPatientsGroup", new object[] {
                        texto_mensagem_sms,
                        texto_mensagem_email,
                        titulo_mensagem_email,
                        pksUtentesGrupo,
                        tipoMensagem,
                        nomeAbreviado,
                        pkRegistoAssociado,
                        pkOrganizacao,
                        sms,
                        email,
                        IdAssuntoSMS,
                        IdAssuntoMail,
                        anexos}, this.SendMessageToPatientsGroupOperationCompleted, userState);
        }
        
        private void OnSendMessageToPatientsGroupOperationCompleted(object arg) {
            if ((this.SendMessageToPatientsGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageToPatientsGroupCompleted(this, new SendMessageToPatientsGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/DeletePendingMessage", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePendingMessage(System.Guid pkMessage) {
            this.Invoke("DeletePendingMessage", new object[] {
                        pkMessage});
        }
        
        public void DeletePendingMessageAsync(System.Guid pkMessage) {
            this.DeletePendingMessageAsync(pkMessage, null);
        }
        
        public void DeletePendingMessageAsync(System.Guid pkMessage, object userState) {
            if ((this.DeletePendingMessageOperationCompleted == null)) {
                this.DeletePendingMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePendingMessageOperationCompleted);
            }
            this.InvokeAsync("DeletePendingMessage", new object[] {
                        pkMessage}, this.DeletePendingMessageOperationCompleted, userState);
        }
        
        private void OnDeletePendingMessageOperationCompleted(object arg) {
            if ((this.DeletePendingMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePendingMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/DeleteRelatedMessages", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteRelatedMessages(System.Guid PkRegisto) {
            object[] results = this.Invoke("DeleteRelatedMessages", new object[] {
                        PkRegisto});
            return ((bool)(results[0]));
        }
        
        public void DeleteRelatedMessagesAsync(System.Guid PkRegisto) {
            this.DeleteRelatedMessagesAsync(PkRegisto, null);
        }
        
        public void DeleteRelatedMessagesAsync(System.Guid PkRegisto, object userState) {
            if ((this.DeleteRelatedMessagesOperationCompleted == null)) {
                this.DeleteRelatedMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRelatedMessagesOperationCompleted);
            }
            this.InvokeAsync("DeleteRelatedMessages", new object[] {
                        PkRegisto}, this.DeleteRelatedMessagesOperationCompleted, userState);
        }
        
        private void OnDeleteRelatedMessagesOperationCompleted(object arg) {
            if ((this.DeleteRelatedMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRelatedMessagesCompleted(this, new DeleteRelatedMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/SendEmailMessage", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendEmailMessage(System.Guid userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> patientId, string emailAddress, string emailMsg, string emailTitle, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkMailSubject, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkSmsSubject, Anexo[] attachments, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> organizationId) {
            object[] results = this.Invoke("SendEmailMessage", new object[] {
                        userId,
                        patientId,
                        emailAddress,
                        emailMsg,
                        emailTitle,
                        PkMailSubject,
                        PkSmsSubject,
                        attachments,
                        organizationId});
            return ((bool)(results[0]));
        }
        
        public void SendEmailMessageAsync(System.Guid userId, System.Nullable<System.Guid> patientId, string emailAddress, string emailMsg, string emailTitle, System.Nullable<int> PkMailSubject, System.Nullable<int> PkSmsSubject, Anexo[] attachments, System.Nullable<int> organizationId) {
            this.SendEmailMessageAsync(userId, patientId, emailAddress, emailMsg, emailTitle, PkMailSubject, PkSmsSubject, attachments, organizationId, null);
        }
        
        public void SendEmailMessageAsync(System.Guid userId, System.Nullable<System.Guid> patientId, string emailAddress, string emailMsg, string emailTitle, System.Nullable<int> PkMailSubject, System.Nullable<int> PkSmsSubject, Anexo[] attachments, System.Nullable<int> organizationId, object userState) {
            if ((this.SendEmailMessageOperationCompleted == null)) {
                this.SendEmailMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailMessageOperationCompleted);
            }
            this.InvokeAsync("SendEmailMessage", new object[] {
                        userId,
                        patientId,
                        emailAddress,
                        emailMsg,
                        emailTitle,
                        PkMailSubject,
                        PkSmsSubject,
                        attachments,
                        organizationId}, this.SendEmailMessageOperationCompleted, userState);
        }
        
        private void OnSendEmailMessageOperationCompleted(object arg) {
            if ((this.SendEmailMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEmailMessageCompleted(this, new SendEmailMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/SendSmsMessage", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendSmsMessage(System.Guid userId, System.Guid patientId, string mobileNumber, string smsMsg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> organizationId) {
            object[] results = this.Invoke("SendSmsMessage", new object[] {
                        userId,
                        patientId,
                        mobileNumber,
                        smsMsg,
                        organizationId});
            return ((bool)(results[0]));
        }
        
        public void SendSmsMessageAsync(System.Guid userId, System.Guid patientId, string mobileNumber, string smsMsg, System.Nullable<int> organizationId) {
            this.SendSmsMessageAsync(userId, patientId, mobileNumber, smsMsg, organizationId, null);
        }
        
        public void SendSmsMessageAsync(System.Guid userId, System.Guid patientId, string mobileNumber, string smsMsg, System.Nullable<int> organizationId, object userState) {
            if ((this.SendSmsMessageOperationCompleted == null)) {
                this.SendSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSmsMessageOperationCompleted);
            }
            this.InvokeAsync("SendSmsMessage", new object[] {
                        userId,
                        patientId,
                        mobileNumber,
                        smsMsg,
                        organizationId}, this.SendSmsMessageOperationCompleted, userState);
        }
        
        private void OnSendSmsMessageOperationCompleted(object arg) {
            if ((this.SendSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendSmsMessageCompleted(this, new SendSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/comunicacoes/SendEmailMessageWithIssuedDocument", RequestNamespace="http://www.garvatec.net/comunicacoes/", ResponseNamespace="http://www.garvatec.net/comunicacoes/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendEmailMessageWithIssuedDocument(System.Guid userId, System.Guid patientId, string emailAddress, string documentName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkMailSubject, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkSmsSubject, System.Guid[] lIssuedDocumentId) {
            object[] results = this.Invoke("SendEmailMessageWithIssuedDocument", new object[] {
                        userId,
                        patientId,
                        emailAddress,
                        documentName,
                        PkMailSubject,
                        PkSmsSubject,
                        lIssuedDocumentId});
            return ((bool)(results[0]));
        }
        
        public void SendEmailMessageWithIssuedDocumentAsync(System.Guid userId, System.Guid patientId, string emailAddress, string documentName, System.Nullable<int> PkMailSubject, System.Nullable<int> PkSmsSubject, System.Guid[] lIssuedDocumentId) {
            this.SendEmailMessageWithIssuedDocumentAsync(userId, patientId, emailAddress, documentName, PkMailSubject, PkSmsSubject, lIssuedDocumentId, null);
        }
        
        public void SendEmailMessageWithIssuedDocumentAsync(System.Guid userId, System.Guid patientId, string emailAddress, string documentName, System.Nullable<int> PkMailSubject, System.Nullable<int> PkSmsSubject, System.Guid[] lIssuedDocumentId, object userState) {
            if ((this.SendEmailMessageWithIssuedDocumentOperationCompleted == null)) {
                this.SendEmailMessageWithIssuedDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailMessageWithIssuedDocumentOperationCompleted);
            }
            this.InvokeAsync("SendEmailMessageWithIssuedDocument", new object[] {
                        userId,
                        patientId,
                        emailAddress,
                        documentName,
                        PkMailSubject,
                        PkSmsSubject,
                        lIssuedDocumentId}, this.SendEmailMessageWithIssuedDocumentOperationCompleted, userState);
        }
        
        private void OnSendEmailMessageWithIssuedDocumentOperationCompleted(object arg) {
            if ((this.SendEmailMessageWithIssuedDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEmailMessageWithIssuedDocumentCompleted(this, new SendEmailMessageWithIssuedDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
