/*
 * Client-side stubs for a set of remote surgical-block operations, each exposed in up to three
 * forms. A blocking method packs its arguments into an object array in signature order, hands it
 * to the inherited Invoke under the operation's name, and unboxes the first result element to the
 * declared return type. An Async method creates a per-operation SendOrPostCallback field on first
 * use and passes the same arguments plus a caller-supplied userState to InvokeAsync. The matching
 * On...OperationCompleted handler turns the InvokeCompletedEventArgs into typed event arguments
 * and raises the operation's Completed event, so a caller must attach that handler before starting
 * the call or the outcome is lost.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class BlocoOperatorioServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void AtualizarChecklistCirurgiaAsync(DSCirurgiaChecklist ds, object userState) {
            // The callback delegate is built only on the first asynchronous checklist update and
            // stored in the field, so later calls reuse the same delegate instead of allocating a
            // new one each time.
            if ((this.AtualizarChecklistCirurgiaOperationCompleted == null)) {
                this.AtualizarChecklistCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarChecklistCirurgiaOperationCompleted);
            }
            // The only payload is the checklist dataset; the string is the remote operation name,
            // and because this operation returns nothing the completion carries no Results array.
            this.InvokeAsync("AtualizarChecklistCirurgia", new object[] {
                        ds}, this.AtualizarChecklistCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for InvokeAsync; arg arrives as object and holds the
        /// InvokeCompletedEventArgs produced when the request finished, failed or was cancelled.
        /// </summary>
        private void OnAtualizarChecklistCirurgiaOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped silently, so a
            // failed checklist update goes unnoticed unless a handler is attached.
            if ((this.AtualizarChecklistCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here since there is no return value; a
                // handler learns of failure only by checking Error, because nothing is thrown to
                // the caller of the Async method.
                this.AtualizarChecklistCirurgiaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarEstadoAutorizacaoProcedimentoCirur" +
            "gico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarEstadoAutorizacaoProcedimentoCirurgico(System.Guid pkEpisodio, ProcedimentoCirurgico procedimento) {
            // Invoke blocks the calling thread until the reply arrives; the array elements are
            // matched to the method parameters by position, so pkEpisodio must stay first and
            // procedimento second.
            object[] results = this.Invoke("AtualizarEstadoAutorizacaoProcedimentoCirurgico", new object[] {
                        pkEpisodio,
                        procedimento});
            // The reply's single return value sits at index 0 and is unboxed to bool; any other
            // boxed type there would raise InvalidCastException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarEstadoAutorizacaoProcedimentoCirurgicoAsync(System.Guid pkEpisodio, ProcedimentoCirurgico procedimento) {
            // Convenience overload that passes a null userState, so completion handlers cannot
            // tell concurrent calls of this operation apart.
            this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoAsync(pkEpisodio, procedimento, null);
        }
        
        /// <remarks/>
        public void AtualizarEstadoAutorizacaoProcedimentoCirurgicoAsync(System.Guid pkEpisodio, ProcedimentoCirurgico procedimento, object userState) {
            // Same lazy-once pattern as the checklist call: the delegate field is filled on first
            // use and shared by every later asynchronous authorization-state update.
            if ((this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted == null)) {
                this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted);
            }
            // The argument order here must mirror the blocking version, since both routes feed the
            // same remote operation with the same parameter list.
            this.InvokeAsync("AtualizarEstadoAutorizacaoProcedimentoCirurgico", new object[] {
                        pkEpisodio,
                        procedimento}, this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the asynchronous authorization-state update and forwards the
        /// result to subscribers.
        /// </summary>
        private void OnAtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted(object arg) {
            if ((this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompleted != null)) {
                // The cast is valid because InvokeAsync delivers InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the raw Results array travels with the error, cancel
                // flag and user state so the typed event arguments can expose the returned bool.
                this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompleted(this, new AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarInternamentoAssociadoEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarInternamentoAssociadoEpisodio(System.Guid pkEpisodio, Internamento internamento) {
            // Sends the episode key and the hospitalization object as two positional arguments and
            // waits for the reply.
            object[] results = this.Invoke("AtualizarInternamentoAssociadoEpisodio", new object[] {
                        pkEpisodio,
                        internamento});
            // Index 0 of the reply holds the boolean outcome of the association update.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarInternamentoAssociadoEpisodioAsync(System.Guid pkEpisodio, Internamento internamento) {
            // Delegates to the three-argument overload with userState set to null.
            this.AtualizarInternamentoAssociadoEpisodioAsync(pkEpisodio, internamento, null);
        }
        
        /// <remarks/>
        public void AtualizarInternamentoAssociadoEpisodioAsync(System.Guid pkEpisodio, Internamento internamento, object userState) {
            // The completion delegate is created once per client instance and then reused for
            // every asynchronous hospitalization association.
            if ((this.AtualizarInternamentoAssociadoEpisodioOperationCompleted == null)) {
                this.AtualizarInternamentoAssociadoEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarInternamentoAssociadoEpisodioOperationCompleted);
            }
            // Passes the same two arguments as the blocking call together with the shared callback
            // and the caller's state object.
            this.InvokeAsync("AtualizarInternamentoAssociadoEpisodio", new object[] {
                        pkEpisodio,
                        internamento}, this.AtualizarInternamentoAssociadoEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the asynchronous completion to the hospitalization Completed event.
        /// </summary>
        private void OnAtualizarInternamentoAssociadoEpisodioOperationCompleted(object arg) {
            // Skipping the event when nobody listens also skips the cast and allocation below.
            if ((this.AtualizarInternamentoAssociadoEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through untouched so subscribers can read the bool once Error
                // is null.
                this.AtualizarInternamentoAssociadoEpisodioCompleted(this, new AtualizarInternamentoAssociadoEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarInformacaoFinanceiraEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarInformacaoFinanceiraEpisodio(System.Guid pkEpisodio, PlanoSaude regras, bool podeFaturar, System.Guid pkOrganization, long sqlUsername) {
            // Five arguments in signature order; pkEpisodio and pkOrganization are both Guid, so
            // swapping them in this array would still compile and serialize, sending the
            // organization key as the episode and the reverse.
            object[] results = this.Invoke("AtualizarInformacaoFinanceiraEpisodio", new object[] {
                        pkEpisodio,
                        regras,
                        podeFaturar,
                        pkOrganization,
                        sqlUsername});
            // The boolean answer is taken from the first and only result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarInformacaoFinanceiraEpisodioAsync(System.Guid pkEpisodio, PlanoSaude regras, bool podeFaturar, System.Guid pkOrganization, long sqlUsername) {
            // Forwards all five financial arguments plus a null userState.
            this.AtualizarInformacaoFinanceiraEpisodioAsync(pkEpisodio, regras, podeFaturar, pkOrganization, sqlUsername, null);
        }
        
        /// <remarks/>
        public void AtualizarInformacaoFinanceiraEpisodioAsync(System.Guid pkEpisodio, PlanoSaude regras, bool podeFaturar, System.Guid pkOrganization, long sqlUsername, object userState) {
            // The financial-update callback field follows the same create-on-first-use rule as the
            // other operations.
            if ((this.AtualizarInformacaoFinanceiraEpisodioOperationCompleted == null)) {
                this.AtualizarInformacaoFinanceiraEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarInformacaoFinanceiraEpisodioOperationCompleted);
            }
            // Argument order must match the blocking method exactly: episode, billing rules, the
            // can-bill flag, organization, then the long user id.
            this.InvokeAsync("AtualizarInformacaoFinanceiraEpisodio", new object[] {
                        pkEpisodio,
                        regras,
                        podeFaturar,
                        pkOrganization,
                        sqlUsername}, this.AtualizarInformacaoFinanceiraEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous financial update.
        /// </summary>
        private void OnAtualizarInformacaoFinanceiraEpisodioOperationCompleted(object arg) {
            if ((this.AtualizarInformacaoFinanceiraEpisodioCompleted != null)) {
                // arg is cast without a type check, which holds because only InvokeAsync invokes
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the Results array, so handlers read the
                // financial update's bool from them after checking Error.
                this.AtualizarInformacaoFinanceiraEpisodioCompleted(this, new AtualizarInformacaoFinanceiraEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarRelatorioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioCirurgico AtualizarRelatorioCirurgico(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // The report, episode key and application user id are sent positionally and the call
            // blocks until the reply is deserialized.
            object[] results = this.Invoke("AtualizarRelatorioCirurgico", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser});
            // The returned report comes from the deserialized reply, so callers should use this
            // return value rather than expect the relatorio they passed in to reflect server-side
            // changes; a null in the slot passes through the reference cast unchanged.
            return ((RelatorioCirurgico)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Overload without state: userState becomes null.
            this.AtualizarRelatorioCirurgicoAsync(relatorio, pkEpisodio, pkAppUser, null);
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser, object userState) {
            // Callback for asynchronous report updates, created on first call and kept for reuse.
            if ((this.AtualizarRelatorioCirurgicoOperationCompleted == null)) {
                this.AtualizarRelatorioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarRelatorioCirurgicoOperationCompleted);
            }
            // Same three arguments as the synchronous report update, in the same order.
            this.InvokeAsync("AtualizarRelatorioCirurgico", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser}, this.AtualizarRelatorioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the report-update Completed event once the asynchronous call ends.
        /// </summary>
        private void OnAtualizarRelatorioCirurgicoOperationCompleted(object arg) {
            if ((this.AtualizarRelatorioCirurgicoCompleted != null)) {
                // The InvokeCompletedEventArgs carries Results, Error, Cancelled and UserState,
                // all forwarded below.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers obtain the updated report from the typed arguments built on Results;
                // when Error is set, Results should not be relied upon.
                this.AtualizarRelatorioCirurgicoCompleted(this, new AtualizarRelatorioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarRelatorioCirurgicoDocumentoEmi" +
            "tido", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioCirurgico AtualizarRelatorioCirurgicoDocumentoEmitido(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Shares its parameter list and return type with AtualizarRelatorioCirurgico; only the
            // operation-name string selects the different remote action, so mixing up the two
            // names still compiles.
            object[] results = this.Invoke("AtualizarRelatorioCirurgicoDocumentoEmitido", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser});
            // The issued-document variant also hands back a report taken from result slot 0.
            return ((RelatorioCirurgico)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoDocumentoEmitidoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Forwards to the stateful overload with a null userState.
            this.AtualizarRelatorioCirurgicoDocumentoEmitidoAsync(relatorio, pkEpisodio, pkAppUser, null);
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoDocumentoEmitidoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser, object userState) {
            // Separate callback field from the plain report update, so the two operations raise
            // their own Completed events.
            if ((this.AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted == null)) {
                this.AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted);
            }
            // Passes the report, episode and user id to the issued-document operation together
            // with its own callback.
            this.InvokeAsync("AtualizarRelatorioCirurgicoDocumentoEmitido", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser}, this.AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler specific to the issued-document report update.
        /// </summary>
        private void OnAtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted(object arg) {
            // No subscriber means the returned report is discarded.
            if ((this.AtualizarRelatorioCirurgicoDocumentoEmitidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in the issued-document event arguments, keeping them distinct from
                // the plain report-update event.
                this.AtualizarRelatorioCirurgicoDocumentoEmitidoCompleted(this, new AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CalculaNumCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculaNumCirurgia(int pkOrganizacao, System.DateTime dataCirurgia) {
            // The organization is sent as an int here, while several other operations use a Guid
            // organization key, so the two are not interchangeable.
            object[] results = this.Invoke("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia});
            // The computed number is unboxed from slot 0 as int; a boxed long or other type there
            // would throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaNumCirurgiaAsync(int pkOrganizacao, System.DateTime dataCirurgia) {
            // Passes null as userState to the full overload.
            this.CalculaNumCirurgiaAsync(pkOrganizacao, dataCirurgia, null);
        }
        
        /// <remarks/>
        public void CalculaNumCirurgiaAsync(int pkOrganizacao, System.DateTime dataCirurgia, object userState) {
            // The number-calculation callback is allocated on first asynchronous use only.
            if ((this.CalculaNumCirurgiaOperationCompleted == null)) {
                this.CalculaNumCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaNumCirurgiaOperationCompleted);
            }
            // Sends the organization id and surgery date in signature order.
            this.InvokeAsync("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia}, this.CalculaNumCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the calculated number to CalculaNumCirurgiaCompleted subscribers.
        /// </summary>
        private void OnCalculaNumCirurgiaOperationCompleted(object arg) {
            if ((this.CalculaNumCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry Results so the handler can read the int once
                // Error is null.
                this.CalculaNumCirurgiaCompleted(this, new CalculaNumCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CancelSurgeryEpisode", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelSurgeryEpisode(System.Guid pkEpisode, SurgeryEpisodeCancellationMotive motive, long pkAppUser) {
            // Cancellation sends the episode key, the motive object and the acting user id; the
            // episode parameter here is named pkEpisode rather than pkEpisodio, matching this
            // operation's own signature.
            object[] results = this.Invoke("CancelSurgeryEpisode", new object[] {
                        pkEpisode,
                        motive,
                        pkAppUser});
            // Slot 0 holds the boolean result of the cancellation.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelSurgeryEpisodeAsync(System.Guid pkEpisode, SurgeryEpisodeCancellationMotive motive, long pkAppUser) {
            // Stateless overload of the asynchronous cancellation.
            this.CancelSurgeryEpisodeAsync(pkEpisode, motive, pkAppUser, null);
        }
        
        /// <remarks/>
        public void CancelSurgeryEpisodeAsync(System.Guid pkEpisode, SurgeryEpisodeCancellationMotive motive, long pkAppUser, object userState) {
            // Cancellation callback created once and reused.
            if ((this.CancelSurgeryEpisodeOperationCompleted == null)) {
                this.CancelSurgeryEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSurgeryEpisodeOperationCompleted);
            }
            // Passes the three cancellation arguments in the order of the blocking call.
            this.InvokeAsync("CancelSurgeryEpisode", new object[] {
                        pkEpisode,
                        motive,
                        pkAppUser}, this.CancelSurgeryEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the asynchronous cancellation outcome to subscribers.
        /// </summary>
        private void OnCancelSurgeryEpisodeOperationCompleted(object arg) {
            if ((this.CancelSurgeryEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read whether the cancellation succeeded.
                this.CancelSurgeryEpisodeCompleted(this, new CancelSurgeryEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CanEditSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanEditSurgeryRequest(System.Guid pkEpisodio) {
            // A single-element array, since the edit check takes only the episode key.
            object[] results = this.Invoke("CanEditSurgeryRequest", new object[] {
                        pkEpisodio});
            // The edit permission is read as a bool from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CanEditSurgeryRequestAsync(System.Guid pkEpisodio) {
            // Calls the stateful overload with userState set to null.
            this.CanEditSurgeryRequestAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void CanEditSurgeryRequestAsync(System.Guid pkEpisodio, object userState) {
            // Edit-check callback, created on the first asynchronous query.
            if ((this.CanEditSurgeryRequestOperationCompleted == null)) {
                this.CanEditSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanEditSurgeryRequestOperationCompleted);
            }
            // Wraps the episode key alone, mirroring the blocking call.
            this.InvokeAsync("CanEditSurgeryRequest", new object[] {
                        pkEpisodio}, this.CanEditSurgeryRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous edit check.
        /// </summary>
        private void OnCanEditSurgeryRequestOperationCompleted(object arg) {
            if ((this.CanEditSurgeryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the permission from the typed arguments built on Results, but
                // only after confirming Error is null and Cancelled is false.
                this.CanEditSurgeryRequestCompleted(this, new CanEditSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CriarCirurgiaUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CriarCirurgiaUtente(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // With wrapped parameter style the XML element names come from the parameter names, so
            // renaming PkEpisodio or the other parameters changes the request the service
            // receives.
            object[] results = this.Invoke("CriarCirurgiaUtente", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo});
            // Creation success is returned as the bool in result slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // Forwards the four creation arguments and a null userState.
            this.CriarCirurgiaUtenteAsync(PkEpisodio, idOrganizacao, sqlUsername, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo, object userState) {
            // The creation callback is kept in its own field, created on first asynchronous use.
            if ((this.CriarCirurgiaUtenteOperationCompleted == null)) {
                this.CriarCirurgiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarCirurgiaUtenteOperationCompleted);
            }
            // Argument order matches the blocking creation call: episode, organization id, user
            // id, then context info.
            this.InvokeAsync("CriarCirurgiaUtente", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo}, this.CriarCirurgiaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous surgery creation.
        /// </summary>
        private void OnCriarCirurgiaUtenteOperationCompleted(object arg) {
            if ((this.CriarCirurgiaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on so the handler can read the creation outcome.
                this.CriarCirurgiaUtenteCompleted(this, new CriarCirurgiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CriarCirurgiaUtenteIgnoraDadosProposta", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CriarCirurgiaUtenteIgnoraDadosProposta(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // Identical parameters to CriarCirurgiaUtente; only the operation name differs, so
            // choosing between the two is decided entirely by which method the caller invokes.
            object[] results = this.Invoke("CriarCirurgiaUtenteIgnoraDadosProposta", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo});
            // Returns the bool taken from the first result element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteIgnoraDadosPropostaAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // Null userState overload for this creation variant.
            this.CriarCirurgiaUtenteIgnoraDadosPropostaAsync(PkEpisodio, idOrganizacao, sqlUsername, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteIgnoraDadosPropostaAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo, object userState) {
            // Its own callback field, distinct from the plain creation call, so each raises its
            // own Completed event.
            if ((this.CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted == null)) {
                this.CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted);
            }
            // Sends the same four values as the blocking variant, in the same order.
            this.InvokeAsync("CriarCirurgiaUtenteIgnoraDadosProposta", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo}, this.CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event of this creation variant.
        /// </summary>
        private void OnCriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted(object arg) {
            if ((this.CriarCirurgiaUtenteIgnoraDadosPropostaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments carry Results for this variant's bool outcome.
                this.CriarCirurgiaUtenteIgnoraDadosPropostaCompleted(this, new CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CriarEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CriarEpisodioCirurgico(System.Guid pkUtente, int pkOrganizacao, System.Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo) {
            // Six positional arguments; pkUtente and pkUnidadeOrganica are both Guid, so an order
            // mistake between them would not be caught at compile time.
            object[] results = this.Invoke("CriarEpisodioCirurgico", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador,
                        regraFaturacao,
                        definitionContextInfo});
            // The return element is declared nullable, so a nil reply arrives as null here and the
            // cast yields an empty Guid? instead of throwing; callers must check HasValue before
            // using the new episode key.
            return ((System.Nullable<System.Guid>)(results[0]));
        }

        /// <remarks/>
        public void CriarEpisodioCirurgicoAsync(System.Guid pkUtente, int pkOrganizacao, System.Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo) {
            // Forwards all six episode-creation arguments with a null userState.
            this.CriarEpisodioCirurgicoAsync(pkUtente, pkOrganizacao, pkUnidadeOrganica, pkUtilizador, regraFaturacao, definitionContextInfo, null);
        }

        /// <remarks/>
        public void CriarEpisodioCirurgicoAsync(System.Guid pkUtente, int pkOrganizacao, System.Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo, object userState) {
            // Episode-creation callback allocated on first asynchronous call.
            if ((this.CriarEpisodioCirurgicoOperationCompleted == null)) {
                this.CriarEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarEpisodioCirurgicoOperationCompleted);
            }
            // The argument sequence must stay identical to the blocking CriarEpisodioCirurgico.
            this.InvokeAsync("CriarEpisodioCirurgico", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador,
                        regraFaturacao,
                        definitionContextInfo}, this.CriarEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous episode creation.
        /// </summary>
        private void OnCriarEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.CriarEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so handlers can read the possibly-null episode key.
                this.CriarEpisodioCirurgicoCompleted(this, new CriarEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DeleteSurgeryTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSurgeryTeamMember(System.Guid pkTeamMember) {
            // Removal is addressed by the team member's own key only, with no episode key.
            object[] results = this.Invoke("DeleteSurgeryTeamMember", new object[] {
                        pkTeamMember});
            // The bool in slot 0 reports the outcome of the removal.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSurgeryTeamMemberAsync(System.Guid pkTeamMember) {
            // Passes null as userState.
            this.DeleteSurgeryTeamMemberAsync(pkTeamMember, null);
        }
        
        /// <remarks/>
        public void DeleteSurgeryTeamMemberAsync(System.Guid pkTeamMember, object userState) {
            // Team-member removal callback, created once and then reused.
            if ((this.DeleteSurgeryTeamMemberOperationCompleted == null)) {
                this.DeleteSurgeryTeamMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSurgeryTeamMemberOperationCompleted);
            }
            // Single-argument payload, as in the blocking removal.
            this.InvokeAsync("DeleteSurgeryTeamMember", new object[] {
                        pkTeamMember}, this.DeleteSurgeryTeamMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the asynchronous removal result to subscribers.
        /// </summary>
        private void OnDeleteSurgeryTeamMemberOperationCompleted(object arg) {
            if ((this.DeleteSurgeryTeamMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap Results so the handler can read the removal outcome.
                this.DeleteSurgeryTeamMemberCompleted(this, new DeleteSurgeryTeamMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DesmarcaCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesmarcaCirurgia(System.Guid pkMarcacao, long utilizadorIns) {
            // The operation returns nothing, so Invoke's result array is ignored; the call still
            // blocks, and a failure surfaces as an exception from Invoke.
            this.Invoke("DesmarcaCirurgia", new object[] {
                        pkMarcacao,
                        utilizadorIns});
        }
        
        /// <remarks/>
        public void DesmarcaCirurgiaAsync(System.Guid pkMarcacao, long utilizadorIns) {
            // Stateless overload of the asynchronous unbooking.
            this.DesmarcaCirurgiaAsync(pkMarcacao, utilizadorIns, null);
        }
        
        /// <remarks/>
        public void DesmarcaCirurgiaAsync(System.Guid pkMarcacao, long utilizadorIns, object userState) {
            // Unbooking callback field, filled on first use.
            if ((this.DesmarcaCirurgiaOperationCompleted == null)) {
                this.DesmarcaCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesmarcaCirurgiaOperationCompleted);
            }
            // Booking key and user id are sent in the same order as the blocking call.
            this.InvokeAsync("DesmarcaCirurgia", new object[] {
                        pkMarcacao,
                        utilizadorIns}, this.DesmarcaCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous unbooking.
        /// </summary>
        private void OnDesmarcaCirurgiaOperationCompleted(object arg) {
            if ((this.DesmarcaCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the checklist update, plain AsyncCompletedEventArgs suffices because
                // there is no result to expose, so only Error and Cancelled tell the handler what
                // happened.
                this.DesmarcaCirurgiaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveActosPrestadoresCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosCirurgiaResponse DevolveActosPrestadoresCirurgia(System.Guid PkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Unlike most operations here the user is sent as a string, alongside the episode key
            // and the access-detail object; all three travel positionally in this order.
            object[] results = this.Invoke("DevolveActosPrestadoresCirurgia", new object[] {
                        PkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // The response object is taken from slot 0 by reference cast, so a null reply reaches
            // the caller as null.
            return ((DSActosCirurgiaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveActosPrestadoresCirurgiaAsync(System.Guid PkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Forwards to the four-argument asynchronous overload with userState set to null.
            this.DevolveActosPrestadoresCirurgiaAsync(PkEpisodio, utilizador_ins, btgDetail, null);
        }
    }
}
