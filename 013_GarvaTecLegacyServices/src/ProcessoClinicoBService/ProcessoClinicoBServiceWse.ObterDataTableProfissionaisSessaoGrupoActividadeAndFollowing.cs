/*
 * Client-side stubs that call remote SOAP operations for group activity sessions, nursing
 * interventions, assessment forms, clinical act agreement checks and billing plans, each exposed
 * both as a blocking call and as an event-based asynchronous call. A blocking method packs its
 * arguments into an object array in parameter order, hands them to the inherited Invoke, and casts
 * the reply slots back to typed values. An Async method lazily creates one SendOrPostCallback per
 * operation, stores it in a field, and passes it to InvokeAsync along with the caller's user
 * state. When the call finishes, that callback turns the InvokeCompletedEventArgs into an
 * operation-specific event args object and raises the matching Completed event, if anyone
 * subscribed.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Completion handler for the asynchronous sessions-with-observations call. It has the same
        /// shape as every other On...OperationCompleted handler in this class: check for
        /// subscribers, unpack the generic completion data, and re-raise it as a typed event.
        /// </summary>
        private void OnObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted(object arg) {
            // With no subscriber the handler does nothing, so the reply, and any error it carries,
            // is dropped without notice.
            if ((this.ObterDataTableSessoesGruposActividadesComObservacoesCompleted != null)) {
                // The argument arrives as object because SendOrPostCallback takes a single object.
                // InvokeAsync's completion path supplies an InvokeCompletedEventArgs, and a
                // different argument type would make this cast throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged, so
                // subscribers see the raw reply array together with the error and cancellation
                // flags of this one call.
                this.ObterDataTableSessoesGruposActividadesComObservacoesCompleted(this, new ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableProfissionaisSessaoGrupoAc" +
            "tividade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableProfissionaisSessaoGrupoActividade(System.Guid pkSessao) {
            // Invoke looks up the SOAP metadata of the calling C# method by the name given here.
            // The string must stay equal to this method's own name, and the array must list the
            // arguments in the same order as the method's parameters.
            object[] results = this.Invoke("ObterDataTableProfissionaisSessaoGrupoActividade", new object[] {
                        pkSessao});
            // Slot 0 of the reply holds the operation's return value. The cast assumes the server
            // answered with this strongly typed table, so a reply of another type fails here and
            // not at the caller.
            return ((DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDataTableProfissionaisSessaoGrupoActividadeAsync(System.Guid pkSessao) {
            // A convenience overload that passes a null user state. Callers that do not need to
            // tell concurrent replies apart use this one.
            this.ObterDataTableProfissionaisSessaoGrupoActividadeAsync(pkSessao, null);
        }
        
        /// <remarks/>
        public void ObterDataTableProfissionaisSessaoGrupoActividadeAsync(System.Guid pkSessao, object userState) {
            // The callback delegate is built on the first asynchronous call only and then kept in
            // the field, so later calls reuse the same delegate rather than allocating a new one.
            if ((this.ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted == null)) {
                this.ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted);
            }
            // The argument array must match the blocking overload's order. The stored callback and
            // the caller's userState travel with the request and come back in the completion
            // arguments.
            this.InvokeAsync("ObterDataTableProfissionaisSessaoGrupoActividade", new object[] {
                        pkSessao}, this.ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDataTableProfissionaisSessaoGrupoActividadeCompleted with the reply;
        /// subscribers read the table from the typed event args built from invokeArgs.Results.
        /// </summary>
        private void OnObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted(object arg) {
            if ((this.ObterDataTableProfissionaisSessaoGrupoActividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableProfissionaisSessaoGrupoActividadeCompleted(this, new ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTablePresencasSessaoGrupoAct" +
            "ividade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTablePresencasSessaoGrupoActividade(System.Guid pkSessao, System.Guid pkGrupo) {
            // Two keys are sent in the order session then group. Swapping pkSessao and pkGrupo
            // would still type-check, because both are Guid, but it would query with the keys
            // reversed.
            object[] results = this.Invoke("ObterDataTablePresencasSessaoGrupoActividade", new object[] {
                        pkSessao,
                        pkGrupo});
            // The first reply slot is cast to the attendance table type of the same typed dataset
            // the update methods below accept.
            return ((DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDataTablePresencasSessaoGrupoActividadeAsync(System.Guid pkSessao, System.Guid pkGrupo) {
            // Forwards both keys unchanged and supplies a null user state.
            this.ObterDataTablePresencasSessaoGrupoActividadeAsync(pkSessao, pkGrupo, null);
        }
        
        /// <remarks/>
        public void ObterDataTablePresencasSessaoGrupoActividadeAsync(System.Guid pkSessao, System.Guid pkGrupo, object userState) {
            // The delegate is created lazily, as in the other Async overloads, and then shared by
            // every later attendance request on this client instance.
            if ((this.ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted == null)) {
                this.ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTablePresencasSessaoGrupoActividadeOperationCompleted);
            }
            // The keys are packed in the same session-then-group order as the blocking call, so
            // both paths send identical request bodies.
            this.InvokeAsync("ObterDataTablePresencasSessaoGrupoActividade", new object[] {
                        pkSessao,
                        pkGrupo}, this.ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw reply array to
        /// ObterDataTablePresencasSessaoGrupoActividadeCompletedEventArgs, which is responsible for
        /// exposing the typed table to subscribers.
        /// </summary>
        private void OnObterDataTablePresencasSessaoGrupoActividadeOperationCompleted(object arg) {
            if ((this.ObterDataTablePresencasSessaoGrupoActividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTablePresencasSessaoGrupoActividadeCompleted(this, new ObterDataTablePresencasSessaoGrupoActividadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDadosGlobaisSessoesGruposAct" +
            "ividades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDadosGlobaisSessoesGruposActividades(DSGestaoSessoes ds) {
            // The whole typed dataset is serialized as the single request parameter, so every
            // table it contains travels in one SOAP message.
            object[] results = this.Invoke("ActualizarDadosGlobaisSessoesGruposActividades", new object[] {
                        ds});
            // The reply is unboxed straight to int. The server must return an integer in slot 0,
            // or the unboxing throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDadosGlobaisSessoesGruposActividadesAsync(DSGestaoSessoes ds) {
            // Null user state; completion is reported through
            // ActualizarDadosGlobaisSessoesGruposActividadesCompleted.
            this.ActualizarDadosGlobaisSessoesGruposActividadesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDadosGlobaisSessoesGruposActividadesAsync(DSGestaoSessoes ds, object userState) {
            // Created once per client and reused, so subscribers attached to the Completed event
            // are notified for every asynchronous dataset update.
            if ((this.ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted == null)) {
                this.ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted);
            }
            // The dataset reference is captured in the argument array when the request is queued.
            // It should not be changed until the completion event fires, since serialization may
            // happen after this method returns.
            this.InvokeAsync("ActualizarDadosGlobaisSessoesGruposActividades", new object[] {
                        ds}, this.ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the integer reply and any error in
        /// ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarDadosGlobaisSessoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDadosGlobaisSessoesGruposActividadesCompleted(this, new ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarSessaoGruposActividades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarSessaoGruposActividades(DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            // Sends a single table, unlike the dataset-wide update above, so only the rows of this
            // one table are serialized.
            object[] results = this.Invoke("ActualizarSessaoGruposActividades", new object[] {
                        table});
            // The int in slot 0 is returned without any check; what its value means is decided by
            // the server.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            // Delegates with a null user state.
            this.ActualizarSessaoGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // Lazily stores the callback that routes this operation's completion to
            // OnActualizarSessaoGruposActividadesOperationCompleted.
            if ((this.ActualizarSessaoGruposActividadesOperationCompleted == null)) {
                this.ActualizarSessaoGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSessaoGruposActividadesOperationCompleted);
            }
            // Queues the update and returns at once; the result comes back only through the
            // Completed event.
            this.InvokeAsync("ActualizarSessaoGruposActividades", new object[] {
                        table}, this.ActualizarSessaoGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the finished table update as ActualizarSessaoGruposActividadesCompleted,
        /// passing the reply array and status through unchanged.
        /// </summary>
        private void OnActualizarSessaoGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarSessaoGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSessaoGruposActividadesCompleted(this, new ActualizarSessaoGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarProfissionaisSessoesGrupos" +
            "Actividades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarProfissionaisSessoesGruposActividades(DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            // The professionals table is the same type that
            // ObterDataTableProfissionaisSessaoGrupoActividade returns, so a table read with that
            // method can be edited and sent back here.
            object[] results = this.Invoke("ActualizarProfissionaisSessoesGruposActividades", new object[] {
                        table});
            // Slot 0 carries the integer reply; no out parameters exist, so no other slot is read.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarProfissionaisSessoesGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            // Null user state overload.
            this.ActualizarProfissionaisSessoesGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarProfissionaisSessoesGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // The delegate is kept in its own field, so the completion of this operation never
            // reaches the handler of another one.
            if ((this.ActualizarProfissionaisSessoesGruposActividadesOperationCompleted == null)) {
                this.ActualizarProfissionaisSessoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProfissionaisSessoesGruposActividadesOperationCompleted);
            }
            // The single table argument becomes element 0 of the request array, matching the one
            // parameter of the blocking method.
            this.InvokeAsync("ActualizarProfissionaisSessoesGruposActividades", new object[] {
                        table}, this.ActualizarProfissionaisSessoesGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarProfissionaisSessoesGruposActividadesCompleted only when a handler is
        /// attached; otherwise the reply is discarded.
        /// </summary>
        private void OnActualizarProfissionaisSessoesGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarProfissionaisSessoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProfissionaisSessoesGruposActividadesCompleted(this, new ActualizarProfissionaisSessoesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPresencasSessaoGruposActivi" +
            "dades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPresencasSessaoGruposActividades(DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            // Pairs with ObterDataTablePresencasSessaoGrupoActividade: an attendance table read
            // there has this parameter type and can be sent back here.
            object[] results = this.Invoke("ActualizarPresencasSessaoGruposActividades", new object[] {
                        table});
            // Unboxes the integer return value from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarPresencasSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            // Null user state overload.
            this.ActualizarPresencasSessaoGruposActividadesAsync(table, null);
        }
        
        /// <remarks/>
        public void ActualizarPresencasSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            // The same lazy, one-time callback setup as the other operations, keyed to the
            // attendance update.
            if ((this.ActualizarPresencasSessaoGruposActividadesOperationCompleted == null)) {
                this.ActualizarPresencasSessaoGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPresencasSessaoGruposActividadesOperationCompleted);
            }
            // Sends the table and registers the stored callback, which InvokeAsync calls with the
            // outcome.
            this.InvokeAsync("ActualizarPresencasSessaoGruposActividades", new object[] {
                        table}, this.ActualizarPresencasSessaoGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ActualizarPresencasSessaoGruposActividadesCompletedEventArgs from the completion
        /// data and raises the event.
        /// </summary>
        private void OnActualizarPresencasSessaoGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarPresencasSessaoGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPresencasSessaoGruposActividadesCompleted(this, new ActualizarPresencasSessaoGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingInterventionsDelayed", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNursingInterventionsDelayed(System.Guid pkPatiente, System.Guid pkHospitalization, out int previousDayCount) {
            // Only the two input keys are sent. The out parameter has no entry in the request
            // array because its value comes back only in the reply.
            object[] results = this.Invoke("GetNursingInterventionsDelayed", new object[] {
                        pkPatiente,
                        pkHospitalization});
            // Out parameters follow the return value in the reply array, so slot 1 is the first
            // out value. If the reply is {3, 5}, then previousDayCount becomes 5 and the method
            // returns 3.
            previousDayCount = ((int)(results[1]));
            // The return value is read after the out value is assigned; both casts assume integers
            // in these slots.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNursingInterventionsDelayedAsync(System.Guid pkPatiente, System.Guid pkHospitalization) {
            // Passes null as user state; the out count is not available on this path and comes
            // back inside the completion reply instead.
            this.GetNursingInterventionsDelayedAsync(pkPatiente, pkHospitalization, null);
        }
        
        /// <remarks/>
        public void GetNursingInterventionsDelayedAsync(System.Guid pkPatiente, System.Guid pkHospitalization, object userState) {
            // Lazily creates the completion delegate for the delayed-interventions query.
            if ((this.GetNursingInterventionsDelayedOperationCompleted == null)) {
                this.GetNursingInterventionsDelayedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingInterventionsDelayedOperationCompleted);
            }
            // The request array holds only the two input keys, in the same order as the blocking
            // overload.
            this.InvokeAsync("GetNursingInterventionsDelayed", new object[] {
                        pkPatiente,
                        pkHospitalization}, this.GetNursingInterventionsDelayedOperationCompleted, userState);
        }
        
        /// <summary>
        /// The full reply array, with both the return value and the out count, is handed to
        /// GetNursingInterventionsDelayedCompletedEventArgs, which lets subscribers read both
        /// values.
        /// </summary>
        private void OnGetNursingInterventionsDelayedOperationCompleted(object arg) {
            if ((this.GetNursingInterventionsDelayedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNursingInterventionsDelayedCompleted(this, new GetNursingInterventionsDelayedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDelayedNursingInterventionsCount"+
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DelayedNursingInterventionsDTO[] GetDelayedNursingInterventionsCount(DelayedNursingInterventionsDTO[] patientsData) {
            // The whole DTO array is sent as one parameter and a DTO array comes back, so one
            // round trip can cover several patients at once.
            object[] results = this.Invoke("GetDelayedNursingInterventionsCount", new object[] {
                        patientsData});
            // Slot 0 is cast to a DTO array. The returned array is the deserialized reply, not the
            // array the caller passed in.
            return ((DelayedNursingInterventionsDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDelayedNursingInterventionsCountAsync(DelayedNursingInterventionsDTO[] patientsData) {
            // Null user state overload for the batch count request.
            this.GetDelayedNursingInterventionsCountAsync(patientsData, null);
        }
        
        /// <remarks/>
        public void GetDelayedNursingInterventionsCountAsync(DelayedNursingInterventionsDTO[] patientsData, object userState) {
            // Stores the callback on first use so that repeated batch requests share it.
            if ((this.GetDelayedNursingInterventionsCountOperationCompleted == null)) {
                this.GetDelayedNursingInterventionsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDelayedNursingInterventionsCountOperationCompleted);
            }
            // The DTO array is wrapped in a one-element object array. Without that wrapper an
            // object[] argument would be taken as the list of parameters itself.
            this.InvokeAsync("GetDelayedNursingInterventionsCount", new object[] {
                        patientsData}, this.GetDelayedNursingInterventionsCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDelayedNursingInterventionsCountCompleted with the reply array and completion
        /// status.
        /// </summary>
        private void OnGetDelayedNursingInterventionsCountOperationCompleted(object arg) {
            if ((this.GetDelayedNursingInterventionsCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDelayedNursingInterventionsCountCompleted(this, new GetDelayedNursingInterventionsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencoesPrescricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetIntervencoesPrescricao(System.Guid PkAgrupador, System.Guid PkPrescricao) {
            // The two keys are sent in the order PkAgrupador, PkPrescricao; both are Guid, so the
            // compiler cannot catch a swap.
            object[] results = this.Invoke("GetIntervencoesPrescricao", new object[] {
                        PkAgrupador,
                        PkPrescricao});
            // The reply is an untyped DataTable, so callers must read its columns by name or index
            // rather than through typed accessors.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntervencoesPrescricaoAsync(System.Guid PkAgrupador, System.Guid PkPrescricao) {
            // Null user state overload.
            this.GetIntervencoesPrescricaoAsync(PkAgrupador, PkPrescricao, null);
        }
        
        /// <remarks/>
        public void GetIntervencoesPrescricaoAsync(System.Guid PkAgrupador, System.Guid PkPrescricao, object userState) {
            // Lazily initializes the completion delegate for the prescription interventions query.
            if ((this.GetIntervencoesPrescricaoOperationCompleted == null)) {
                this.GetIntervencoesPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencoesPrescricaoOperationCompleted);
            }
            // Keeps the same argument order as the blocking call.
            this.InvokeAsync("GetIntervencoesPrescricao", new object[] {
                        PkAgrupador,
                        PkPrescricao}, this.GetIntervencoesPrescricaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetIntervencoesPrescricaoCompletedEventArgs and raises the
        /// event only when there are subscribers.
        /// </summary>
        private void OnGetIntervencoesPrescricaoOperationCompleted(object arg) {
            if ((this.GetIntervencoesPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntervencoesPrescricaoCompleted(this, new GetIntervencoesPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSFormulariosAvaliacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFormulariosAvaliacoes ObterDSFormulariosAvaliacoes(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            // The patient key and the BreakTheGlassAccessDetail object are both serialized into
            // the request; btgDetail is sent as given, including when it is null.
            object[] results = this.Invoke("ObterDSFormulariosAvaliacoes", new object[] {
                        pkPatient,
                        btgDetail});
            // Slot 0 is cast to the typed DSFormulariosAvaliacoes dataset, the same type that
            // ActualizarDSFormulariosAvaliacoes accepts.
            return ((DSFormulariosAvaliacoes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSFormulariosAvaliacoesAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            // Forwards both arguments with a null user state.
            this.ObterDSFormulariosAvaliacoesAsync(pkPatient, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSFormulariosAvaliacoesAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created once and reused for every later assessment form fetch.
            if ((this.ObterDSFormulariosAvaliacoesOperationCompleted == null)) {
                this.ObterDSFormulariosAvaliacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFormulariosAvaliacoesOperationCompleted);
            }
            // btgDetail is included in the asynchronous request exactly as in the blocking one.
            this.InvokeAsync("ObterDSFormulariosAvaliacoes", new object[] {
                        pkPatient,
                        btgDetail}, this.ObterDSFormulariosAvaliacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSFormulariosAvaliacoesCompleted; subscribers read the dataset from the
        /// typed event args.
        /// </summary>
        private void OnObterDSFormulariosAvaliacoesOperationCompleted(object arg) {
            if ((this.ObterDSFormulariosAvaliacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFormulariosAvaliacoesCompleted(this, new ObterDSFormulariosAvaliacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFormulariosAvaliacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSFormulariosAvaliacoes(DSFormulariosAvaliacoes ds) {
            // Sends a DSFormulariosAvaliacoes back to the server as the single parameter,
            // typically one obtained from ObterDSFormulariosAvaliacoes and then edited.
            object[] results = this.Invoke("ActualizarDSFormulariosAvaliacoes", new object[] {
                        ds});
            // Unboxes the integer reply in slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSFormulariosAvaliacoesAsync(DSFormulariosAvaliacoes ds) {
            // Null user state overload.
            this.ActualizarDSFormulariosAvaliacoesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSFormulariosAvaliacoesAsync(DSFormulariosAvaliacoes ds, object userState) {
            // One-time creation of the completion delegate for the assessment form update.
            if ((this.ActualizarDSFormulariosAvaliacoesOperationCompleted == null)) {
                this.ActualizarDSFormulariosAvaliacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFormulariosAvaliacoesOperationCompleted);
            }
            // The dataset is queued for sending together with the stored callback and the user
            // state.
            this.InvokeAsync("ActualizarDSFormulariosAvaliacoes", new object[] {
                        ds}, this.ActualizarDSFormulariosAvaliacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the completed update as ActualizarDSFormulariosAvaliacoesCompleted.
        /// </summary>
        private void OnActualizarDSFormulariosAvaliacoesOperationCompleted(object arg) {
            if ((this.ActualizarDSFormulariosAvaliacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFormulariosAvaliacoesCompleted(this, new ActualizarDSFormulariosAvaliacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidaAcordoAtoClinico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaAcordoAtoClinico(System.Guid pkAtoClinico, System.Guid pkPessoa, System.Guid pkOrganizacao, int entidadeFinanceiraResponsavel) {
            // Four arguments go out in declaration order: three Guid keys followed by the int.
            // Reordering the Guid entries would compile but would send them under the wrong
            // parameter names.
            object[] results = this.Invoke("ValidaAcordoAtoClinico", new object[] {
                        pkAtoClinico,
                        pkPessoa,
                        pkOrganizacao,
                        entidadeFinanceiraResponsavel});
            // Slot 0 is unboxed to bool; the yes or no answer is decided entirely by the server.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaAcordoAtoClinicoAsync(System.Guid pkAtoClinico, System.Guid pkPessoa, System.Guid pkOrganizacao, int entidadeFinanceiraResponsavel) {
            // Passes all four arguments through with a null user state.
            this.ValidaAcordoAtoClinicoAsync(pkAtoClinico, pkPessoa, pkOrganizacao, entidadeFinanceiraResponsavel, null);
        }
        
        /// <remarks/>
        public void ValidaAcordoAtoClinicoAsync(System.Guid pkAtoClinico, System.Guid pkPessoa, System.Guid pkOrganizacao, int entidadeFinanceiraResponsavel, object userState) {
            // Lazily stores the callback for the agreement check.
            if ((this.ValidaAcordoAtoClinicoOperationCompleted == null)) {
                this.ValidaAcordoAtoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAcordoAtoClinicoOperationCompleted);
            }
            // Builds the same four-element array as the blocking call, so both paths send the same
            // request.
            this.InvokeAsync("ValidaAcordoAtoClinico", new object[] {
                        pkAtoClinico,
                        pkPessoa,
                        pkOrganizacao,
                        entidadeFinanceiraResponsavel}, this.ValidaAcordoAtoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ValidaAcordoAtoClinicoCompleted; the bool answer sits in the Results array passed
        /// to the typed event args.
        /// </summary>
        private void OnValidaAcordoAtoClinicoOperationCompleted(object arg) {
            if ((this.ValidaAcordoAtoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAcordoAtoClinicoCompleted(this, new ValidaAcordoAtoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosFacturacaoUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente ObterDSPlanosFacturacaoUtentes() {
            // The operation takes no parameters, so an empty array is passed. Invoke still needs
            // an array here, not null.
            object[] results = this.Invoke("ObterDSPlanosFacturacaoUtentes", new object[0]);
            // Casts slot 0 to DSPlanosFaturacaoUtente, the dataset type that
            // ActualizarDSPlanosFacturacaoUtentes sends back.
            return ((DSPlanosFaturacaoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSPlanosFacturacaoUtentesAsync() {
            // The only argument is the user state, which is null here.
            this.ObterDSPlanosFacturacaoUtentesAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSPlanosFacturacaoUtentesAsync(object userState) {
            // Lazily creates the completion delegate for the billing plans fetch.
            if ((this.ObterDSPlanosFacturacaoUtentesOperationCompleted == null)) {
                this.ObterDSPlanosFacturacaoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosFacturacaoUtentesOperationCompleted);
            }
            // Sends an empty argument array together with the stored callback and user state.
            this.InvokeAsync("ObterDSPlanosFacturacaoUtentes", new object[0], this.ObterDSPlanosFacturacaoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in ObterDSPlanosFacturacaoUtentesCompletedEventArgs and raises the event
        /// when it has subscribers.
        /// </summary>
        private void OnObterDSPlanosFacturacaoUtentesOperationCompleted(object arg) {
            if ((this.ObterDSPlanosFacturacaoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosFacturacaoUtentesCompleted(this, new ObterDSPlanosFacturacaoUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanosFacturacaoUtente" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPlanosFacturacaoUtentes(DSPlanosFaturacaoUtente ds) {
            // The operation returns nothing, so the reply array from Invoke is ignored; a failure
            // still surfaces as an exception thrown from Invoke.
            this.Invoke("ActualizarDSPlanosFacturacaoUtentes", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarDSPlanosFacturacaoUtentesAsync(DSPlanosFaturacaoUtente ds) {
            // Null user state overload for the billing plan update.
            this.ActualizarDSPlanosFacturacaoUtentesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDSPlanosFacturacaoUtentesAsync(DSPlanosFaturacaoUtente ds, object userState) {
            // One-time creation of the callback for the billing plan update.
            if ((this.ActualizarDSPlanosFacturacaoUtentesOperationCompleted == null)) {
                this.ActualizarDSPlanosFacturacaoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanosFacturacaoUtentesOperationCompleted);
            }
            // Queues the dataset update; with no return value, completion only signals success,
            // failure or cancellation.
            this.InvokeAsync("ActualizarDSPlanosFacturacaoUtentes", new object[] {
                        ds}, this.ActualizarDSPlanosFacturacaoUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void billing plan update; it forwards only the status fields.
        /// </summary>
        private void OnActualizarDSPlanosFacturacaoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanosFacturacaoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because there is no result to expose,
                // so invokeArgs.Results is not passed on. Subscribers should check Error and
                // Cancelled.
                this.ActualizarDSPlanosFacturacaoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
