#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoBServiceSoap", Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ObterDSEmbrioesTECParaTransferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterIntervencaoBreveCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableSessoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSessaoGruposActividadesOperationCompleted;

        public void ObterDSEmbrioesTECParaTransferenciaAsync(System.Guid PkTratamento, object userState) {
            if ((this.ObterDSEmbrioesTECParaTransferenciaOperationCompleted == null)) {
                this.ObterDSEmbrioesTECParaTransferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEmbrioesTECParaTransferenciaOperationCompleted);
            }
            this.InvokeAsync("ObterDSEmbrioesTECParaTransferencia", new object[] {
                        PkTratamento}, this.ObterDSEmbrioesTECParaTransferenciaOperationCompleted, userState);
        }
        
        private void OnObterDSEmbrioesTECParaTransferenciaOperationCompleted(object arg) {
            if ((this.ObterDSEmbrioesTECParaTransferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEmbrioesTECParaTransferenciaCompleted(this, new ObterDSEmbrioesTECParaTransferenciaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrimeirasConsultasCessacaoTabagi" +
            "ca", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrimeirasConsultasCessacaoTabagica ObterDSPrimeirasConsultasCessacaoTabagica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            return ((DSPrimeirasConsultasCessacaoTabagica)(results[0]));
        }
        
        public void ObterDSPrimeirasConsultasCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSPrimeirasConsultasCessacaoTabagicaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void ObterDSPrimeirasConsultasCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted);
            }
            this.InvokeAsync("ObterDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        private void OnObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ObterDSPrimeirasConsultasCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPrimeirasConsultasCessacaoTabagicaCompleted(this, new ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencaoBreveCessacaoTabagica" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSIntervencaoBreveCessacaoTabagica ObterIntervencaoBreveCessacaoTabagica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterIntervencaoBreveCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            return ((DSIntervencaoBreveCessacaoTabagica)(results[0]));
        }
        
        public void ObterIntervencaoBreveCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterIntervencaoBreveCessacaoTabagicaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void ObterIntervencaoBreveCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterIntervencaoBreveCessacaoTabagicaOperationCompleted == null)) {
                this.ObterIntervencaoBreveCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencaoBreveCessacaoTabagicaOperationCompleted);
            }
            this.InvokeAsync("ObterIntervencaoBreveCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterIntervencaoBreveCessacaoTabagicaOperationCompleted, userState);
        }
        
        private void OnObterIntervencaoBreveCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ObterIntervencaoBreveCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterIntervencaoBreveCessacaoTabagicaCompleted(this, new ObterIntervencaoBreveCessacaoTabagicaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarIntervencaoBreveCessacaoTab" +
            "agica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervencaoBreveCessacaoTabagica(DSIntervencaoBreveCessacaoTabagica ds) {
            object[] results = this.Invoke("ActualizarIntervencaoBreveCessacaoTabagica", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarIntervencaoBreveCessacaoTabagicaAsync(DSIntervencaoBreveCessacaoTabagica ds) {
            this.ActualizarIntervencaoBreveCessacaoTabagicaAsync(ds, null);
        }
        
        public void ActualizarIntervencaoBreveCessacaoTabagicaAsync(DSIntervencaoBreveCessacaoTabagica ds, object userState) {
            if ((this.ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted);
            }
            this.InvokeAsync("ActualizarIntervencaoBreveCessacaoTabagica", new object[] {
                        ds}, this.ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted, userState);
        }
        
        private void OnActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ActualizarIntervencaoBreveCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarIntervencaoBreveCessacaoTabagicaCompleted(this, new ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessaca" +
            "oTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoTabagica(DSPrimeirasConsultasCessacaoTabagica ds) {
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            this.ActualizarDSPrimeirasConsultasCessacaoTabagicaAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        private void OnActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessaca" +
            "oTabagicaMotivosRecaida", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaida(DSPrimeirasConsultasCessacaoTabagica ds) {
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaida", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaida", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted, userState);
        }
        
        private void OnActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessaca" +
            "oTabagicaSintomas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomas(DSPrimeirasConsultasCessacaoTabagica ds) {
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomas", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomas", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted, userState);
        }
        
        private void OnActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableSessoesGruposActividades"+
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableSessoesGruposActividades(System.Guid pkGrupo) {
            object[] results = this.Invoke("ObterDataTableSessoesGruposActividades", new object[] {
                        pkGrupo});
            return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableSessoesGruposActividadesAsync(System.Guid pkGrupo) {
            this.ObterDataTableSessoesGruposActividadesAsync(pkGrupo, null);
        }
        
        public void ObterDataTableSessoesGruposActividadesAsync(System.Guid pkGrupo, object userState) {
            if ((this.ObterDataTableSessoesGruposActividadesOperationCompleted == null)) {
                this.ObterDataTableSessoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableSessoesGruposActividadesOperationCompleted);
            }
            this.InvokeAsync("ObterDataTableSessoesGruposActividades", new object[] {
                        pkGrupo}, this.ObterDataTableSessoesGruposActividadesOperationCompleted, userState);
        }
        
        private void OnObterDataTableSessoesGruposActividadesOperationCompleted(object arg) {
            if ((this.ObterDataTableSessoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableSessoesGruposActividadesCompleted(this, new ObterDataTableSessoesGruposActividadesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableSessoesGruposActividade"+
            "sComPropriedades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableSessoesGruposActividadesComPropriedades(System.Guid pkSessao) {
            object[] results = this.Invoke("ObterDataTableSessoesGruposActividadesComPropriedades", new object[] {
                        pkSessao});
            return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableSessoesGruposActividadesComPropriedadesAsync(System.Guid pkSessao) {
            this.ObterDataTableSessoesGruposActividadesComPropriedadesAsync(pkSessao, null);
        }
        
        public void ObterDataTableSessoesGruposActividadesComPropriedadesAsync(System.Guid pkSessao, object userState) {
            if ((this.ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted == null)) {
                this.ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted);
            }
            this.InvokeAsync("ObterDataTableSessoesGruposActividadesComPropriedades", new object[] {
                        pkSessao}, this.ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted, userState);
        }
        
        private void OnObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted(object arg) {
            if ((this.ObterDataTableSessoesGruposActividadesComPropriedadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableSessoesGruposActividadesComPropriedadesCompleted(this, new ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableSessoesGruposActividade"+
            "sComObservacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableSessoesGruposActividadesComObservacoes(System.Guid pkSessao) {
            object[] results = this.Invoke("ObterDataTableSessoesGruposActividadesComObservacoes", new object[] {
                        pkSessao});
            return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableSessoesGruposActividadesComObservacoesAsync(System.Guid pkSessao) {
            this.ObterDataTableSessoesGruposActividadesComObservacoesAsync(pkSessao, null);
        }
        
        public void ObterDataTableSessoesGruposActividadesComObservacoesAsync(System.Guid pkSessao, object userState) {
            if ((this.ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted == null)) {
                this.ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted);
            }
            this.InvokeAsync("ObterDataTableSessoesGruposActividadesComObservacoes", new object[] {
                        pkSessao}, this.ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted, userState);
        }
        
        private void OnObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted(object arg) {
            if ((this.ObterDataTableSessoesGruposActividadesComObservacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableSessoesGruposActividadesComObservacoesCompleted(this, new ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableProfissionaisSessaoGrupoA" +
            "ctividade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableProfissionaisSessaoGrupoActividade(System.Guid pkSessao) {
            object[] results = this.Invoke("ObterDataTableProfissionaisSessaoGrupoActividade", new object[] {
                        pkSessao});
            return ((DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableProfissionaisSessaoGrupoActividadeAsync(System.Guid pkSessao) {
            this.ObterDataTableProfissionaisSessaoGrupoActividadeAsync(pkSessao, null);
        }
        
        public void ObterDataTableProfissionaisSessaoGrupoActividadeAsync(System.Guid pkSessao, object userState) {
            if ((this.ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted == null)) {
                this.ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted);
            }
            this.InvokeAsync("ObterDataTableProfissionaisSessaoGrupoActividade", new object[] {
                        pkSessao}, this.ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted, userState);
        }
        
        private void OnObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted(object arg) {
            if ((this.ObterDataTableProfissionaisSessaoGrupoActividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableProfissionaisSessaoGrupoActividadeCompleted(this, new ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTablePresencasSessaoGrupoActivi" +
            "dade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTablePresencasSessaoGrupoActividade(System.Guid pkSessao, System.Guid pkGrupo) {
            object[] results = this.Invoke("ObterDataTablePresencasSessaoGrupoActividade", new object[] {
                        pkSessao,
                        pkGrupo});
            return ((DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTablePresencasSessaoGrupoActividadeAsync(System.Guid pkSessao, System.Guid pkGrupo) {
            this.ObterDataTablePresencasSessaoGrupoActividadeAsync(pkSessao, pkGrupo, null);
        }
        
        public void ObterDataTablePresencasSessaoGrupoActividadeAsync(System.Guid pkSessao, System.Guid pkGrupo, object userState) {
            if ((this.ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted == null)) {
                this.ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTablePresencasSessaoGrupoActividadeOperationCompleted);
            }
            this.InvokeAsync("ObterDataTablePresencasSessaoGrupoActividade", new object[] {
                        pkSessao,
                        pkGrupo}, this.ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted, userState);
        }
        
        private void OnObterDataTablePresencasSessaoGrupoActividadeOperationCompleted(object arg) {
            if ((this.ObterDataTablePresencasSessaoGrupoActividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTablePresencasSessaoGrupoActividadeCompleted(this, new ObterDataTablePresencasSessaoGrupoActividadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDadosGlobaisSessoesGruposAc" +
            "tividades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDadosGlobaisSessoesGruposActividades(DSGestaoSessoes ds) {
            object[] results = this.Invoke("ActualizarDadosGlobaisSessoesGruposActividades", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        public void ActualizarDadosGlobaisSessoesGruposActividadesAsync(DSGestaoSessoes ds) {
            this.ActualizarDadosGlobaisSessoesGruposActividadesAsync(ds, null);
        }
        
        public void ActualizarDadosGlobaisSessoesGruposActividadesAsync(DSGestaoSessoes ds, object userState) {
            if ((this.ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted == null)) {
                this.ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDadosGlobaisSessoesGruposActividades", new object[] {
                        ds}, this.ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarDadosGlobaisSessoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDadosGlobaisSessoesGruposActividadesCompleted(this, new ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarSessaoGruposActividades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarSessaoGruposActividades(DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            object[] results = this.Invoke("ActualizarSessaoGruposActividades", new object[] {
                        table});
            return ((int)(results[0]));
        }
        
        public void ActualizarSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            this.ActualizarSessaoGruposActividadesAsync(table, null);
        }
        
        public void ActualizarSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            if ((this.ActualizarSessaoGruposActividadesOperationCompleted == null)) {
                this.ActualizarSessaoGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSessaoGruposActividadesOperationCompleted);
            }
            this.InvokeAsync("ActualizarSessaoGruposActividades", new object[] {
                        table}, this.ActualizarSessaoGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarSessaoGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarSessaoGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSessaoGruposActividadesCompleted(this, new ActualizarSessaoGruposActividadesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}

#pragma warning restore 1591
