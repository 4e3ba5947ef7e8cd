#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private void OnActualizarConferenciaFarmacosOperationCompleted(object arg) {
            if ((this.ActualizarConferenciaFarmacosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConferenciaFarmacosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterFarmacosParaNaoConformidades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConferenciaFarmacosCircuitoMedicamento ObterFarmacosParaNaoConformidades(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            object[] results = this.Invoke("ObterFarmacosParaNaoConformidades", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate});
            return ((DSConferenciaFarmacosCircuitoMedicamento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterFarmacosParaNaoConformidadesAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate) {
            this.ObterFarmacosParaNaoConformidadesAsync(pkUnidadeOrganica, pkAreaInternamento, pkSalaInternamento, pkUtente, pkTurno, pkMomento, pkUtilizador, desde, ate, null);
        }
        
        /// <remarks/>
        public void ObterFarmacosParaNaoConformidadesAsync(System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, System.Guid pkSalaInternamento, System.Guid pkUtente, System.Guid pkTurno, System.Guid pkMomento, System.Guid pkUtilizador, System.DateTime desde, System.DateTime ate, object userState) {
            if ((this.ObterFarmacosParaNaoConformidadesOperationCompleted == null)) {
                this.ObterFarmacosParaNaoConformidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterFarmacosParaNaoConformidadesOperationCompleted);
            }
            this.InvokeAsync("ObterFarmacosParaNaoConformidades", new object[] {
                        pkUnidadeOrganica,
                        pkAreaInternamento,
                        pkSalaInternamento,
                        pkUtente,
                        pkTurno,
                        pkMomento,
                        pkUtilizador,
                        desde,
                        ate}, this.ObterFarmacosParaNaoConformidadesOperationCompleted, userState);
        }
        
        private void OnObterFarmacosParaNaoConformidadesOperationCompleted(object arg) {
            if ((this.ObterFarmacosParaNaoConformidadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterFarmacosParaNaoConformidadesCompleted(this, new ObterFarmacosParaNaoConformidadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarFarmacosNaoConformidades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarFarmacosNaoConformidades(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            this.Invoke("ActualizarFarmacosNaoConformidades", new object[] {
                        dsAlteracoes});
        }
        
        /// <remarks/>
        public void ActualizarFarmacosNaoConformidadesAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes) {
            this.ActualizarFarmacosNaoConformidadesAsync(dsAlteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarFarmacosNaoConformidadesAsync(DSConferenciaFarmacosCircuitoMedicamento dsAlteracoes, object userState) {
            if ((this.ActualizarFarmacosNaoConformidadesOperationCompleted == null)) {
                this.ActualizarFarmacosNaoConformidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarFarmacosNaoConformidadesOperationCompleted);
            }
            this.InvokeAsync("ActualizarFarmacosNaoConformidades", new object[] {
                        dsAlteracoes}, this.ActualizarFarmacosNaoConformidadesOperationCompleted, userState);
        }
        
        private void OnActualizarFarmacosNaoConformidadesOperationCompleted(object arg) {
            if ((this.ActualizarFarmacosNaoConformidadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarFarmacosNaoConformidadesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSintervencoesUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntervencoesUtente ObterDSintervencoesUtente(System.DateTime inicio, System.DateTime fim, System.Guid pk_organizacao, System.Guid pk_UnidadeOrganica, System.Guid pk_areaInternamento, System.Guid pk_salainternamento) {
            object[] results = this.Invoke("ObterDSintervencoesUtente", new object[] {
                        inicio,
                        fim,
                        pk_organizacao,
                        pk_UnidadeOrganica,
                        pk_areaInternamento,
                        pk_salainternamento});
            return ((DsIntervencoesUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSintervencoesUtenteAsync(System.DateTime inicio, System.DateTime fim, System.Guid pk_organizacao, System.Guid pk_UnidadeOrganica, System.Guid pk_areaInternamento, System.Guid pk_salainternamento) {
            this.ObterDSintervencoesUtenteAsync(inicio, fim, pk_organizacao, pk_UnidadeOrganica, pk_areaInternamento, pk_salainternamento, null);
        }
        
        /// <remarks/>
        public void ObterDSintervencoesUtenteAsync(System.DateTime inicio, System.DateTime fim, System.Guid pk_organizacao, System.Guid pk_UnidadeOrganica, System.Guid pk_areaInternamento, System.Guid pk_salainternamento, object userState) {
            if ((this.ObterDSintervencoesUtenteOperationCompleted == null)) {
                this.ObterDSintervencoesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSintervencoesUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDSintervencoesUtente", new object[] {
                        inicio,
                        fim,
                        pk_organizacao,
                        pk_UnidadeOrganica,
                        pk_areaInternamento,
                        pk_salainternamento}, this.ObterDSintervencoesUtenteOperationCompleted, userState);
        }
        
        private void OnObterDSintervencoesUtenteOperationCompleted(object arg) {
            if ((this.ObterDSintervencoesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSintervencoesUtenteCompleted(this, new ObterDSintervencoesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarIntervencoesUtentesMapaCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervencoesUtentesMapaCuidados(DsIntervencoesUtente alteracoes) {
            object[] results = this.Invoke("ActualizarIntervencoesUtentesMapaCuidados", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarIntervencoesUtentesMapaCuidadosAsync(DsIntervencoesUtente alteracoes) {
            this.ActualizarIntervencoesUtentesMapaCuidadosAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarIntervencoesUtentesMapaCuidadosAsync(DsIntervencoesUtente alteracoes, object userState) {
            if ((this.ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted == null)) {
                this.ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervencoesUtentesMapaCuidadosOperationCompleted);
            }
            this.InvokeAsync("ActualizarIntervencoesUtentesMapaCuidados", new object[] {
                        alteracoes}, this.ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted, userState);
        }
        
        private void OnActualizarIntervencoesUtentesMapaCuidadosOperationCompleted(object arg) {
            if ((this.ActualizarIntervencoesUtentesMapaCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarIntervencoesUtentesMapaCuidadosCompleted(this, new ActualizarIntervencoesUtentesMapaCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSNotasOcorrenciasByAreaInternamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotasOcorrencias ObterDSNotasOcorrenciasByAreaInternamento(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento) {
            object[] results = this.Invoke("ObterDSNotasOcorrenciasByAreaInternamento", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkAreaInternamento});
            return ((dsNotasOcorrencias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSNotasOcorrenciasByAreaInternamentoAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento) {
            this.ObterDSNotasOcorrenciasByAreaInternamentoAsync(pkOrganizacao, pkUnidadeOrganica, pkAreaInternamento, null);
        }
        
        /// <remarks/>
        public void ObterDSNotasOcorrenciasByAreaInternamentoAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkAreaInternamento, object userState) {
            if ((this.ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted == null)) {
                this.ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted);
            }
            this.InvokeAsync("ObterDSNotasOcorrenciasByAreaInternamento", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkAreaInternamento}, this.ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted, userState);
        }
        
        private void OnObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted(object arg) {
            if ((this.ObterDSNotasOcorrenciasByAreaInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSNotasOcorrenciasByAreaInternamentoCompleted(this, new ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAltasInternamentosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAltasInternamentosUtentes ObterDSAltasInternamentosUtentes(System.Guid utente, string utilizador, System.Guid pkInternamento) {
            object[] results = this.Invoke("ObterDSAltasInternamentosUtentes", new object[] {
                        utente,
                        utilizador,
                        pkInternamento});
            return ((DSAltasInternamentosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAltasInternamentosUtentesAsync(System.Guid utente, string utilizador, System.Guid pkInternamento) {
            this.ObterDSAltasInternamentosUtentesAsync(utente, utilizador, pkInternamento, null);
        }
        
        /// <remarks/>
        public void ObterDSAltasInternamentosUtentesAsync(System.Guid utente, string utilizador, System.Guid pkInternamento, object userState) {
            if ((this.ObterDSAltasInternamentosUtentesOperationCompleted == null)) {
                this.ObterDSAltasInternamentosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAltasInternamentosUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSAltasInternamentosUtentes", new object[] {
                        utente,
                        utilizador,
                        pkInternamento}, this.ObterDSAltasInternamentosUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSAltasInternamentosUtentesOperationCompleted(object arg) {
            if ((this.ObterDSAltasInternamentosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAltasInternamentosUtentesCompleted(this, new ObterDSAltasInternamentosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSBalancoHidrico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBalancoHidrico ObterDSBalancoHidrico(System.Guid pk_internamento, string utilizador, System.DateTime dataInferior, System.DateTime dataSuperior, bool inserting, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSBalancoHidrico", new object[] {
                        pk_internamento,
                        utilizador,
                        dataInferior,
                        dataSuperior,
                        inserting,
                        btgDetail});
            return ((DSBalancoHidrico)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBalancoHidricoAsync(System.Guid pk_internamento, string utilizador, System.DateTime dataInferior, System.DateTime dataSuperior, bool inserting, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSBalancoHidricoAsync(pk_internamento, utilizador, dataInferior, dataSuperior, inserting, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSBalancoHidricoAsync(System.Guid pk_internamento, string utilizador, System.DateTime dataInferior, System.DateTime dataSuperior, bool inserting, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSBalancoHidricoOperationCompleted == null)) {
                this.ObterDSBalancoHidricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBalancoHidricoOperationCompleted);
            }
            this.InvokeAsync("ObterDSBalancoHidrico", new object[] {
                        pk_internamento,
                        utilizador,
                        dataInferior,
                        dataSuperior,
                        inserting,
                        btgDetail}, this.ObterDSBalancoHidricoOperationCompleted, userState);
        }
        
        private void OnObterDSBalancoHidricoOperationCompleted(object arg) {
            if ((this.ObterDSBalancoHidricoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBalancoHidricoCompleted(this, new ObterDSBalancoHidricoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSBalancoHidrico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSBalancoHidrico(DSBalancoHidrico ds, System.Data.DataSet dslog) {
            this.Invoke("ActualizarDSBalancoHidrico", new object[] {
                        ds,
                        dslog});
        }
        
        /// <remarks/>
        public void ActualizarDSBalancoHidricoAsync(DSBalancoHidrico ds, System.Data.DataSet dslog) {
            this.ActualizarDSBalancoHidricoAsync(ds, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarDSBalancoHidricoAsync(DSBalancoHidrico ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSBalancoHidricoOperationCompleted == null)) {
                this.ActualizarDSBalancoHidricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSBalancoHidricoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSBalancoHidrico", new object[] {
                        ds,
                        dslog}, this.ActualizarDSBalancoHidricoOperationCompleted, userState);
        }
        
        private void OnActualizarDSBalancoHidricoOperationCompleted(object arg) {
            if ((this.ActualizarDSBalancoHidricoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSBalancoHidricoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSNotasOcorrencias", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSNotasOcorrencias(dsNotasOcorrencias alteracoes) {
            object[] results = this.Invoke("ActualizarDSNotasOcorrencias", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSNotasOcorrenciasAsync(dsNotasOcorrencias alteracoes) {
            this.ActualizarDSNotasOcorrenciasAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSNotasOcorrenciasAsync(dsNotasOcorrencias alteracoes, object userState) {
            if ((this.ActualizarDSNotasOcorrenciasOperationCompleted == null)) {
                this.ActualizarDSNotasOcorrenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSNotasOcorrenciasOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSNotasOcorrencias", new object[] {
                        alteracoes}, this.ActualizarDSNotasOcorrenciasOperationCompleted, userState);
        }
        
        private void OnActualizarDSNotasOcorrenciasOperationCompleted(object arg) {
            if ((this.ActualizarDSNotasOcorrenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSNotasOcorrenciasCompleted(this, new ActualizarDSNotasOcorrenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAltasInternamentosUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAltasInternamentosUtentes(DSAltasInternamentosUtentes alteracoes) {
            object[] results = this.Invoke("ActualizarDSAltasInternamentosUtentes", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSAltasInternamentosUtentesAsync(DSAltasInternamentosUtentes alteracoes) {
            this.ActualizarDSAltasInternamentosUtentesAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSAltasInternamentosUtentesAsync(DSAltasInternamentosUtentes alteracoes, object userState) {
            if ((this.ActualizarDSAltasInternamentosUtentesOperationCompleted == null)) {
                this.ActualizarDSAltasInternamentosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAltasInternamentosUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAltasInternamentosUtentes", new object[] {
                        alteracoes}, this.ActualizarDSAltasInternamentosUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSAltasInternamentosUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSAltasInternamentosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAltasInternamentosUtentesCompleted(this, new ActualizarDSAltasInternamentosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BreakTheGlassAccessDetail {
        
        private bool isBreakTheGlassSystemActiveField;
        
        private bool isLoggingSystemActiveField;
        
        private int pkAuditOperationTypeField;
        
        private System.Nullable<long> pkPatientInformationAccessLogField;
        
        private string utilizadorInsField;
        
        private BreakTheGlassEvent breakTheGlassEventField;
        
        private string[] filterDataTablesTypesField;
        
        private bool saveLogField;
        
        private bool showDeletedRecordsField;
        
        /// <remarks/>
        public bool IsBreakTheGlassSystemActive {
            get {
                return this.isBreakTheGlassSystemActiveField;
            }
            set {
                this.isBreakTheGlassSystemActiveField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLoggingSystemActive {
            get {
                return this.isLoggingSystemActiveField;
            }
            set {
                this.isLoggingSystemActiveField = value;
            }
        }
        
        /// <remarks/>
        public int PkAuditOperationType {
            get {
                return this.pkAuditOperationTypeField;
            }
            set {
                this.pkAuditOperationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkPatientInformationAccessLog {
            get {
                return this.pkPatientInformationAccessLogField;
            }
            set {
                this.pkPatientInformationAccessLogField = value;
            }
        }
        
        /// <remarks/>
        public string UtilizadorIns {
            get {
                return this.utilizadorInsField;
            }
            set {
                this.utilizadorInsField = value;
            }
        }
        
        /// <remarks/>
        public BreakTheGlassEvent BreakTheGlassEvent {
            get {
                return this.breakTheGlassEventField;
            }
            set {
                this.breakTheGlassEventField = value;
            }
        }
        
        /// <remarks/>
        public string[] FilterDataTablesTypes {
            get {
                return this.filterDataTablesTypesField;
            }
            set {
                this.filterDataTablesTypesField = value;
            }
        }
        
        /// <remarks/>
        public bool SaveLog {
            get {
                return this.saveLogField;
            }
            set {
                this.saveLogField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowDeletedRecords {
            get {
                return this.showDeletedRecordsField;
            }
            set {
                this.showDeletedRecordsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BreakTheGlassEvent {
        
        private System.Nullable<int> pkField;
        
        private bool isGlobalBreakTheGlassEventField;
        
        private int pkMotiveField;
        
        private string motiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        /// <remarks/>
        public bool IsGlobalBreakTheGlassEvent {
            get {
                return this.isGlobalBreakTheGlassEventField;
            }
            set {
                this.isGlobalBreakTheGlassEventField = value;
            }
        }
        
        /// <remarks/>
        public int PkMotive {
            get {
                return this.pkMotiveField;
            }
            set {
                this.pkMotiveField = value;
            }
        }
        
        /// <remarks/>
        public string Motive {
            get {
                return this.motiveField;
            }
            set {
                this.motiveField = value;
            }
        }
    }
}

#pragma warning restore 1591
