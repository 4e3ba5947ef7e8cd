#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    using GarvaTec.Network.Wse.Client;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// One callback per operation. It is created on the first asynchronous call of that
        /// operation and reused afterwards, so it stays null until then. That is why each Async
        /// method checks it before passing it on.
        /// </summary>
        private System.Threading.SendOrPostCallback VerificaLocalSlotMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEducacaoSaudeColectivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEducacaoSaudeColectivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupHealthEducationTargetAudienceLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageGroupHealthEducationTargetAudienceLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterIntervencoesTratamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPrescricoesPlanificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarIntervencoesPrescricaoOperationCompleted;
        
        /// <summary>
        /// Each of these fields is bound to its matching On...OperationCompleted method, so a
        /// field, its handler and the operation name must be renamed together.
        /// </summary>
        private System.Threading.SendOrPostCallback ObterAgudizacoesOperationCompleted;
        /// <summary>
        /// Turns the untyped completion argument into the typed event arguments for
        /// ExecutaQueriesFichaEstatistica. If nobody subscribed, the result and any error of the
        /// call are dropped without a trace.
        /// </summary>
        private void OnExecutaQueriesFichaEstatisticaOperationCompleted(object arg) {
            if ((this.ExecutaQueriesFichaEstatisticaCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs boxed as object. Passing anything else to the callback
                // would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecutaQueriesFichaEstatisticaCompleted(this, new ExecutaQueriesFichaEstatisticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaLocalSlotMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] VerificaLocalSlotMarcacao(System.DateTime dataMarcacao, System.Guid pkAgenda) {
            // The string must stay equal to this method's name, and the arguments must follow the
            // parameter order, because the wrapped request is built from them by position. The
            // DateTime's Kind decides whether XML serialization writes it with an offset, as UTC,
            // or with no zone at all.
            object[] results = this.Invoke("VerificaLocalSlotMarcacao", new object[] {
                        dataMarcacao,
                        pkAgenda});
            // results[0] holds the deserialized return value. The array may be null when the reply
            // carries no element, so callers should test it before iterating.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public void VerificaLocalSlotMarcacaoAsync(System.DateTime dataMarcacao, System.Guid pkAgenda) {
            // Passes a null userState, so the completed event cannot tell concurrent calls made
            // through this overload apart.
            this.VerificaLocalSlotMarcacaoAsync(dataMarcacao, pkAgenda, null);
        }
        
        /// <remarks/>
        public void VerificaLocalSlotMarcacaoAsync(System.DateTime dataMarcacao, System.Guid pkAgenda, object userState) {
            // Lazy creation of the shared callback; every later call of this operation reuses this
            // delegate instance.
            if ((this.VerificaLocalSlotMarcacaoOperationCompleted == null)) {
                this.VerificaLocalSlotMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaLocalSlotMarcacaoOperationCompleted);
            }
            // Does not wait for the reply. The result is delivered through
            // VerificaLocalSlotMarcacaoCompleted together with the userState given here.
            this.InvokeAsync("VerificaLocalSlotMarcacao", new object[] {
                        dataMarcacao,
                        pkAgenda}, this.VerificaLocalSlotMarcacaoOperationCompleted, userState);
        }
        
        private void OnVerificaLocalSlotMarcacaoOperationCompleted(object arg) {
            // Without a subscriber the reply, including any Error, is discarded.
            if ((this.VerificaLocalSlotMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged; the typed
                // arguments read the return value from Results.
                this.VerificaLocalSlotMarcacaoCompleted(this, new VerificaLocalSlotMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEducacaoSaudeColectivas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEducacaoSaudeColectivas ObterDSEducacaoSaudeColectivas(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // dataMin and dataMax are sent as given, with no check that dataMin is not later than
            // dataMax. pkTemas is not checked for null or emptiness before sending.
            object[] results = this.Invoke("ObterDSEducacaoSaudeColectivas", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas});
            // The cast to DSEducacaoSaudeColectivas throws InvalidCastException if the reply
            // deserializes to another type; a null reply stays null.
            return ((DSEducacaoSaudeColectivas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEducacaoSaudeColectivasAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // Same as the overload below with a null userState.
            this.ObterDSEducacaoSaudeColectivasAsync(dataMin, dataMax, pkProfissional, pkTemas, null);
        }
        
        /// <remarks/>
        public void ObterDSEducacaoSaudeColectivasAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas, object userState) {
            if ((this.ObterDSEducacaoSaudeColectivasOperationCompleted == null)) {
                this.ObterDSEducacaoSaudeColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEducacaoSaudeColectivasOperationCompleted);
            }
            // Argument order must match the parameter order of the synchronous
            // ObterDSEducacaoSaudeColectivas, since both name the same operation.
            this.InvokeAsync("ObterDSEducacaoSaudeColectivas", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas}, this.ObterDSEducacaoSaudeColectivasOperationCompleted, userState);
        }
        
        private void OnObterDSEducacaoSaudeColectivasOperationCompleted(object arg) {
            // Without a subscriber the reply is discarded.
            if ((this.ObterDSEducacaoSaudeColectivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEducacaoSaudeColectivasCompleted(this, new ObterDSEducacaoSaudeColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivas(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // ds and log are both sent as serialized DataSets in one request, and the call blocks
            // until the server answers.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivas", new object[] {
                        ds,
                        log});
            // Unboxing with (bool) requires results[0] to hold a boolean; a null there would throw
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            this.ActualizarDSEducacaoSaudeColectivasAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSEducacaoSaudeColectivasOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasOperationCompleted);
            }
            // The outcome arrives only through ActualizarDSEducacaoSaudeColectivasCompleted; this
            // call returns before the server has processed ds.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivas", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasOperationCompleted, userState);
        }
        
        private void OnActualizarDSEducacaoSaudeColectivasOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEducacaoSaudeColectivasCompleted(this, new ActualizarDSEducacaoSaudeColectivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetGroupHealthEducationTargetAudienceL" +
            "ink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GroupHealthEducationTargetAudienceLink[] GetGroupHealthEducationTargetAudienceLink(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            // Takes the same parameter list as ObterDSEducacaoSaudeColectivas, but the reply is an
            // array of links instead of a DataSet.
            object[] results = this.Invoke("GetGroupHealthEducationTargetAudienceLink", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas});
            // May be null when the reply carries no element.
            return ((GroupHealthEducationTargetAudienceLink[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupHealthEducationTargetAudienceLinkAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas) {
            this.GetGroupHealthEducationTargetAudienceLinkAsync(dataMin, dataMax, pkProfissional, pkTemas, null);
        }
        
        /// <remarks/>
        public void GetGroupHealthEducationTargetAudienceLinkAsync(System.DateTime dataMin, System.DateTime dataMax, System.Guid pkProfissional, System.Guid[] pkTemas, object userState) {
            if ((this.GetGroupHealthEducationTargetAudienceLinkOperationCompleted == null)) {
                this.GetGroupHealthEducationTargetAudienceLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupHealthEducationTargetAudienceLinkOperationCompleted);
            }
            this.InvokeAsync("GetGroupHealthEducationTargetAudienceLink", new object[] {
                        dataMin,
                        dataMax,
                        pkProfissional,
                        pkTemas}, this.GetGroupHealthEducationTargetAudienceLinkOperationCompleted, userState);
        }
        
        private void OnGetGroupHealthEducationTargetAudienceLinkOperationCompleted(object arg) {
            if ((this.GetGroupHealthEducationTargetAudienceLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupHealthEducationTargetAudienceLinkCompleted(this, new GetGroupHealthEducationTargetAudienceLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageGroupHealthEducationTargetAudi" +
            "enceLink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GroupHealthEducationTargetAudienceLink[] ManageGroupHealthEducationTargetAudienceLink(GroupHealthEducationTargetAudienceLink[] groupHealthEducationTargetAudienceLinkList) {
            // The whole list goes out in one request. The returned array is a separate, newly
            // deserialized set of objects, so anything the server changed shows only there and not
            // in the list passed in.
            object[] results = this.Invoke("ManageGroupHealthEducationTargetAudienceLink", new object[] {
                        groupHealthEducationTargetAudienceLinkList});
            // Callers that keep working with the links should switch to this returned array.
            return ((GroupHealthEducationTargetAudienceLink[])(results[0]));
        }
        
        /// <remarks/>
        public void ManageGroupHealthEducationTargetAudienceLinkAsync(GroupHealthEducationTargetAudienceLink[] groupHealthEducationTargetAudienceLinkList) {
            this.ManageGroupHealthEducationTargetAudienceLinkAsync(groupHealthEducationTargetAudienceLinkList, null);
        }
        
        /// <remarks/>
        public void ManageGroupHealthEducationTargetAudienceLinkAsync(GroupHealthEducationTargetAudienceLink[] groupHealthEducationTargetAudienceLinkList, object userState) {
            if ((this.ManageGroupHealthEducationTargetAudienceLinkOperationCompleted == null)) {
                this.ManageGroupHealthEducationTargetAudienceLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageGroupHealthEducationTargetAudienceLinkOperationCompleted);
            }
            // The list is captured by reference at call time; changing it before the request is
            // serialized changes what is sent.
            this.InvokeAsync("ManageGroupHealthEducationTargetAudienceLink", new object[] {
                        groupHealthEducationTargetAudienceLinkList}, this.ManageGroupHealthEducationTargetAudienceLinkOperationCompleted, userState);
        }
        
        private void OnManageGroupHealthEducationTargetAudienceLinkOperationCompleted(object arg) {
            if ((this.ManageGroupHealthEducationTargetAudienceLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageGroupHealthEducationTargetAudienceLinkCompleted(this, new ManageGroupHealthEducationTargetAudienceLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivas" +
            "Temas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivasTemas(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Same contract as ActualizarDSEducacaoSaudeColectivas: ds and log are sent whole, and
            // a boolean comes back.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivasTemas", new object[] {
                        ds,
                        log});
            // Unboxing requires a boolean in results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTemasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            this.ActualizarDSEducacaoSaudeColectivasTemasAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTemasAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasTemasOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasTemas", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasTemasOperationCompleted, userState);
        }
        
        private void OnActualizarDSEducacaoSaudeColectivasTemasOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasTemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEducacaoSaudeColectivasTemasCompleted(this, new ActualizarDSEducacaoSaudeColectivasTemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivas" +
            "Profissionais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivasProfissionais(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Same contract as ActualizarDSEducacaoSaudeColectivas, under a separate operation
            // name.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivasProfissionais", new object[] {
                        ds,
                        log});
            // Unboxing requires a boolean in results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasProfissionaisAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            this.ActualizarDSEducacaoSaudeColectivasProfissionaisAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasProfissionaisAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasProfissionais", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted, userState);
        }
        
        private void OnActualizarDSEducacaoSaudeColectivasProfissionaisOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasProfissionaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEducacaoSaudeColectivasProfissionaisCompleted(this, new ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivas" +
            "Utentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSEducacaoSaudeColectivasUtentes(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            // Same contract as ActualizarDSEducacaoSaudeColectivas, under a separate operation
            // name.
            object[] results = this.Invoke("ActualizarDSEducacaoSaudeColectivasUtentes", new object[] {
                        ds,
                        log});
            // Unboxing requires a boolean in results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasUtentesAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log) {
            this.ActualizarDSEducacaoSaudeColectivasUtentesAsync(ds, log, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasUtentesAsync(DSEducacaoSaudeColectivas ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasUtentes", new object[] {
                        ds,
                        log}, this.ActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSEducacaoSaudeColectivasUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEducacaoSaudeColectivasUtentesCompleted(this, new ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEducacaoSaudeColectivas" +
            "Todos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSEducacaoSaudeColectivasTodos(DSEducacaoSaudeColectivas ds) {
            // The operation has no return value, so the result array is not read. Failures still
            // surface as exceptions from Invoke.
            this.Invoke("ActualizarDSEducacaoSaudeColectivasTodos", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTodosAsync(DSEducacaoSaudeColectivas ds) {
            this.ActualizarDSEducacaoSaudeColectivasTodosAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSEducacaoSaudeColectivasTodosAsync(DSEducacaoSaudeColectivas ds, object userState) {
            if ((this.ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted == null)) {
                this.ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEducacaoSaudeColectivasTodosOperationCompleted);
            }
            // Only ds is sent; unlike the other update operations there is no log argument.
            this.InvokeAsync("ActualizarDSEducacaoSaudeColectivasTodos", new object[] {
                        ds}, this.ActualizarDSEducacaoSaudeColectivasTodosOperationCompleted, userState);
        }
        
        private void OnActualizarDSEducacaoSaudeColectivasTodosOperationCompleted(object arg) {
            if ((this.ActualizarDSEducacaoSaudeColectivasTodosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs because there is no return value; subscribers get
                // only Error, Cancelled and UserState.
                this.ActualizarDSEducacaoSaudeColectivasTodosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencoesTratamentos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsIntervencoesTratamentosRealizados ObterIntervencoesTratamentos(System.Guid pk_utente, System.Guid pk_internamento) {
            // Both Guids are sent as they are. Guid.Empty is transmitted like any other value and
            // gets no special treatment here.
            object[] results = this.Invoke("ObterIntervencoesTratamentos", new object[] {
                        pk_utente,
                        pk_internamento});
            // The cast throws InvalidCastException if the reply deserializes to another type; a
            // null reply stays null.
            return ((DsIntervencoesTratamentosRealizados)(results[0]));
        }
        
        /// <remarks/>
        public void ObterIntervencoesTratamentosAsync(System.Guid pk_utente, System.Guid pk_internamento) {
            this.ObterIntervencoesTratamentosAsync(pk_utente, pk_internamento, null);
        }
        
        /// <remarks/>
        public void ObterIntervencoesTratamentosAsync(System.Guid pk_utente, System.Guid pk_internamento, object userState) {
            if ((this.ObterIntervencoesTratamentosOperationCompleted == null)) {
                this.ObterIntervencoesTratamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencoesTratamentosOperationCompleted);
            }
            this.InvokeAsync("ObterIntervencoesTratamentos", new object[] {
                        pk_utente,
                        pk_internamento}, this.ObterIntervencoesTratamentosOperationCompleted, userState);
        }
        
        private void OnObterIntervencoesTratamentosOperationCompleted(object arg) {
            if ((this.ObterIntervencoesTratamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterIntervencoesTratamentosCompleted(this, new ObterIntervencoesTratamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterPrescricoesPlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesPlanificacoes ObterPrescricoesPlanificacoes(System.Guid pk_utente, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            // btgDetail is passed through as serialized data; this proxy neither fills nor checks
            // it, and a null is sent as it is.
            object[] results = this.Invoke("ObterPrescricoesPlanificacoes", new object[] {
                        pk_utente,
                        pk_internamento,
                        btgDetail});
            return ((DSPrescricoesPlanificacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPrescricoesPlanificacoesAsync(System.Guid pk_utente, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPrescricoesPlanificacoesAsync(pk_utente, pk_internamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterPrescricoesPlanificacoesAsync(System.Guid pk_utente, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterPrescricoesPlanificacoesOperationCompleted == null)) {
                this.ObterPrescricoesPlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPrescricoesPlanificacoesOperationCompleted);
            }
            // Argument order must match the synchronous ObterPrescricoesPlanificacoes, including
            // btgDetail last.
            this.InvokeAsync("ObterPrescricoesPlanificacoes", new object[] {
                        pk_utente,
                        pk_internamento,
                        btgDetail}, this.ObterPrescricoesPlanificacoesOperationCompleted, userState);
        }
        
        private void OnObterPrescricoesPlanificacoesOperationCompleted(object arg) {
            if ((this.ObterPrescricoesPlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPrescricoesPlanificacoesCompleted(this, new ObterPrescricoesPlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetLastPrescriptionInterventionTreatm" +
            "entPlace", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetLastPrescriptionInterventionTreatmentPlace(System.Guid prescriptionId) {
            // prescriptionId is sent without any check, including Guid.Empty.
            object[] results = this.Invoke("GetLastPrescriptionInterventionTreatmentPlace", new object[] {
                        prescriptionId});
            // Unboxing to Guid needs a Guid in results[0]. A null there would throw
            // NullReferenceException instead of yielding Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastPrescriptionInterventionTreatmentPlaceAsync(System.Guid prescriptionId) {
            this.GetLastPrescriptionInterventionTreatmentPlaceAsync(prescriptionId, null);
        }
        
        /// <remarks/>
        public void GetLastPrescriptionInterventionTreatmentPlaceAsync(System.Guid prescriptionId, object userState) {
            if ((this.GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted == null)) {
                this.GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPrescriptionInterventionTreatmentPlaceOperationCompleted);
            }
            this.InvokeAsync("GetLastPrescriptionInterventionTreatmentPlace", new object[] {
                        prescriptionId}, this.GetLastPrescriptionInterventionTreatmentPlaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the returned Guid is discarded.
        /// </summary>
        private void OnGetLastPrescriptionInterventionTreatmentPlaceOperationCompleted(object arg) {
            if ((this.GetLastPrescriptionInterventionTreatmentPlaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastPrescriptionInterventionTreatmentPlaceCompleted(this, new GetLastPrescriptionInterventionTreatmentPlaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarIntervencoesPrescricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervencoesPrescricao(DSPrescricoesPlanificacoes alteracoes) {
            // alteracoes is sent whole; this proxy does not reduce it to changed rows before
            // sending.
            object[] results = this.Invoke("ActualizarIntervencoesPrescricao", new object[] {
                        alteracoes});
            // Unboxing requires a boolean in results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarIntervencoesPrescricaoAsync(DSPrescricoesPlanificacoes alteracoes) {
            this.ActualizarIntervencoesPrescricaoAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarIntervencoesPrescricaoAsync(DSPrescricoesPlanificacoes alteracoes, object userState) {
            if ((this.ActualizarIntervencoesPrescricaoOperationCompleted == null)) {
                this.ActualizarIntervencoesPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervencoesPrescricaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarIntervencoesPrescricao", new object[] {
                        alteracoes}, this.ActualizarIntervencoesPrescricaoOperationCompleted, userState);
        }
        
        private void OnActualizarIntervencoesPrescricaoOperationCompleted(object arg) {
            if ((this.ActualizarIntervencoesPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarIntervencoesPrescricaoCompleted(this, new ActualizarIntervencoesPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterAgudizacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsAgudizacoes ObterAgudizacoes(string utilizador_ins, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            // utilizador_ins is sent as it is, with no trimming or null check, ahead of
            // pk_internamento and btgDetail in that order.
            object[] results = this.Invoke("ObterAgudizacoes", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        btgDetail});
            // The cast throws InvalidCastException if the reply deserializes to another type; a
            // null reply stays null.
            return ((DsAgudizacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAgudizacoesAsync(string utilizador_ins, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterAgudizacoesAsync(utilizador_ins, pk_internamento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAgudizacoesAsync(string utilizador_ins, System.Guid pk_internamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterAgudizacoesOperationCompleted == null)) {
                this.ObterAgudizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgudizacoesOperationCompleted);
            }
            // Argument order must match the synchronous ObterAgudizacoes.
            this.InvokeAsync("ObterAgudizacoes", new object[] {
                        utilizador_ins,
                        pk_internamento,
                        btgDetail}, this.ObterAgudizacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion argument into ObterAgudizacoesCompletedEventArgs. Without a
        /// subscriber the reply and any error are discarded.
        /// </summary>
        private void OnObterAgudizacoesOperationCompleted(object arg) {
            if ((this.ObterAgudizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAgudizacoesCompleted(this, new ObterAgudizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
