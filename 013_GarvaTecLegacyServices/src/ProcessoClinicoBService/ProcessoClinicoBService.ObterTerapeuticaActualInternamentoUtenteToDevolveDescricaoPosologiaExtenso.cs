/*
 * Wraps one part of a SOAP web service client: each remote operation gets a blocking method, an
 * Async overload pair and a private completion handler. The blocking method passes the operation
 * name and an object array of arguments to the base class Invoke, then casts the first result. The
 * Async overloads create a per-operation SendOrPostCallback field on first use and hand it to
 * InvokeAsync. When the call finishes, the matching On…OperationCompleted handler repackages the
 * outcome and raises the operation's Completed event. Argument arrays are positional, so each
 * array's order must match the service's message.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the ObterPlanificacoesAtuais call in the background and returns at once. The
        /// outcome arrives only through the ObterPlanificacoesAtuaisCompleted event. Callers
        /// running several calls at once should pass distinct userState values, because userState
        /// is how each completion is told apart and how one call is cancelled with CancelAsync.
        /// </summary>
        public void ObterPlanificacoesAtuaisAsync(System.Nullable<int> pkEmergencyRoomEpisode, System.Guid pkPatient, System.DateTime dataInicio, System.DateTime dataFim, BreakTheGlassAccessDetail btgDetail, string utilizador_ins, object userState) {
            // The callback delegate is built on the first call only and kept on this proxy
            // instance. Every later call of this operation reuses it, so
            // OnObterPlanificacoesAtuaisOperationCompleted is the single routing point for all of
            // this operation's completions.
            if ((this.ObterPlanificacoesAtuaisOperationCompleted == null)) {
                this.ObterPlanificacoesAtuaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacoesAtuaisOperationCompleted);
            }
            // The values are serialized in array order as the wrapper element's children.
            // dataInicio and dataFim are both DateTime, so swapping them would still compile but
            // would send the range reversed.
            this.InvokeAsync("ObterPlanificacoesAtuais", new object[] {
                        pkEmergencyRoomEpisode,
                        pkPatient,
                        dataInicio,
                        dataFim,
                        btgDetail,
                        utilizador_ins}, this.ObterPlanificacoesAtuaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this through the callback after the call ends, on the synchronization
        /// context captured when the call started (for example, a UI thread).
        /// </summary>
        private void OnObterPlanificacoesAtuaisOperationCompleted(object arg) {
            // If no handler is attached, the result and any error are dropped without notice, and
            // nothing is thrown.
            if ((this.ObterPlanificacoesAtuaisCompleted != null)) {
                // The cast is needed because SendOrPostCallback takes a plain object; InvokeAsync
                // supplies an InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so a subscriber
                // must check Error and Cancelled before it reads the result.
                this.ObterPlanificacoesAtuaisCompleted(this, new ObterPlanificacoesAtuaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding: the SOAP action header carries the first URI, and the
        /// single parameter becomes a child of a request element named after the operation in the
        /// given namespace. A change to an action or namespace string makes the request stop
        /// matching what the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTerapeuticaActualInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterTerapeuticaActualInternamentoUtente(TerapeuticaAtualUtente terapeuticaAtual) {
            // Invoke blocks until the response is parsed. A SOAP fault surfaces as a SoapException
            // and a transport failure as a WebException, so callers must catch these around the
            // call.
            object[] results = this.Invoke("ObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual});
            // results[0] holds the deserialized return value. If the response carries a different
            // type, the cast throws InvalidCastException; a null return stays null.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: it forwards with a null userState, so calls made this way cannot
        /// be told apart in the completion event.
        /// </summary>
        public void ObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual) {
            this.ObterTerapeuticaActualInternamentoUtenteAsync(terapeuticaAtual, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback and InvokeAsync pattern; the completion is raised through
        /// ObterTerapeuticaActualInternamentoUtenteCompleted.
        /// </summary>
        public void ObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual, object userState) {
            if ((this.ObterTerapeuticaActualInternamentoUtenteOperationCompleted == null)) {
                this.ObterTerapeuticaActualInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTerapeuticaActualInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual}, this.ObterTerapeuticaActualInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the operation-specific event args, whose Results
        /// array holds the returned dataset.
        /// </summary>
        private void OnObterTerapeuticaActualInternamentoUtenteOperationCompleted(object arg) {
            if ((this.ObterTerapeuticaActualInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTerapeuticaActualInternamentoUtenteCompleted(this, new ObterTerapeuticaActualInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the same signature and return type as ObterTerapeuticaActualInternamentoUtente. Only
        /// the operation name and SOAP action differ, and these alone decide which server operation
        /// runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/NewObterTerapeuticaActualInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes NewObterTerapeuticaActualInternamentoUtente(TerapeuticaAtualUtente terapeuticaAtual) {
            // The name passed here must equal the method's own operation name, because Invoke uses
            // it to find the method's SOAP metadata.
            object[] results = this.Invoke("NewObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void NewObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual) {
            this.NewObterTerapeuticaActualInternamentoUtenteAsync(terapeuticaAtual, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, so completions of this operation never reach
        /// handlers of the other therapy queries.
        /// </summary>
        public void NewObterTerapeuticaActualInternamentoUtenteAsync(TerapeuticaAtualUtente terapeuticaAtual, object userState) {
            if ((this.NewObterTerapeuticaActualInternamentoUtenteOperationCompleted == null)) {
                this.NewObterTerapeuticaActualInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewObterTerapeuticaActualInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("NewObterTerapeuticaActualInternamentoUtente", new object[] {
                        terapeuticaAtual}, this.NewObterTerapeuticaActualInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber on NewObterTerapeuticaActualInternamentoUtenteCompleted, the returned
        /// dataset is discarded.
        /// </summary>
        private void OnNewObterTerapeuticaActualInternamentoUtenteOperationCompleted(object arg) {
            if ((this.NewObterTerapeuticaActualInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewObterTerapeuticaActualInternamentoUtenteCompleted(this, new NewObterTerapeuticaActualInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A third query over the same TerapeuticaAtualUtente input and dataset output, under its
        /// own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento(TerapeuticaAtualUtente terapeuticaAtual)
        {
            object[] results = this.Invoke("ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento", new object[] {
                        terapeuticaAtual});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }

        public void ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoAsync(TerapeuticaAtualUtente terapeuticaAtual)
        {
            this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoAsync(terapeuticaAtual, null);
        }

        /// <summary>
        /// Follows the same pattern: the callback is created once, and the completion is raised
        /// through ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted.
        /// </summary>
        public void ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoAsync(TerapeuticaAtualUtente terapeuticaAtual, object userState)
        {
            if ((this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted == null))
            {
                this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted);
            }
            this.InvokeAsync("ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamento", new object[] {
                        terapeuticaAtual}, this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted, userState);
        }

        /// <summary>
        /// Reached only through the callback created in the Async overload above.
        /// </summary>
        private void OnObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted(object arg)
        {
            if ((this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted(this, new ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The parameters marked IsNullable=true are serialized as an element marked xsi:nil when
        /// they hold no value, rather than being omitted. pkUtente is a plain Guid and is always
        /// sent, so an empty Guid is sent as a real value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SuspenderTerapeuticaInterna", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SuspenderTerapeuticaInterna([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPrescricao, System.Guid pkUtente, short tipoSuspensao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFim, string motivo, bool suspensaoTerapeuticaPreparadas, string sqlUsernameSuspensao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEpisodioClinico) {
            // The order of these nine values is part of the contract with the service.
            // pkPrescricao and pkEpisodioClinico are both nullable Guids, so a swap between them
            // would not be caught at compile time.
            object[] results = this.Invoke("SuspenderTerapeuticaInterna", new object[] {
                        pkPrescricao,
                        pkUtente,
                        tipoSuspensao,
                        dataInicio,
                        dataFim,
                        motivo,
                        suspensaoTerapeuticaPreparadas,
                        sqlUsernameSuspensao,
                        pkEpisodioClinico});
            // The result is unboxed to bool; a null or non-bool result throws here rather than
            // returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SuspenderTerapeuticaInternaAsync(System.Nullable<System.Guid> pkPrescricao, System.Guid pkUtente, short tipoSuspensao, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim, string motivo, bool suspensaoTerapeuticaPreparadas, string sqlUsernameSuspensao, System.Nullable<System.Guid> pkEpisodioClinico) {
            this.SuspenderTerapeuticaInternaAsync(pkPrescricao, pkUtente, tipoSuspensao, dataInicio, dataFim, motivo, suspensaoTerapeuticaPreparadas, sqlUsernameSuspensao, pkEpisodioClinico, null);
        }
        
        /// <summary>
        /// Mirrors the blocking call's nine parameters in the same order. Because this method has
        /// no XmlElement attributes of its own, it relies on the blocking method's metadata, found
        /// by the operation name, for nil handling.
        /// </summary>
        public void SuspenderTerapeuticaInternaAsync(System.Nullable<System.Guid> pkPrescricao, System.Guid pkUtente, short tipoSuspensao, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim, string motivo, bool suspensaoTerapeuticaPreparadas, string sqlUsernameSuspensao, System.Nullable<System.Guid> pkEpisodioClinico, object userState) {
            if ((this.SuspenderTerapeuticaInternaOperationCompleted == null)) {
                this.SuspenderTerapeuticaInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuspenderTerapeuticaInternaOperationCompleted);
            }
            // The callback field is shared by all SuspenderTerapeuticaInterna calls on this proxy.
            this.InvokeAsync("SuspenderTerapeuticaInterna", new object[] {
                        pkPrescricao,
                        pkUtente,
                        tipoSuspensao,
                        dataInicio,
                        dataFim,
                        motivo,
                        suspensaoTerapeuticaPreparadas,
                        sqlUsernameSuspensao,
                        pkEpisodioClinico}, this.SuspenderTerapeuticaInternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The boolean result reaches subscribers inside
        /// SuspenderTerapeuticaInternaCompletedEventArgs.
        /// </summary>
        private void OnSuspenderTerapeuticaInternaOperationCompleted(object arg) {
            if ((this.SuspenderTerapeuticaInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuspenderTerapeuticaInternaCompleted(this, new SuspenderTerapeuticaInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a single non-nullable Guid and returns the same dataset type as the therapy
        /// queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna(System.Guid pkPrescricaoEnfermagem) {
            // Sends the one key as the wrapper's only child element.
            object[] results = this.Invoke("ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna", new object[] {
                        pkPrescricaoEnfermagem});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaAsync(System.Guid pkPrescricaoEnfermagem) {
            this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaAsync(pkPrescricaoEnfermagem, null);
        }
        
        /// <summary>
        /// Follows the same pattern, with
        /// ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted as the event.
        /// </summary>
        public void ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaAsync(System.Guid pkPrescricaoEnfermagem, object userState) {
            if ((this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted == null)) {
                this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted);
            }
            this.InvokeAsync("ObterDadosMomentosHorasFixasPeriodosPrescricaoInterna", new object[] {
                        pkPrescricaoEnfermagem}, this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted, userState);
        }
        
        private void OnObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted(object arg) {
            if ((this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted(this, new ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no parameters, so the request wrapper element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPrescriptionsToExtend", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescriptionToExtend[] GetPrescriptionsToExtend()
        {
            // An empty array, not null, stands for "no arguments" in Invoke.
            object[] results = this.Invoke("GetPrescriptionsToExtend", new object[0]);
            // The response is deserialized into a PrescriptionToExtend array and cast as a whole.
            return ((PrescriptionToExtend[])(results[0]));
        }

        public void GetPrescriptionsToExtendAsync()
        {
            this.GetPrescriptionsToExtendAsync(null);
        }

        /// <summary>
        /// The userState value is not sent to the server; it only tags the completion.
        /// </summary>
        public void GetPrescriptionsToExtendAsync(object userState)
        {
            if ((this.GetPrescriptionsToExtendOperationCompleted == null))
            {
                this.GetPrescriptionsToExtendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionsToExtendOperationCompleted);
            }
            // Passes the same empty argument array as the blocking call.
            this.InvokeAsync("GetPrescriptionsToExtend", new object[0], this.GetPrescriptionsToExtendOperationCompleted, userState);
        }

        /// <summary>
        /// The array result is delivered inside GetPrescriptionsToExtendCompletedEventArgs.
        /// </summary>
        private void OnGetPrescriptionsToExtendOperationCompleted(object arg)
        {
            if ((this.GetPrescriptionsToExtendCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrescriptionsToExtendCompleted(this, new GetPrescriptionsToExtendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Works like GetPrescriptionsToExtend: no arguments, and it returns an
        /// EpisodesPrescriptionChanged array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetEpisodesPrescriptionChanged", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodesPrescriptionChanged[] GetEpisodesPrescriptionChanged()
        {
            object[] results = this.Invoke("GetEpisodesPrescriptionChanged", new object[0]);
            return ((EpisodesPrescriptionChanged[])(results[0]));
        }

        public void GetEpisodesPrescriptionChangedAsync()
        {
            this.GetEpisodesPrescriptionChangedAsync(null);
        }

        /// <summary>
        /// The callback is created on first use and routes completions to
        /// GetEpisodesPrescriptionChangedCompleted.
        /// </summary>
        public void GetEpisodesPrescriptionChangedAsync(object userState)
        {
            if ((this.GetEpisodesPrescriptionChangedOperationCompleted == null))
            {
                this.GetEpisodesPrescriptionChangedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodesPrescriptionChangedOperationCompleted);
            }
            this.InvokeAsync("GetEpisodesPrescriptionChanged", new object[0], this.GetEpisodesPrescriptionChangedOperationCompleted, userState);
        }

        private void OnGetEpisodesPrescriptionChangedOperationCompleted(object arg)
        {
            if ((this.GetEpisodesPrescriptionChangedCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEpisodesPrescriptionChangedCompleted(this, new GetEpisodesPrescriptionChangedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A one-way-in-effect call from the caller's view: the response has no return value, so
        /// Invoke's result array is ignored.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/PlanificarPrescricoesContinuasPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PlanificarPrescricoesContinuasPlanoCuidados(System.Data.DataTable dtPrescricoes)
        {
            // The DataTable is serialized into the request as a single argument.
            this.Invoke("PlanificarPrescricoesContinuasPlanoCuidados", new object[] {
                        dtPrescricoes});
        }

        public void PlanificarPrescricoesContinuasPlanoCuidadosAsync(System.Data.DataTable dtPrescricoes)
        {
            this.PlanificarPrescricoesContinuasPlanoCuidadosAsync(dtPrescricoes, null);
        }

        /// <summary>
        /// Follows the same lazy-callback pattern as the value-returning operations.
        /// </summary>
        public void PlanificarPrescricoesContinuasPlanoCuidadosAsync(System.Data.DataTable dtPrescricoes, object userState)
        {
            if ((this.PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted == null))
            {
                this.PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted);
            }
            this.InvokeAsync("PlanificarPrescricoesContinuasPlanoCuidados", new object[] {
                        dtPrescricoes}, this.PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted, userState);
        }

        private void OnPlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted(object arg)
        {
            if ((this.PlanificarPrescricoesContinuasPlanoCuidadosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, the plain AsyncCompletedEventArgs is
                // used. Subscribers get only Error, Cancelled and UserState, with no Results.
                this.PlanificarPrescricoesContinuasPlanoCuidadosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// sessions and days are Int16. Passing an int requires a cast, and an unchecked cast wraps
        /// silently: (short)40000 becomes 40000 − 65536 = −25536, and that negative value is what
        /// gets sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ExtendCarePlanPrescriptionTreatments", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExtendCarePlanPrescriptionTreatments(System.Guid pkPrescriprion, string userID, short sessions, short days)
        {
            // The order is key, user, sessions, days. sessions and days share a type, so swapping
            // them compiles.
            this.Invoke("ExtendCarePlanPrescriptionTreatments", new object[] {
                        pkPrescriprion,
                        userID,
                        sessions,
                        days});
        }

        public void ExtendCarePlanPrescriptionTreatmentsAsync(System.Guid pkPrescriprion, string userID, short sessions, short days)
        {
            this.ExtendCarePlanPrescriptionTreatmentsAsync(pkPrescriprion, userID, sessions, days, null);
        }

        /// <summary>
        /// Follows the same pattern with the four values in the same order, and completes through
        /// ExtendCarePlanPrescriptionTreatmentsCompleted.
        /// </summary>
        public void ExtendCarePlanPrescriptionTreatmentsAsync(System.Guid pkPrescriprion, string userID, short sessions, short days, object userState)
        {
            if ((this.ExtendCarePlanPrescriptionTreatmentsOperationCompleted == null))
            {
                this.ExtendCarePlanPrescriptionTreatmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendCarePlanPrescriptionTreatmentsOperationCompleted);
            }
            this.InvokeAsync("ExtendCarePlanPrescriptionTreatments", new object[] {
                        pkPrescriprion,
                        userID,
                        sessions,
                        days}, this.ExtendCarePlanPrescriptionTreatmentsOperationCompleted, userState);
        }

        /// <summary>
        /// Like the other void operations, it raises AsyncCompletedEventArgs without a result.
        /// </summary>
        private void OnExtendCarePlanPrescriptionTreatmentsOperationCompleted(object arg)
        {
            if ((this.ExtendCarePlanPrescriptionTreatmentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendCarePlanPrescriptionTreatmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes nine positional values. pkUtente, pkPrescritor, pkUnidadeOrganica and
        /// pkUtilizadorSessao are all Guids, so any two can be swapped without a compile error.
        /// auditEventID is a long, matching the 64-bit value the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/TratarNotificacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TratarNotificacoes(string msg, System.DateTime data, System.Guid pkUtente, bool prescrever, System.Guid pkPrescritor, System.Guid pkUnidadeOrganica, string sqlUsername, System.Guid pkUtilizadorSessao, long auditEventID) {
            // The array order must follow the parameter list exactly.
            object[] results = this.Invoke("TratarNotificacoes", new object[] {
                        msg,
                        data,
                        pkUtente,
                        prescrever,
                        pkPrescritor,
                        pkUnidadeOrganica,
                        sqlUsername,
                        pkUtilizadorSessao,
                        auditEventID});
            // Unboxes the boolean outcome; a missing or non-bool result throws instead of reading
            // as false.
            return ((bool)(results[0]));
        }
        
        public void TratarNotificacoesAsync(string msg, System.DateTime data, System.Guid pkUtente, bool prescrever, System.Guid pkPrescritor, System.Guid pkUnidadeOrganica, string sqlUsername, System.Guid pkUtilizadorSessao, long auditEventID) {
            this.TratarNotificacoesAsync(msg, data, pkUtente, prescrever, pkPrescritor, pkUnidadeOrganica, sqlUsername, pkUtilizadorSessao, auditEventID, null);
        }
        
        /// <summary>
        /// The same nine values plus userState go to InvokeAsync, with the result delivered through
        /// TratarNotificacoesCompleted.
        /// </summary>
        public void TratarNotificacoesAsync(string msg, System.DateTime data, System.Guid pkUtente, bool prescrever, System.Guid pkPrescritor, System.Guid pkUnidadeOrganica, string sqlUsername, System.Guid pkUtilizadorSessao, long auditEventID, object userState) {
            if ((this.TratarNotificacoesOperationCompleted == null)) {
                this.TratarNotificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTratarNotificacoesOperationCompleted);
            }
            this.InvokeAsync("TratarNotificacoes", new object[] {
                        msg,
                        data,
                        pkUtente,
                        prescrever,
                        pkPrescritor,
                        pkUnidadeOrganica,
                        sqlUsername,
                        pkUtilizadorSessao,
                        auditEventID}, this.TratarNotificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The boolean result is wrapped in TratarNotificacoesCompletedEventArgs only when a
        /// handler is attached.
        /// </summary>
        private void OnTratarNotificacoesOperationCompleted(object arg) {
            if ((this.TratarNotificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TratarNotificacoesCompleted(this, new TratarNotificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends eighteen positional values and returns one string. The seven day flags run from
        /// Sunday (Domingo) to Saturday (Sabado) and are all bool, so misordering them compiles.
        /// planoTerapeuticoHoraFixa is a plain DateTime and is always sent, even when the other
        /// arguments do not call for a fixed hour.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDescricaoPosologiaExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDescricaoPosologiaExtenso(int duracaoTratamentoTipo, int duracaoTratamentoNumeroDias, int duracaoTratamentoNumeroIntervencoes, int tipoPlanoTerapeutico, int numMaximoTomasSOS, double planoTerapeuticoIntervaloHoras, double planoTerapeuticoIntervaloDias, bool planoTerapeuticoHoraFixaDomingo, bool planoTerapeuticoHoraFixaSegunda, bool planoTerapeuticoHoraFixaTerca, bool planoTerapeuticoHoraFixaQuarta, bool planoTerapeuticoHoraFixaQuinta, bool planoTerapeuticoHoraFixaSexta, bool planoTerapeuticoHoraFixaSabado, System.DateTime planoTerapeuticoHoraFixa, string planoTerapeuticoTurnosFixos, string planoTerapeuticoHorasFixas, bool SOS)
        {
            // The order in this array is exactly the parameter order; the service matches the
            // values by element position and name.
            object[] results = this.Invoke("DevolveDescricaoPosologiaExtenso", new object[] {
                        duracaoTratamentoTipo,
                        duracaoTratamentoNumeroDias,
                        duracaoTratamentoNumeroIntervencoes,
                        tipoPlanoTerapeutico,
                        numMaximoTomasSOS,
                        planoTerapeuticoIntervaloHoras,
                        planoTerapeuticoIntervaloDias,
                        planoTerapeuticoHoraFixaDomingo,
                        planoTerapeuticoHoraFixaSegunda,
                        planoTerapeuticoHoraFixaTerca,
                        planoTerapeuticoHoraFixaQuarta,
                        planoTerapeuticoHoraFixaQuinta,
                        planoTerapeuticoHoraFixaSexta,
                        planoTerapeuticoHoraFixaSabado,
                        planoTerapeuticoHoraFixa,
                        planoTerapeuticoTurnosFixos,
                        planoTerapeuticoHorasFixas,
                        SOS});
            // The string result is cast directly, so a null reply yields null.
            return ((string)(results[0]));
        }

        public void DevolveDescricaoPosologiaExtensoAsync(int duracaoTratamentoTipo, int duracaoTratamentoNumeroDias, int duracaoTratamentoNumeroIntervencoes, int tipoPlanoTerapeutico, int numMaximoTomasSOS, double planoTerapeuticoIntervaloHoras, double planoTerapeuticoIntervaloDias, bool planoTerapeuticoHoraFixaDomingo, bool planoTerapeuticoHoraFixaSegunda, bool planoTerapeuticoHoraFixaTerca, bool planoTerapeuticoHoraFixaQuarta, bool planoTerapeuticoHoraFixaQuinta, bool planoTerapeuticoHoraFixaSexta, bool planoTerapeuticoHoraFixaSabado, System.DateTime planoTerapeuticoHoraFixa, string planoTerapeuticoTurnosFixos, string planoTerapeuticoHorasFixas, bool SOS)
        {
            // Forwards all eighteen values unchanged and adds a null userState.
            this.DevolveDescricaoPosologiaExtensoAsync(duracaoTratamentoTipo, duracaoTratamentoNumeroDias, duracaoTratamentoNumeroIntervencoes, tipoPlanoTerapeutico, numMaximoTomasSOS, planoTerapeuticoIntervaloHoras, planoTerapeuticoIntervaloDias, planoTerapeuticoHoraFixaDomingo, planoTerapeuticoHoraFixaSegunda, planoTerapeuticoHoraFixaTerca, planoTerapeuticoHoraFixaQuarta, planoTerapeuticoHoraFixaQuinta, planoTerapeuticoHoraFixaSexta, planoTerapeuticoHoraFixaSabado, planoTerapeuticoHoraFixa, planoTerapeuticoTurnosFixos, planoTerapeuticoHorasFixas, SOS, null);
        }

        /// <summary>
        /// The asynchronous form of DevolveDescricaoPosologiaExtenso, with the same eighteen
        /// parameters in the same order plus userState.
        /// </summary>
        public void DevolveDescricaoPosologiaExtensoAsync(int duracaoTratamentoTipo, int duracaoTratamentoNumeroDias, int duracaoTratamentoNumeroIntervencoes, int tipoPlanoTerapeutico, int numMaximoTomasSOS, double planoTerapeuticoIntervaloHoras, double planoTerapeuticoIntervaloDias, bool planoTerapeuticoHoraFixaDomingo, bool planoTerapeuticoHoraFixaSegunda, bool planoTerapeuticoHoraFixaTerca, bool planoTerapeuticoHoraFixaQuarta, bool planoTerapeuticoHoraFixaQuinta, bool planoTerapeuticoHoraFixaSexta, bool planoTerapeuticoHoraFixaSabado, System.DateTime planoTerapeuticoHoraFixa, string planoTerapeuticoTurnosFixos, string planoTerapeuticoHorasFixas, bool SOS, object userState)
        {
            if ((this.DevolveDescricaoPosologiaExtensoOperationCompleted == null))
            {
                this.DevolveDescricaoPosologiaExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDescricaoPosologiaExtensoOperationCompleted);
            }
            // This array must be kept identical in order to the one in the blocking method; a
            // change made to only one of them makes the two paths send different messages.
            this.InvokeAsync("DevolveDescricaoPosologiaExtenso", new object[] {
                        duracaoTratamentoTipo,
                        duracaoTratamentoNumeroDias,
                        duracaoTratamentoNumeroIntervencoes,
                        tipoPlanoTerapeutico,
                        numMaximoTomasSOS,
                        planoTerapeuticoIntervaloHoras,
                        planoTerapeuticoIntervaloDias,
                        planoTerapeuticoHoraFixaDomingo,
                        planoTerapeuticoHoraFixaSegunda,
                        planoTerapeuticoHoraFixaTerca,
                        planoTerapeuticoHoraFixaQuarta,
                        planoTerapeuticoHoraFixaQuinta,
                        planoTerapeuticoHoraFixaSexta,
                        planoTerapeuticoHoraFixaSabado,
                        planoTerapeuticoHoraFixa,
                        planoTerapeuticoTurnosFixos,
                        planoTerapeuticoHorasFixas,
                        SOS}, this.DevolveDescricaoPosologiaExtensoOperationCompleted, userState);
        }

        /// <summary>
        /// The callback created above runs this when the call ends.
        /// </summary>
        private void OnDevolveDescricaoPosologiaExtensoOperationCompleted(object arg)
        {
            if ((this.DevolveDescricaoPosologiaExtensoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the description string through
                // DevolveDescricaoPosologiaExtensoCompletedEventArgs, together with any Error or
                // Cancelled state.
                this.DevolveDescricaoPosologiaExtensoCompleted(this, new DevolveDescricaoPosologiaExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
