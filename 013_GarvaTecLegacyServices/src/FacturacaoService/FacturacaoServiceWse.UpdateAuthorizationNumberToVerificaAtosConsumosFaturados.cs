/*
 * Wraps a set of remote SOAP operations so callers can run each one either as a blocking call or
 * as an event-based asynchronous call. Each synchronous method packs its arguments into an object
 * array in signature order and passes it to Invoke under the operation's name. Where the operation
 * returns a value, it casts the first element of the returned array to the declared type. The
 * Async overloads that take a user state create one SendOrPostCallback per operation on first use,
 * keep it in an instance field and pass it to InvokeAsync. When a call finishes, the matching
 * completion handler unwraps the InvokeCompletedEventArgs and raises that operation's Completed
 * event if anyone has subscribed.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System.ComponentModel;
using GarvaTec.Network.Wse.Client;

namespace GarvaTec.LegacyServices.FacturacaoService {
    public partial class FacturacaoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Marks a document/literal operation whose SOAPAction is the first argument. With the
        /// Wrapped style, the parameters travel inside an element named after the operation in the
        /// request namespace, and the parameter names become the child element names. Renaming a
        /// parameter therefore changes the request the server receives, not just the C# signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/UpdateAuthorizationNumber", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAuthorizationNumber(System.Guid[] selectedRowsId, string authorizationNumber, string sqlUsername) {
            // Invoke sends the three values in this order and returns the response values as an
            // array, with the return value at index 0. Unboxing that element with a bool cast
            // throws NullReferenceException if it is null, so a null result surfaces as an
            // exception rather than as false.
            return ((bool)(this.Invoke("UpdateAuthorizationNumber", new object[] {
                        selectedRowsId,
                        authorizationNumber,
                        sqlUsername})[0]));
        }

        /// <summary>
        /// Convenience overload that forwards with a null user state. Completion handlers then see
        /// null in UserState and cannot use it to tell overlapping calls of this operation apart.
        /// </summary>
        public void UpdateAuthorizationNumberAsync(System.Guid[] selectedRowsId, string authorizationNumber, string sqlUsername) {
            this.UpdateAuthorizationNumberAsync(selectedRowsId, authorizationNumber, sqlUsername, null);
        }

        /// <summary>
        /// Returns without waiting; the outcome arrives later through the
        /// UpdateAuthorizationNumberCompleted event. userState is carried through to that event's
        /// UserState, which lets a caller match each result to the request that produced it.
        /// </summary>
        public void UpdateAuthorizationNumberAsync(System.Guid[] selectedRowsId, string authorizationNumber, string sqlUsername, object userState) {
            // The callback delegate is built only when the field is still null, then kept and
            // reused by every later asynchronous call of this operation on the same instance.
            if ((this.UpdateAuthorizationNumberOperationCompleted == null)) {
                this.UpdateAuthorizationNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAuthorizationNumberOperationCompleted);
            }
            // The operation name and the argument order must match the synchronous Invoke above,
            // because both paths call the same remote operation. If a parameter is added or
            // reordered, change both places together.
            this.InvokeAsync("UpdateAuthorizationNumber", new object[] {
                        selectedRowsId,
                        authorizationNumber,
                        sqlUsername}, this.UpdateAuthorizationNumberOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion data from InvokeAsync as an object. It does nothing when the
        /// event has no subscribers, so in that case the result and any error of the call are
        /// discarded without notice.
        /// </summary>
        private void OnUpdateAuthorizationNumberOperationCompleted(object arg) {
            if ((this.UpdateAuthorizationNumberCompleted != null)) {
                // The cast assumes arg is always an InvokeCompletedEventArgs, which is what the
                // callback registered in UpdateAuthorizationNumberAsync receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are. A failed call
                // therefore reaches subscribers through Error on this event instead of as a thrown
                // exception.
                this.UpdateAuthorizationNumberCompleted(this, new UpdateAuthorizationNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding settings as the other operations. The four values are sent as the elements
        /// onlineBilling, lastBlock, token and isLastBlock, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByGroupBlocks", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes GetInvoiceDetailsByGroupBlocks(bool onlineBilling, long lastBlock, System.Guid token, bool isLastBlock) {
            // The proxy stores none of these values between calls. Any sequence of block requests
            // is driven entirely by the lastBlock, token and isLastBlock values the caller passes
            // on each call.
            return ((DS_ObterFacturaEDetalhes)(this.Invoke("GetInvoiceDetailsByGroupBlocks", new object[] {
                        onlineBilling,
                        lastBlock,
                        token,
                        isLastBlock})[0]));
        }

        /// <summary>
        /// Passes a null user state to the five-argument overload.
        /// </summary>
        public void GetInvoiceDetailsByGroupBlocksAsync(bool onlineBilling, long lastBlock, System.Guid token, bool isLastBlock) {
            this.GetInvoiceDetailsByGroupBlocksAsync(onlineBilling, lastBlock, token, isLastBlock, null);
        }

        /// <summary>
        /// Starts the block request without blocking; the dataset arrives through
        /// GetInvoiceDetailsByGroupBlocksCompleted together with the userState given here.
        /// </summary>
        public void GetInvoiceDetailsByGroupBlocksAsync(bool onlineBilling, long lastBlock, System.Guid token, bool isLastBlock, object userState) {
            // Lazily creates the per-operation callback once, as in the other Async overloads, so
            // repeated block requests share one delegate.
            if ((this.GetInvoiceDetailsByGroupBlocksOperationCompleted == null)) {
                this.GetInvoiceDetailsByGroupBlocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByGroupBlocksOperationCompleted);
            }
            // Argument order must stay identical to the synchronous GetInvoiceDetailsByGroupBlocks
            // call.
            this.InvokeAsync("GetInvoiceDetailsByGroupBlocks", new object[] {
                        onlineBilling,
                        lastBlock,
                        token,
                        isLastBlock}, this.GetInvoiceDetailsByGroupBlocksOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetInvoiceDetailsByGroupBlocksCompleted only when there are subscribers;
        /// otherwise the returned block is dropped.
        /// </summary>
        private void OnGetInvoiceDetailsByGroupBlocksOperationCompleted(object arg) {
            if ((this.GetInvoiceDetailsByGroupBlocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvoiceDetailsByGroupBlocksCompleted(this, new GetInvoiceDetailsByGroupBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes five values. Note that the block position here is lastPkBlock, a Guid, while
        /// GetInvoiceDetailsByGroupBlocks takes its position as a long named lastBlock.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByGroup", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes GetInvoiceDetailsByGroup(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, System.Guid lastPkBlock, bool onlineBilling, System.Guid pkUserOrganization) {
            // The whole PendingInvoicesGroup array is one element of the argument array, so it is
            // sent as a single array parameter. No check for a null or empty array happens before
            // Invoke is called.
            return ((DS_ObterFacturaEDetalhes)(this.Invoke("GetInvoiceDetailsByGroup", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        lastPkBlock,
                        onlineBilling,
                        pkUserOrganization})[0]));
        }

        /// <summary>
        /// Forwards to the six-argument overload with a null user state.
        /// </summary>
        public void GetInvoiceDetailsByGroupAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, System.Guid lastPkBlock, bool onlineBilling, System.Guid pkUserOrganization) {
            this.GetInvoiceDetailsByGroupAsync(pendingInvoicesGroupList, isEntityDetails, lastPkBlock, onlineBilling, pkUserOrganization, null);
        }

        /// <summary>
        /// Asynchronous form of GetInvoiceDetailsByGroup; the result comes back through
        /// GetInvoiceDetailsByGroupCompleted.
        /// </summary>
        public void GetInvoiceDetailsByGroupAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, System.Guid lastPkBlock, bool onlineBilling, System.Guid pkUserOrganization, object userState) {
            // Creates the callback only on first use and then reuses it.
            if ((this.GetInvoiceDetailsByGroupOperationCompleted == null)) {
                this.GetInvoiceDetailsByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByGroupOperationCompleted);
            }
            // Keep this order in step with the synchronous call: list, isEntityDetails,
            // lastPkBlock, onlineBilling, pkUserOrganization.
            this.InvokeAsync("GetInvoiceDetailsByGroup", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        lastPkBlock,
                        onlineBilling,
                        pkUserOrganization}, this.GetInvoiceDetailsByGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the raw completion data into GetInvoiceDetailsByGroupCompletedEventArgs for
        /// subscribers, skipping all work when there are none.
        /// </summary>
        private void OnGetInvoiceDetailsByGroupOperationCompleted(object arg) {
            if ((this.GetInvoiceDetailsByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvoiceDetailsByGroupCompleted(this, new GetInvoiceDetailsByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Shares the group list, entity flag, online flag and organization with
        /// GetInvoiceDetailsByGroup, but ends with token instead of lastPkBlock. onlineBilling is
        /// the third value here and the fourth there, so the two calls cannot be built from one
        /// argument list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByGroupCount", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetInvoiceDetailsByGroupCount(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, bool onlineBilling, System.Guid pkUserOrganization, System.Guid token) {
            // The int cast unboxes the first response value. A null there throws
            // NullReferenceException rather than yielding a count of zero.
            return ((int)(this.Invoke("GetInvoiceDetailsByGroupCount", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        onlineBilling,
                        pkUserOrganization,
                        token})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetInvoiceDetailsByGroupCountAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, bool onlineBilling, System.Guid pkUserOrganization, System.Guid token) {
            this.GetInvoiceDetailsByGroupCountAsync(pendingInvoicesGroupList, isEntityDetails, onlineBilling, pkUserOrganization, token, null);
        }

        /// <summary>
        /// Asynchronous count request; the count arrives through
        /// GetInvoiceDetailsByGroupCountCompleted.
        /// </summary>
        public void GetInvoiceDetailsByGroupCountAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, bool onlineBilling, System.Guid pkUserOrganization, System.Guid token, object userState) {
            // Callback field is filled on the first call and reused afterwards.
            if ((this.GetInvoiceDetailsByGroupCountOperationCompleted == null)) {
                this.GetInvoiceDetailsByGroupCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByGroupCountOperationCompleted);
            }
            // Same order as the synchronous count call, with token as the last value.
            this.InvokeAsync("GetInvoiceDetailsByGroupCount", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        onlineBilling,
                        pkUserOrganization,
                        token}, this.GetInvoiceDetailsByGroupCountOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the count event only if someone subscribed; otherwise the count and any error are
        /// lost.
        /// </summary>
        private void OnGetInvoiceDetailsByGroupCountOperationCompleted(object arg) {
            if ((this.GetInvoiceDetailsByGroupCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvoiceDetailsByGroupCountCompleted(this, new GetInvoiceDetailsByGroupCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a DS_ObterFacturaEDetalhes and returns one of the same type. The result is
        /// whatever the response carries, so callers should use the returned value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/CalculaCopagamento", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes CalculaCopagamento(DS_ObterFacturaEDetalhes dS_ObterFacturaEDetalhes, long pkEntidade, System.Guid pkPlanoSaudeUtente) {
            // pkEntidade is sent as a long and pkPlanoSaudeUtente as a Guid, in that order after
            // the dataset.
            return ((DS_ObterFacturaEDetalhes)(this.Invoke("CalculaCopagamento", new object[] {
                        dS_ObterFacturaEDetalhes,
                        pkEntidade,
                        pkPlanoSaudeUtente})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalculaCopagamentoAsync(DS_ObterFacturaEDetalhes dS_ObterFacturaEDetalhes, long pkEntidade, System.Guid pkPlanoSaudeUtente) {
            this.CalculaCopagamentoAsync(dS_ObterFacturaEDetalhes, pkEntidade, pkPlanoSaudeUtente, null);
        }

        /// <summary>
        /// Asynchronous form of CalculaCopagamento; its result arrives through
        /// CalculaCopagamentoCompleted.
        /// </summary>
        public void CalculaCopagamentoAsync(DS_ObterFacturaEDetalhes dS_ObterFacturaEDetalhes, long pkEntidade, System.Guid pkPlanoSaudeUtente, object userState) {
            // One callback per operation, created lazily and then reused.
            if ((this.CalculaCopagamentoOperationCompleted == null)) {
                this.CalculaCopagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaCopagamentoOperationCompleted);
            }
            // Argument order must match the synchronous CalculaCopagamento call.
            this.InvokeAsync("CalculaCopagamento", new object[] {
                        dS_ObterFacturaEDetalhes,
                        pkEntidade,
                        pkPlanoSaudeUtente}, this.CalculaCopagamentoOperationCompleted, userState);
        }

        /// <summary>
        /// Passes the response on through CalculaCopagamentoCompletedEventArgs when the event has
        /// subscribers.
        /// </summary>
        private void OnCalculaCopagamentoOperationCompleted(object arg) {
            if ((this.CalculaCopagamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaCopagamentoCompleted(this, new CalculaCopagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Pk_organizacaoInt is an int here, while other operations identify an organization by a
        /// Guid (pkUserOrganization), so those values cannot be passed interchangeably. Its
        /// capitalised name is also the element name sent on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDsActovalraLiosEConsumosPorFaturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsToBill ObterDsActovalraLiosEConsumosPorFaturar(System.Guid pkUtente, int Pk_organizacaoInt, ClinicalEpisodeToBill[] clinicalEpisodesToBillList, bool includeBilledItems) {
            // Sends the episode list before the includeBilledItems flag and casts the first
            // response value to ItemsToBill.
            return ((ItemsToBill)(this.Invoke("ObterDsActovalraLiosEConsumosPorFaturar", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        clinicalEpisodesToBillList,
                        includeBilledItems})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDsActovalraLiosEConsumosPorFaturarAsync(System.Guid pkUtente, int Pk_organizacaoInt, ClinicalEpisodeToBill[] clinicalEpisodesToBillList, bool includeBilledItems) {
            this.ObterDsActovalraLiosEConsumosPorFaturarAsync(pkUtente, Pk_organizacaoInt, clinicalEpisodesToBillList, includeBilledItems, null);
        }

        /// <summary>
        /// Asynchronous form; the ItemsToBill result arrives through
        /// ObterDsActovalraLiosEConsumosPorFaturarCompleted.
        /// </summary>
        public void ObterDsActovalraLiosEConsumosPorFaturarAsync(System.Guid pkUtente, int Pk_organizacaoInt, ClinicalEpisodeToBill[] clinicalEpisodesToBillList, bool includeBilledItems, object userState) {
            // The delegate is created once per instance, when the field is still null.
            if ((this.ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted == null)) {
                this.ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDsActovalraLiosEConsumosPorFaturarOperationCompleted);
            }
            // Keep the list-then-flag order here identical to the synchronous method.
            this.InvokeAsync("ObterDsActovalraLiosEConsumosPorFaturar", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        clinicalEpisodesToBillList,
                        includeBilledItems}, this.ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the completion data to subscribers wrapped in
        /// ObterDsActovalraLiosEConsumosPorFaturarCompletedEventArgs.
        /// </summary>
        private void OnObterDsActovalraLiosEConsumosPorFaturarOperationCompleted(object arg) {
            if ((this.ObterDsActovalraLiosEConsumosPorFaturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDsActovalraLiosEConsumosPorFaturarCompleted(this, new ObterDsActovalraLiosEConsumosPorFaturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturarByEpisode", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturarByEpisode(System.Guid pkUtente, int Pk_organizacaoInt, bool facturado, ClinicalEpisodeToBill[] listEp) {
            // The order here is utente, organization, flag, then episode list.
            // ObterDsActovalraLiosEConsumosPorFaturar puts its list before its flag, so the two
            // are easy to mix up when editing.
            return ((DSConsumosPorFacturar)(this.Invoke("ObterDSConsumosPorFacturarByEpisode", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        facturado,
                        listEp})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSConsumosPorFacturarByEpisodeAsync(System.Guid pkUtente, int Pk_organizacaoInt, bool facturado, ClinicalEpisodeToBill[] listEp) {
            this.ObterDSConsumosPorFacturarByEpisodeAsync(pkUtente, Pk_organizacaoInt, facturado, listEp, null);
        }

        /// <summary>
        /// Asynchronous form of the per-episode request; the facturado flag stays third, before
        /// listEp.
        /// </summary>
        public void ObterDSConsumosPorFacturarByEpisodeAsync(System.Guid pkUtente, int Pk_organizacaoInt, bool facturado, ClinicalEpisodeToBill[] listEp, object userState) {
            // The callback is created on first use and reused for later calls.
            if ((this.ObterDSConsumosPorFacturarByEpisodeOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarByEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarByEpisodeOperationCompleted);
            }
            // Order must match the synchronous ObterDSConsumosPorFacturarByEpisode call.
            this.InvokeAsync("ObterDSConsumosPorFacturarByEpisode", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        facturado,
                        listEp}, this.ObterDSConsumosPorFacturarByEpisodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ObterDSConsumosPorFacturarByEpisodeCompleted only when there are subscribers.
        /// </summary>
        private void OnObterDSConsumosPorFacturarByEpisodeOperationCompleted(object arg) {
            if ((this.ObterDSConsumosPorFacturarByEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSConsumosPorFacturarByEpisodeCompleted(this, new ObterDSConsumosPorFacturarByEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The narrowest of the DSConsumosPorFacturar queries: only pkUtente is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturar(System.Guid pkUtente) {
            // The single Guid is still wrapped in an object array, because Invoke always takes its
            // arguments as an array.
            return ((DSConsumosPorFacturar)(this.Invoke("ObterDSConsumosPorFacturar", new object[] {
                        pkUtente})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSConsumosPorFacturarAsync(System.Guid pkUtente) {
            this.ObterDSConsumosPorFacturarAsync(pkUtente, null);
        }

        /// <summary>
        /// Asynchronous single-argument form; the result arrives through
        /// ObterDSConsumosPorFacturarCompleted.
        /// </summary>
        public void ObterDSConsumosPorFacturarAsync(System.Guid pkUtente, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.ObterDSConsumosPorFacturarOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarOperationCompleted);
            }
            this.InvokeAsync("ObterDSConsumosPorFacturar", new object[] {
                        pkUtente}, this.ObterDSConsumosPorFacturarOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data into ObterDSConsumosPorFacturarCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnObterDSConsumosPorFacturarOperationCompleted(object arg) {
            if ((this.ObterDSConsumosPorFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSConsumosPorFacturarCompleted(this, new ObterDSConsumosPorFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the same DSConsumosPorFacturar type as the per-utente queries but is keyed only
        /// by pkAtoClinicoUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturarByAtoClinicoUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturarByAtoClinicoUtente(System.Guid pkAtoClinicoUtente) {
            // Sends one Guid and casts the first response value to DSConsumosPorFacturar.
            return ((DSConsumosPorFacturar)(this.Invoke("ObterDSConsumosPorFacturarByAtoClinicoUtente", new object[] {
                        pkAtoClinicoUtente})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSConsumosPorFacturarByAtoClinicoUtenteAsync(System.Guid pkAtoClinicoUtente) {
            this.ObterDSConsumosPorFacturarByAtoClinicoUtenteAsync(pkAtoClinicoUtente, null);
        }

        /// <summary>
        /// Asynchronous form; the result arrives through
        /// ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted.
        /// </summary>
        public void ObterDSConsumosPorFacturarByAtoClinicoUtenteAsync(System.Guid pkAtoClinicoUtente, object userState) {
            // The callback is created once and then reused.
            if ((this.ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDSConsumosPorFacturarByAtoClinicoUtente", new object[] {
                        pkAtoClinicoUtente}, this.ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// Passes results on only when the event has subscribers.
        /// </summary>
        private void OnObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted(this, new ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same result type as ObterDSConsumosPorFacturar, with a second Guid, pkUltimoBloco, sent
        /// after pkUtente. The proxy keeps no position between calls, so each call's pkUltimoBloco
        /// comes from the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturarIteracao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturarIteracao(System.Guid pkUtente, System.Guid pkUltimoBloco) {
            // Argument order is pkUtente, then pkUltimoBloco.
            return ((DSConsumosPorFacturar)(this.Invoke("ObterDSConsumosPorFacturarIteracao", new object[] {
                        pkUtente,
                        pkUltimoBloco})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSConsumosPorFacturarIteracaoAsync(System.Guid pkUtente, System.Guid pkUltimoBloco) {
            this.ObterDSConsumosPorFacturarIteracaoAsync(pkUtente, pkUltimoBloco, null);
        }

        /// <summary>
        /// Asynchronous form; the result arrives through
        /// ObterDSConsumosPorFacturarIteracaoCompleted.
        /// </summary>
        public void ObterDSConsumosPorFacturarIteracaoAsync(System.Guid pkUtente, System.Guid pkUltimoBloco, object userState) {
            // Lazily creates the per-operation callback.
            if ((this.ObterDSConsumosPorFacturarIteracaoOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarIteracaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarIteracaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSConsumosPorFacturarIteracao", new object[] {
                        pkUtente,
                        pkUltimoBloco}, this.ObterDSConsumosPorFacturarIteracaoOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps and raises the iteration result for subscribers.
        /// </summary>
        private void OnObterDSConsumosPorFacturarIteracaoOperationCompleted(object arg) {
            if ((this.ObterDSConsumosPorFacturarIteracaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSConsumosPorFacturarIteracaoCompleted(this, new ObterDSConsumosPorFacturarIteracaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns DSActovalraLiosPorFacturar keyed by a single pkMarcacao Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSActovalraLiosPorFacturarPorMarcacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosPorFacturar ObterDSActovalraLiosPorFacturarPorMarcacao(System.Guid pkMarcacao) {
            // Casts the first response value to DSActovalraLiosPorFacturar.
            return ((DSActovalraLiosPorFacturar)(this.Invoke("ObterDSActovalraLiosPorFacturarPorMarcacao", new object[] {
                        pkMarcacao})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSActovalraLiosPorFacturarPorMarcacaoAsync(System.Guid pkMarcacao) {
            this.ObterDSActovalraLiosPorFacturarPorMarcacaoAsync(pkMarcacao, null);
        }

        /// <summary>
        /// Asynchronous form; the result arrives through
        /// ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted.
        /// </summary>
        public void ObterDSActovalraLiosPorFacturarPorMarcacaoAsync(System.Guid pkMarcacao, object userState) {
            // Callback field is set on the first call only.
            if ((this.ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted == null)) {
                this.ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSActovalraLiosPorFacturarPorMarcacao", new object[] {
                        pkMarcacao}, this.ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the completion event with the typed args when subscribers exist.
        /// </summary>
        private void OnObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted(object arg) {
            if ((this.ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted(this, new ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: it sends the dataset, the ActualizarMarcacoes flag and sqlUsername,
        /// and yields no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSActovalraLiosPorFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSActovalraLiosPorFacturar(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername) {
            // The array Invoke returns is ignored, because the operation declares no return value.
            // The method returns as soon as Invoke returns.
            this.Invoke("ActualizarDSActovalraLiosPorFacturar", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername});
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ActualizarDSActovalraLiosPorFacturarAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername) {
            this.ActualizarDSActovalraLiosPorFacturarAsync(ds, ActualizarMarcacoes, sqlUsername, null);
        }

        /// <summary>
        /// Asynchronous form; completion is reported through
        /// ActualizarDSActovalraLiosPorFacturarCompleted.
        /// </summary>
        public void ActualizarDSActovalraLiosPorFacturarAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, object userState) {
            // The callback is created lazily and then reused.
            if ((this.ActualizarDSActovalraLiosPorFacturarOperationCompleted == null)) {
                this.ActualizarDSActovalraLiosPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosPorFacturarOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActovalraLiosPorFacturar", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername}, this.ActualizarDSActovalraLiosPorFacturarOperationCompleted, userState);
        }

        /// <summary>
        /// Since there is no result, this handler builds a plain AsyncCompletedEventArgs from
        /// Error, Cancelled and UserState and drops invokeArgs.Results.
        /// </summary>
        private void OnActualizarDSActovalraLiosPorFacturarOperationCompleted(object arg) {
            if ((this.ActualizarDSActovalraLiosPorFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActovalraLiosPorFacturarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSActovalraLiosPorFacturarUpdateEncounter", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActovalraLiosPorFacturarUpdateEncounter(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, bool verificaVersaoAtosPendentes) {
            // The first three arguments are the same as in ActualizarDSActovalraLiosPorFacturar.
            // verificaVersaoAtosPendentes is appended as the fourth, and unlike that operation
            // this one returns a bool.
            return ((bool)(this.Invoke("ActualizarDSActovalraLiosPorFacturarUpdateEncounter", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername,
                        verificaVersaoAtosPendentes})[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ActualizarDSActovalraLiosPorFacturarUpdateEncounterAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, bool verificaVersaoAtosPendentes) {
            this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterAsync(ds, ActualizarMarcacoes, sqlUsername, verificaVersaoAtosPendentes, null);
        }

        /// <summary>
        /// Asynchronous form; the bool result arrives through
        /// ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted.
        /// </summary>
        public void ActualizarDSActovalraLiosPorFacturarUpdateEncounterAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, bool verificaVersaoAtosPendentes, object userState) {
            // Creates the callback once per instance.
            if ((this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted == null)) {
                this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted);
            }
            // The four values must keep the same order as in the synchronous call, with
            // verificaVersaoAtosPendentes last.
            this.InvokeAsync("ActualizarDSActovalraLiosPorFacturarUpdateEncounter", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername,
                        verificaVersaoAtosPendentes}, this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike the handler for ActualizarDSActovalraLiosPorFacturar, this one forwards Results,
        /// because this operation returns a bool.
        /// </summary>
        private void OnActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted(object arg) {
            if ((this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted(this, new ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of Guids, pkFaturas, and declares no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaAtosConsumosFaturados", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VerificaAtosConsumosFaturados(System.Guid[] pkFaturas) {
            // As with the other void operation, the array Invoke returns is discarded. The call
            // completes once Invoke returns.
            this.Invoke("VerificaAtosConsumosFaturados", new object[] {
                        pkFaturas});
        }

        /// <summary>
        /// Forwards to the overload that also takes userState, passing null for it.
        /// </summary>
        public void VerificaAtosConsumosFaturadosAsync(System.Guid[] pkFaturas) {
            this.VerificaAtosConsumosFaturadosAsync(pkFaturas, null);
        }
    }
}
