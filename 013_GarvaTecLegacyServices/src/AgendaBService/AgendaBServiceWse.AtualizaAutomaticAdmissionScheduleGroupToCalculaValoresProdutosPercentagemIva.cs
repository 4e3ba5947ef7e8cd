namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback AtualizaAutomaticAdmissionScheduleGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoAutomaticAdmissionScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComputadorPkTipoLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelReferralOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresActovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresActovalraLiosPercentagemIvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresActovalraLiosPlanoSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresProdutosPercentagemIvaOperationCompleted;
        
        /// <remarks/>
        private void OnAtualizaAutomaticAdmissionScheduleOperationCompleted(object arg) {
            if ((this.AtualizaAutomaticAdmissionScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaAutomaticAdmissionScheduleCompleted(this, new AtualizaAutomaticAdmissionScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AtualizaAutomaticAdmissionScheduleGroup", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAdmissaoMultipla AtualizaAutomaticAdmissionScheduleGroup(DSAdmissaoMultipla ds) {
            object[] results = this.Invoke("AtualizaAutomaticAdmissionScheduleGroup", new object[] {
                        ds});
            return ((DSAdmissaoMultipla)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaAutomaticAdmissionScheduleGroupAsync(DSAdmissaoMultipla ds) {
            this.AtualizaAutomaticAdmissionScheduleGroupAsync(ds, null);
        }
        
        /// <remarks/>
        public void AtualizaAutomaticAdmissionScheduleGroupAsync(DSAdmissaoMultipla ds, object userState) {
            if ((this.AtualizaAutomaticAdmissionScheduleGroupOperationCompleted == null)) {
                this.AtualizaAutomaticAdmissionScheduleGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaAutomaticAdmissionScheduleGroupOperationCompleted);
            }
            this.InvokeAsync("AtualizaAutomaticAdmissionScheduleGroup", new object[] {
                        ds}, this.AtualizaAutomaticAdmissionScheduleGroupOperationCompleted, userState);
        }
        
        private void OnAtualizaAutomaticAdmissionScheduleGroupOperationCompleted(object arg) {
            if ((this.AtualizaAutomaticAdmissionScheduleGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaAutomaticAdmissionScheduleGroupCompleted(this, new AtualizaAutomaticAdmissionScheduleGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/DoAutomaticAdmissionSchedule", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DoAutomaticAdmissionSchedule(int estadoMarcacao, decimal tempoMaximo, System.Guid PkUtente, int PkOrganizacao, System.Guid pkMarcacao, System.Guid PkUtilizador, System.Guid PkAgenda) {
            this.Invoke("DoAutomaticAdmissionSchedule", new object[] {
                        estadoMarcacao,
                        tempoMaximo,
                        PkUtente,
                        PkOrganizacao,
                        pkMarcacao,
                        PkUtilizador,
                        PkAgenda});
        }
        
        /// <remarks/>
        public void DoAutomaticAdmissionScheduleAsync(int estadoMarcacao, decimal tempoMaximo, System.Guid PkUtente, int PkOrganizacao, System.Guid pkMarcacao, System.Guid PkUtilizador, System.Guid PkAgenda) {
            this.DoAutomaticAdmissionScheduleAsync(estadoMarcacao, tempoMaximo, PkUtente, PkOrganizacao, pkMarcacao, PkUtilizador, PkAgenda, null);
        }
        
        /// <remarks/>
        public void DoAutomaticAdmissionScheduleAsync(int estadoMarcacao, decimal tempoMaximo, System.Guid PkUtente, int PkOrganizacao, System.Guid pkMarcacao, System.Guid PkUtilizador, System.Guid PkAgenda, object userState) {
            if ((this.DoAutomaticAdmissionScheduleOperationCompleted == null)) {
                this.DoAutomaticAdmissionScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoAutomaticAdmissionScheduleOperationCompleted);
            }
            this.InvokeAsync("DoAutomaticAdmissionSchedule", new object[] {
                        estadoMarcacao,
                        tempoMaximo,
                        PkUtente,
                        PkOrganizacao,
                        pkMarcacao,
                        PkUtilizador,
                        PkAgenda}, this.DoAutomaticAdmissionScheduleOperationCompleted, userState);
        }
        
        private void OnDoAutomaticAdmissionScheduleOperationCompleted(object arg) {
            if ((this.DoAutomaticAdmissionScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DoAutomaticAdmissionScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetAutomaticAdmissionScheduleGroupByOrganizati" +
            "on", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAdmissaoMultipla GetAutomaticAdmissionScheduleGroupByOrganization(int PkOrganization) {
            object[] results = this.Invoke("GetAutomaticAdmissionScheduleGroupByOrganization", new object[] {
                        PkOrganization});
            return ((DSAdmissaoMultipla)(results[0]));
        }
        
        /// <remarks/>
        public void GetAutomaticAdmissionScheduleGroupByOrganizationAsync(int PkOrganization) {
            this.GetAutomaticAdmissionScheduleGroupByOrganizationAsync(PkOrganization, null);
        }
        
        /// <remarks/>
        public void GetAutomaticAdmissionScheduleGroupByOrganizationAsync(int PkOrganization, object userState) {
            if ((this.GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted == null)) {
                this.GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted);
            }
            this.InvokeAsync("GetAutomaticAdmissionScheduleGroupByOrganization", new object[] {
                        PkOrganization}, this.GetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted, userState);
        }
        
        private void OnGetAutomaticAdmissionScheduleGroupByOrganizationOperationCompleted(object arg) {
            if ((this.GetAutomaticAdmissionScheduleGroupByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAutomaticAdmissionScheduleGroupByOrganizationCompleted(this, new GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetComputadorPkTipoLocal", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetComputadorPkTipoLocal(string nomeComputador) {
            object[] results = this.Invoke("GetComputadorPkTipoLocal", new object[] {
                        nomeComputador});
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <remarks/>
        public void GetComputadorPkTipoLocalAsync(string nomeComputador) {
            this.GetComputadorPkTipoLocalAsync(nomeComputador, null);
        }
        
        /// <remarks/>
        public void GetComputadorPkTipoLocalAsync(string nomeComputador, object userState) {
            if ((this.GetComputadorPkTipoLocalOperationCompleted == null)) {
                this.GetComputadorPkTipoLocalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputadorPkTipoLocalOperationCompleted);
            }
            this.InvokeAsync("GetComputadorPkTipoLocal", new object[] {
                        nomeComputador}, this.GetComputadorPkTipoLocalOperationCompleted, userState);
        }
        
        private void OnGetComputadorPkTipoLocalOperationCompleted(object arg) {
            if ((this.GetComputadorPkTipoLocalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputadorPkTipoLocalCompleted(this, new GetComputadorPkTipoLocalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/GetSenhaUtenteByPkMarcacaoAgenda", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SenhaUtenteByPkMarcacaoAgenda GetSenhaUtenteByPkMarcacaoAgenda(System.Guid pkMarcacaoAgenda) {
            object[] results = this.Invoke("GetSenhaUtenteByPkMarcacaoAgenda", new object[] {
                        pkMarcacaoAgenda});
            return ((SenhaUtenteByPkMarcacaoAgenda)(results[0]));
        }
        
        /// <remarks/>
        public void GetSenhaUtenteByPkMarcacaoAgendaAsync(System.Guid pkMarcacaoAgenda) {
            this.GetSenhaUtenteByPkMarcacaoAgendaAsync(pkMarcacaoAgenda, null);
        }
        
        /// <remarks/>
        public void GetSenhaUtenteByPkMarcacaoAgendaAsync(System.Guid pkMarcacaoAgenda, object userState) {
            if ((this.GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted == null)) {
                this.GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSenhaUtenteByPkMarcacaoAgendaOperationCompleted);
            }
            this.InvokeAsync("GetSenhaUtenteByPkMarcacaoAgenda", new object[] {
                        pkMarcacaoAgenda}, this.GetSenhaUtenteByPkMarcacaoAgendaOperationCompleted, userState);
        }
        
        private void OnGetSenhaUtenteByPkMarcacaoAgendaOperationCompleted(object arg) {
            if ((this.GetSenhaUtenteByPkMarcacaoAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSenhaUtenteByPkMarcacaoAgendaCompleted(this, new GetSenhaUtenteByPkMarcacaoAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CancelReferral", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelReferral(string observations, System.Guid pk) {
            object[] results = this.Invoke("CancelReferral", new object[] {
                        observations,
                        pk});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelReferralAsync(string observations, System.Guid pk) {
            this.CancelReferralAsync(observations, pk, null);
        }
        
        /// <remarks/>
        public void CancelReferralAsync(string observations, System.Guid pk, object userState) {
            if ((this.CancelReferralOperationCompleted == null)) {
                this.CancelReferralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReferralOperationCompleted);
            }
            this.InvokeAsync("CancelReferral", new object[] {
                        observations,
                        pk}, this.CancelReferralOperationCompleted, userState);
        }
        
        private void OnCancelReferralOperationCompleted(object arg) {
            if ((this.CancelReferralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelReferralCompleted(this, new CancelReferralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLios", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLios(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude) {
            object[] results = this.Invoke("CalculaValoresActovalraLios", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK});
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK) {
            this.CalculaValoresActovalraLiosAsync(pkOrganizacao, pkActoClinico, pkEntidade, pkPlanoSaudeUtente, isIsentoTaxaModeradora, factorK, null);
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, object userState) {
            if ((this.CalculaValoresActovalraLiosOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("CalculaValoresActovalraLios", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK}, this.CalculaValoresActovalraLiosOperationCompleted, userState);
        }
        
        private void OnCalculaValoresActovalraLiosOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaValoresActovalraLiosCompleted(this, new CalculaValoresActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLiosPercentagemIva", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLiosPercentagemIva(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude, out decimal valorIva) {
            object[] results = this.Invoke("CalculaValoresActovalraLiosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK,
                        data});
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            valorIva = ((decimal)(results[4]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, System.Nullable<System.DateTime> data) {
            this.CalculaValoresActovalraLiosPercentagemIvaAsync(pkOrganizacao, pkActoClinico, pkEntidade, pkPlanoSaudeUtente, isIsentoTaxaModeradora, factorK, data, null);
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, int pkEntidade, System.Guid pkPlanoSaudeUtente, bool isIsentoTaxaModeradora, decimal factorK, System.Nullable<System.DateTime> data, object userState) {
            if ((this.CalculaValoresActovalraLiosPercentagemIvaOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosPercentagemIvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosPercentagemIvaOperationCompleted);
            }
            this.InvokeAsync("CalculaValoresActovalraLiosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        isIsentoTaxaModeradora,
                        factorK,
                        data}, this.CalculaValoresActovalraLiosPercentagemIvaOperationCompleted, userState);
        }
        
        private void OnCalculaValoresActovalraLiosPercentagemIvaOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosPercentagemIvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaValoresActovalraLiosPercentagemIvaCompleted(this, new CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLiosPlanoSaude", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLiosPlanoSaude(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, out decimal valorEntidade, out bool valorFinalIncluiIva) {
            object[] results = this.Invoke("CalculaValoresActovalraLiosPlanoSaude", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude});
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudeAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude) {
            this.CalculaValoresActovalraLiosPlanoSaudeAsync(pkOrganizacao, pkActoClinico, pkPlanoSaude, null);
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudeAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, object userState) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudeOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosPlanoSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosPlanoSaudeOperationCompleted);
            }
            this.InvokeAsync("CalculaValoresActovalraLiosPlanoSaude", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude}, this.CalculaValoresActovalraLiosPlanoSaudeOperationCompleted, userState);
        }
        
        private void OnCalculaValoresActovalraLiosPlanoSaudeOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaValoresActovalraLiosPlanoSaudeCompleted(this, new CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresActovalraLiosPlanoSaudePercenta" +
            "gemIva", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresActovalraLiosPlanoSaudePercentagemIva(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, out decimal valorEntidade, out bool valorFinalIncluiIva, out decimal valorIva) {
            object[] results = this.Invoke("CalculaValoresActovalraLiosPlanoSaudePercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude});
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            valorIva = ((decimal)(results[3]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudePercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude) {
            this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaAsync(pkOrganizacao, pkActoClinico, pkPlanoSaude, null);
        }
        
        /// <remarks/>
        public void CalculaValoresActovalraLiosPlanoSaudePercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkActoClinico, System.Guid pkPlanoSaude, object userState) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted == null)) {
                this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted);
            }
            this.InvokeAsync("CalculaValoresActovalraLiosPlanoSaudePercentagemIva", new object[] {
                        pkOrganizacao,
                        pkActoClinico,
                        pkPlanoSaude}, this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted, userState);
        }
        
        private void OnCalculaValoresActovalraLiosPlanoSaudePercentagemIvaOperationCompleted(object arg) {
            if ((this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompleted(this, new CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresProdutos", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresProdutos(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude, out bool facturar) {
            object[] results = this.Invoke("CalculaValoresProdutos", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente});
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            facturar = ((bool)(results[4]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresProdutosAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente) {
            this.CalculaValoresProdutosAsync(pkOrganizacao, pkProduto, pkEntidade, pkPlanoSaudeUtente, null);
        }
        
        /// <remarks/>
        public void CalculaValoresProdutosAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, object userState) {
            if ((this.CalculaValoresProdutosOperationCompleted == null)) {
                this.CalculaValoresProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresProdutosOperationCompleted);
            }
            this.InvokeAsync("CalculaValoresProdutos", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente}, this.CalculaValoresProdutosOperationCompleted, userState);
        }
        
        private void OnCalculaValoresProdutosOperationCompleted(object arg) {
            if ((this.CalculaValoresProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaValoresProdutosCompleted(this, new CalculaValoresProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/CalculaValoresProdutosPercentagemIva", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("valorUtente")]
        public decimal CalculaValoresProdutosPercentagemIva(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data, out decimal valorEntidade, out bool valorFinalIncluiIva, out bool usouPlanoSaude, out bool facturar, out decimal valorIva) {
            object[] results = this.Invoke("CalculaValoresProdutosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        data});
            valorEntidade = ((decimal)(results[1]));
            valorFinalIncluiIva = ((bool)(results[2]));
            usouPlanoSaude = ((bool)(results[3]));
            facturar = ((bool)(results[4]));
            valorIva = ((decimal)(results[5]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaValoresProdutosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, System.Nullable<System.DateTime> data) {
            this.CalculaValoresProdutosPercentagemIvaAsync(pkOrganizacao, pkProduto, pkEntidade, pkPlanoSaudeUtente, data, null);
        }
        
        /// <remarks/>
        public void CalculaValoresProdutosPercentagemIvaAsync(System.Guid pkOrganizacao, System.Guid pkProduto, int pkEntidade, System.Guid pkPlanoSaudeUtente, System.Nullable<System.DateTime> data, object userState) {
            if ((this.CalculaValoresProdutosPercentagemIvaOperationCompleted == null)) {
                this.CalculaValoresProdutosPercentagemIvaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaValoresProdutosPercentagemIvaOperationCompleted);
            }
            this.InvokeAsync("CalculaValoresProdutosPercentagemIva", new object[] {
                        pkOrganizacao,
                        pkProduto,
                        pkEntidade,
                        pkPlanoSaudeUtente,
                        data}, this.CalculaValoresProdutosPercentagemIvaOperationCompleted, userState);
        }
        
        private void OnCalculaValoresProdutosPercentagemIvaOperationCompleted(object arg) {
            if ((this.CalculaValoresProdutosPercentagemIvaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaValoresProdutosPercentagemIvaCompleted(this, new CalculaValoresProdutosPercentagemIvaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
