#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoServiceSoap", Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1LongIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1IntIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaFormulario[]))]
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DevolveLocalAtualUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPatoligiasSimpleOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExclusaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativarExclusaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtivarExclusaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaEpisodioAssociadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSParticipacaoDoencaProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarRelevanciaPatologiaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaPatologiaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaPatologiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPatologiasIncompativeisOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativarPatologiasIncompativeisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSImagemDiagramaCorporalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDiagramasCorporaisOperationCompleted;

        public void DevolveLocalAtualUtenteAsync(System.Guid utente, System.Guid pessoa, object userState) {
            if ((this.DevolveLocalAtualUtenteOperationCompleted == null)) {
                this.DevolveLocalAtualUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveLocalAtualUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveLocalAtualUtente", new object[] {
                        utente,
                        pessoa}, this.DevolveLocalAtualUtenteOperationCompleted, userState);
        }
        
        private void OnDevolveLocalAtualUtenteOperationCompleted(object arg) {
            if ((this.DevolveLocalAtualUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveLocalAtualUtenteCompleted(this, new DevolveLocalAtualUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSPatoligiasSimple", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasUtenteSimple ObterDSPatoligiasSimple(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSPatoligiasSimple", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            return ((DSPatologiasUtenteSimple)(results[0]));
        }
        
        public void ObterDSPatoligiasSimpleAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSPatoligiasSimpleAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        public void ObterDSPatoligiasSimpleAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSPatoligiasSimpleOperationCompleted == null)) {
                this.ObterDSPatoligiasSimpleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPatoligiasSimpleOperationCompleted);
            }
            this.InvokeAsync("ObterDSPatoligiasSimple", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.ObterDSPatoligiasSimpleOperationCompleted, userState);
        }
        
        private void OnObterDSPatoligiasSimpleOperationCompleted(object arg) {
            if ((this.ObterDSPatoligiasSimpleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPatoligiasSimpleCompleted(this, new ObterDSPatoligiasSimpleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExclusaoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExclusaoUtente(System.Guid utente, System.Guid area, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("VerificaExclusaoUtente", new object[] {
                        utente,
                        area,
                        btgAccessDetail});
            return ((bool)(results[0]));
        }
        
        public void VerificaExclusaoUtenteAsync(System.Guid utente, System.Guid area, BreakTheGlassAccessDetail btgAccessDetail) {
            this.VerificaExclusaoUtenteAsync(utente, area, btgAccessDetail, null);
        }
        
        public void VerificaExclusaoUtenteAsync(System.Guid utente, System.Guid area, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.VerificaExclusaoUtenteOperationCompleted == null)) {
                this.VerificaExclusaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExclusaoUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaExclusaoUtente", new object[] {
                        utente,
                        area,
                        btgAccessDetail}, this.VerificaExclusaoUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaExclusaoUtenteOperationCompleted(object arg) {
            if ((this.VerificaExclusaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExclusaoUtenteCompleted(this, new VerificaExclusaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InativarExclusaoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InativarExclusaoUtente(System.Guid utente, System.Guid area) {
            object[] results = this.Invoke("InativarExclusaoUtente", new object[] {
                        utente,
                        area});
            return ((bool)(results[0]));
        }
        
        public void InativarExclusaoUtenteAsync(System.Guid utente, System.Guid area) {
            this.InativarExclusaoUtenteAsync(utente, area, null);
        }
        
        public void InativarExclusaoUtenteAsync(System.Guid utente, System.Guid area, object userState) {
            if ((this.InativarExclusaoUtenteOperationCompleted == null)) {
                this.InativarExclusaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativarExclusaoUtenteOperationCompleted);
            }
            this.InvokeAsync("InativarExclusaoUtente", new object[] {
                        utente,
                        area}, this.InativarExclusaoUtenteOperationCompleted, userState);
        }
        
        private void OnInativarExclusaoUtenteOperationCompleted(object arg) {
            if ((this.InativarExclusaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InativarExclusaoUtenteCompleted(this, new InativarExclusaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtivarExclusaoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtivarExclusaoUtente(System.Guid utente, System.Guid area, string utilizadorIns) {
            object[] results = this.Invoke("AtivarExclusaoUtente", new object[] {
                        utente,
                        area,
                        utilizadorIns});
            return ((bool)(results[0]));
        }
        
        public void AtivarExclusaoUtenteAsync(System.Guid utente, System.Guid area, string utilizadorIns) {
            this.AtivarExclusaoUtenteAsync(utente, area, utilizadorIns, null);
        }
        
        public void AtivarExclusaoUtenteAsync(System.Guid utente, System.Guid area, string utilizadorIns, object userState) {
            if ((this.AtivarExclusaoUtenteOperationCompleted == null)) {
                this.AtivarExclusaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtivarExclusaoUtenteOperationCompleted);
            }
            this.InvokeAsync("AtivarExclusaoUtente", new object[] {
                        utente,
                        area,
                        utilizadorIns}, this.AtivarExclusaoUtenteOperationCompleted, userState);
        }
        
        private void OnAtivarExclusaoUtenteOperationCompleted(object arg) {
            if ((this.AtivarExclusaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtivarExclusaoUtenteCompleted(this, new AtivarExclusaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaEpisodioAssociado", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid VerificaEpisodioAssociado(System.Guid utente, System.Guid patologiaUtente, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("VerificaEpisodioAssociado", new object[] {
                        utente,
                        patologiaUtente,
                        btgAccessDetail});
            return ((System.Guid)(results[0]));
        }
        
        public void VerificaEpisodioAssociadoAsync(System.Guid utente, System.Guid patologiaUtente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.VerificaEpisodioAssociadoAsync(utente, patologiaUtente, btgAccessDetail, null);
        }
        
        public void VerificaEpisodioAssociadoAsync(System.Guid utente, System.Guid patologiaUtente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.VerificaEpisodioAssociadoOperationCompleted == null)) {
                this.VerificaEpisodioAssociadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaEpisodioAssociadoOperationCompleted);
            }
            this.InvokeAsync("VerificaEpisodioAssociado", new object[] {
                        utente,
                        patologiaUtente,
                        btgAccessDetail}, this.VerificaEpisodioAssociadoOperationCompleted, userState);
        }
        
        private void OnVerificaEpisodioAssociadoOperationCompleted(object arg) {
            if ((this.VerificaEpisodioAssociadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaEpisodioAssociadoCompleted(this, new VerificaEpisodioAssociadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSParticipacaoDoencaProfissional" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSParticipacaoDoencaProfissional ObterDSParticipacaoDoencaProfissional(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSParticipacaoDoencaProfissional", new object[] {
                        utente,
                        btgAccessDetail});
            return ((DSParticipacaoDoencaProfissional)(results[0]));
        }
        
        public void ObterDSParticipacaoDoencaProfissionalAsync(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSParticipacaoDoencaProfissionalAsync(utente, btgAccessDetail, null);
        }
        
        public void ObterDSParticipacaoDoencaProfissionalAsync(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSParticipacaoDoencaProfissionalOperationCompleted == null)) {
                this.ObterDSParticipacaoDoencaProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSParticipacaoDoencaProfissionalOperationCompleted);
            }
            this.InvokeAsync("ObterDSParticipacaoDoencaProfissional", new object[] {
                        utente,
                        btgAccessDetail}, this.ObterDSParticipacaoDoencaProfissionalOperationCompleted, userState);
        }
        
        private void OnObterDSParticipacaoDoencaProfissionalOperationCompleted(object arg) {
            if ((this.ObterDSParticipacaoDoencaProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSParticipacaoDoencaProfissionalCompleted(this, new ObterDSParticipacaoDoencaProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AlterarRelevanciaPatologiaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AlterarRelevanciaPatologiaUtente(System.Guid pkPatologiaUtente, bool relevante) {
            object[] results = this.Invoke("AlterarRelevanciaPatologiaUtente", new object[] {
                        pkPatologiaUtente,
                        relevante});
            return ((bool)(results[0]));
        }
        
        public void AlterarRelevanciaPatologiaUtenteAsync(System.Guid pkPatologiaUtente, bool relevante) {
            this.AlterarRelevanciaPatologiaUtenteAsync(pkPatologiaUtente, relevante, null);
        }
        
        public void AlterarRelevanciaPatologiaUtenteAsync(System.Guid pkPatologiaUtente, bool relevante, object userState) {
            if ((this.AlterarRelevanciaPatologiaUtenteOperationCompleted == null)) {
                this.AlterarRelevanciaPatologiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarRelevanciaPatologiaUtenteOperationCompleted);
            }
            this.InvokeAsync("AlterarRelevanciaPatologiaUtente", new object[] {
                        pkPatologiaUtente,
                        relevante}, this.AlterarRelevanciaPatologiaUtenteOperationCompleted, userState);
        }
        
        private void OnAlterarRelevanciaPatologiaUtenteOperationCompleted(object arg) {
            if ((this.AlterarRelevanciaPatologiaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarRelevanciaPatologiaUtenteCompleted(this, new AlterarRelevanciaPatologiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente(System.Guid pkUtente, System.Guid pkContacto, System.Guid pkUtilizador) {
            object[] results = this.Invoke("VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente", new object[] {
                        pkUtente,
                        pkContacto,
                        pkUtilizador});
            return ((bool)(results[0]));
        }
        
        public void VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteAsync(System.Guid pkUtente, System.Guid pkContacto, System.Guid pkUtilizador) {
            this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteAsync(pkUtente, pkContacto, pkUtilizador, null);
        }
        
        public void VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteAsync(System.Guid pkUtente, System.Guid pkContacto, System.Guid pkUtilizador, object userState) {
            if ((this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted == null)) {
                this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtente", new object[] {
                        pkUtente,
                        pkContacto,
                        pkUtilizador}, this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted(object arg) {
            if ((this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted(this, new VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExistenciaPatologiaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaPatologiaUtente(System.Guid utente, System.Guid patologia, bool ativa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> parteCorpoHumano, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("VerificaExistenciaPatologiaUtente", new object[] {
                        utente,
                        patologia,
                        ativa,
                        parteCorpoHumano,
                        btgAccessDetail});
            return ((bool)(results[0]));
        }
        
        public void VerificaExistenciaPatologiaUtenteAsync(System.Guid utente, System.Guid patologia, bool ativa, System.Nullable<short> parteCorpoHumano, BreakTheGlassAccessDetail btgAccessDetail) {
            this.VerificaExistenciaPatologiaUtenteAsync(utente, patologia, ativa, parteCorpoHumano, btgAccessDetail, null);
        }
        
        public void VerificaExistenciaPatologiaUtenteAsync(System.Guid utente, System.Guid patologia, bool ativa, System.Nullable<short> parteCorpoHumano, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.VerificaExistenciaPatologiaUtenteOperationCompleted == null)) {
                this.VerificaExistenciaPatologiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaPatologiaUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaExistenciaPatologiaUtente", new object[] {
                        utente,
                        patologia,
                        ativa,
                        parteCorpoHumano,
                        btgAccessDetail}, this.VerificaExistenciaPatologiaUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaExistenciaPatologiaUtenteOperationCompleted(object arg) {
            if ((this.VerificaExistenciaPatologiaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExistenciaPatologiaUtenteCompleted(this, new VerificaExistenciaPatologiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/VerificaExistenciaPatologiasUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaPatologiasUtente(string[] Patologias, System.Guid PkUtente, bool activa, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("VerificaExistenciaPatologiasUtente", new object[] {
                        Patologias,
                        PkUtente,
                        activa,
                        utilizadorIns,
                        btgDetail});
            return ((bool)(results[0]));
        }
        
        public void VerificaExistenciaPatologiasUtenteAsync(string[] Patologias, System.Guid PkUtente, bool activa, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.VerificaExistenciaPatologiasUtenteAsync(Patologias, PkUtente, activa, utilizadorIns, btgDetail, null);
        }
        
        public void VerificaExistenciaPatologiasUtenteAsync(string[] Patologias, System.Guid PkUtente, bool activa, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.VerificaExistenciaPatologiasUtenteOperationCompleted == null)) {
                this.VerificaExistenciaPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaPatologiasUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaExistenciaPatologiasUtente", new object[] {
                        Patologias,
                        PkUtente,
                        activa,
                        utilizadorIns,
                        btgDetail}, this.VerificaExistenciaPatologiasUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaExistenciaPatologiasUtenteOperationCompleted(object arg) {
            if ((this.VerificaExistenciaPatologiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExistenciaPatologiasUtenteCompleted(this, new VerificaExistenciaPatologiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPatologiasIncompativeis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PathologyInfo[] ObterPatologiasIncompativeis(System.Guid utente, System.Guid patologia, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterPatologiasIncompativeis", new object[] {
                        utente,
                        patologia,
                        btgAccessDetail});
            return ((PathologyInfo[])(results[0]));
        }
        
        public void ObterPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterPatologiasIncompativeisAsync(utente, patologia, btgAccessDetail, null);
        }
        
        public void ObterPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterPatologiasIncompativeisOperationCompleted == null)) {
                this.ObterPatologiasIncompativeisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPatologiasIncompativeisOperationCompleted);
            }
            this.InvokeAsync("ObterPatologiasIncompativeis", new object[] {
                        utente,
                        patologia,
                        btgAccessDetail}, this.ObterPatologiasIncompativeisOperationCompleted, userState);
        }
        
        private void OnObterPatologiasIncompativeisOperationCompleted(object arg) {
            if ((this.ObterPatologiasIncompativeisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPatologiasIncompativeisCompleted(this, new ObterPatologiasIncompativeisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InativarPatologiasIncompativeis", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InativarPatologiasIncompativeis(System.Guid utente, System.Guid patologia) {
            object[] results = this.Invoke("InativarPatologiasIncompativeis", new object[] {
                        utente,
                        patologia});
            return ((int)(results[0]));
        }
        
        public void InativarPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia) {
            this.InativarPatologiasIncompativeisAsync(utente, patologia, null);
        }
        
        public void InativarPatologiasIncompativeisAsync(System.Guid utente, System.Guid patologia, object userState) {
            if ((this.InativarPatologiasIncompativeisOperationCompleted == null)) {
                this.InativarPatologiasIncompativeisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativarPatologiasIncompativeisOperationCompleted);
            }
            this.InvokeAsync("InativarPatologiasIncompativeis", new object[] {
                        utente,
                        patologia}, this.InativarPatologiasIncompativeisOperationCompleted, userState);
        }
        
        private void OnInativarPatologiasIncompativeisOperationCompleted(object arg) {
            if ((this.InativarPatologiasIncompativeisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InativarPatologiasIncompativeisCompleted(this, new InativarPatologiasIncompativeisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSImagemDiagramaCorporal", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ImagemDiagramaCorporal ObterDSImagemDiagramaCorporal(System.Guid pk_imagem) {
            object[] results = this.Invoke("ObterDSImagemDiagramaCorporal", new object[] {
                        pk_imagem});
            return ((DS_ImagemDiagramaCorporal)(results[0]));
        }
        
        public void ObterDSImagemDiagramaCorporalAsync(System.Guid pk_imagem) {
            this.ObterDSImagemDiagramaCorporalAsync(pk_imagem, null);
        }
        
        public void ObterDSImagemDiagramaCorporalAsync(System.Guid pk_imagem, object userState) {
            if ((this.ObterDSImagemDiagramaCorporalOperationCompleted == null)) {
                this.ObterDSImagemDiagramaCorporalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSImagemDiagramaCorporalOperationCompleted);
            }
            this.InvokeAsync("ObterDSImagemDiagramaCorporal", new object[] {
                        pk_imagem}, this.ObterDSImagemDiagramaCorporalOperationCompleted, userState);
        }
        
        private void OnObterDSImagemDiagramaCorporalOperationCompleted(object arg) {
            if ((this.ObterDSImagemDiagramaCorporalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSImagemDiagramaCorporalCompleted(this, new ObterDSImagemDiagramaCorporalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSDiagramasCorporais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterDiagramasCorporais ObterDSDiagramasCorporais(string utilizador, System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSDiagramasCorporais", new object[] {
                        utilizador,
                        utente,
                        btgAccessDetail});
            return ((DSObterDiagramasCorporais)(results[0]));
        }
        
        public void ObterDSDiagramasCorporaisAsync(string utilizador, System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSDiagramasCorporaisAsync(utilizador, utente, btgAccessDetail, null);
        }
        
        public void ObterDSDiagramasCorporaisAsync(string utilizador, System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSDiagramasCorporaisOperationCompleted == null)) {
                this.ObterDSDiagramasCorporaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDiagramasCorporaisOperationCompleted);
            }
            this.InvokeAsync("ObterDSDiagramasCorporais", new object[] {
                        utilizador,
                        utente,
                        btgAccessDetail}, this.ObterDSDiagramasCorporaisOperationCompleted, userState);
        }
        
        private void OnObterDSDiagramasCorporaisOperationCompleted(object arg) {
            if ((this.ObterDSDiagramasCorporaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDiagramasCorporaisCompleted(this, new ObterDSDiagramasCorporaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSDiagramasCorporais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSDiagramasCorporais(DSObterDiagramasCorporais aux, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarDSDiagramasCorporais", new object[] {
                        aux,
                        dslog});
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
