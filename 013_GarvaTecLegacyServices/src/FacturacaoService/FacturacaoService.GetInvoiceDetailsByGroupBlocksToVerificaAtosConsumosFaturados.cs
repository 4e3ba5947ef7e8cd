#pragma warning disable 1591

namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FacturacaoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void UpdateAuthorizationNumberAsync(System.Guid[] selectedRowsId, string authorizationNumber, string sqlUsername) {
            // Forwards with a null userState, so the Completed handler receives null in UserState
            // and cannot use it to tell overlapping calls apart.
            this.UpdateAuthorizationNumberAsync(selectedRowsId, authorizationNumber, sqlUsername, null);
        }
        
        /// <remarks/>
        public void UpdateAuthorizationNumberAsync(System.Guid[] selectedRowsId, string authorizationNumber, string sqlUsername, object userState) {
            // The callback delegate is created only on the first asynchronous call and kept in the
            // field, so later calls on the same proxy reuse it instead of allocating a new one.
            if ((this.UpdateAuthorizationNumberOperationCompleted == null)) {
                this.UpdateAuthorizationNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAuthorizationNumberOperationCompleted);
            }
            // InvokeAsync returns at once and the reply arrives later through the callback. The
            // operation name string must match a proxy method carrying a SoapDocumentMethod
            // attribute, because the base class looks up that method's serialization metadata by
            // name. The values in the array must follow that method's parameter order, since they
            // are matched to it by position.
            this.InvokeAsync("UpdateAuthorizationNumber", new object[] {
                        selectedRowsId,
                        authorizationNumber,
                        sqlUsername}, this.UpdateAuthorizationNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts the completion through the SendOrPostCallback, which goes
        /// through the synchronization context captured when the call started. In a UI application
        /// that is normally the UI thread.
        /// </summary>
        private void OnUpdateAuthorizationNumberOperationCompleted(object arg) {
            // When no handler is attached, the reply, including any error, is dropped without
            // notice, so handlers must be attached before the asynchronous call is made.
            if ((this.UpdateAuthorizationNumberCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast holds for callbacks that InvokeAsync schedules.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on rather than thrown, so a handler must check
                // them before it reads any result from the event args.
                this.UpdateAuthorizationNumberCompleted(this, new UpdateAuthorizationNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByGroupBlocks", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes GetInvoiceDetailsByGroupBlocks(bool onlineBilling, long lastBlock, System.Guid token, bool isLastBlock) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault from the
            // server is raised here as an exception instead of being returned in the array. The
            // four values are sent in the order of the method's own parameters.
            object[] results = this.Invoke("GetInvoiceDetailsByGroupBlocks", new object[] {
                        onlineBilling,
                        lastBlock,
                        token,
                        isLastBlock});
            // With the wrapped literal style, the single return value comes back as element zero
            // of the results array. The cast assumes the response deserialized into this dataset
            // type, and a null element returns null.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvoiceDetailsByGroupBlocksAsync(bool onlineBilling, long lastBlock, System.Guid token, bool isLastBlock) {
            // Convenience overload that forwards with a null userState to the full asynchronous
            // version below.
            this.GetInvoiceDetailsByGroupBlocksAsync(onlineBilling, lastBlock, token, isLastBlock, null);
        }
        
        /// <remarks/>
        public void GetInvoiceDetailsByGroupBlocksAsync(bool onlineBilling, long lastBlock, System.Guid token, bool isLastBlock, object userState) {
            // Created lazily and reused for every later GetInvoiceDetailsByGroupBlocks call made
            // on this proxy instance.
            if ((this.GetInvoiceDetailsByGroupBlocksOperationCompleted == null)) {
                this.GetInvoiceDetailsByGroupBlocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByGroupBlocksOperationCompleted);
            }
            // Sends the same four values as the blocking call, in the same order, and returns
            // before the server replies.
            this.InvokeAsync("GetInvoiceDetailsByGroupBlocks", new object[] {
                        onlineBilling,
                        lastBlock,
                        token,
                        isLastBlock}, this.GetInvoiceDetailsByGroupBlocksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetInvoiceDetailsByGroupBlocksAsync, posted through the captured
        /// synchronization context.
        /// </summary>
        private void OnGetInvoiceDetailsByGroupBlocksOperationCompleted(object arg) {
            // Without a subscriber the returned dataset is discarded.
            if ((this.GetInvoiceDetailsByGroupBlocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the raw object array here. Element zero is the dataset, and
                // it is meaningful only when Error is null and Cancelled is false.
                this.GetInvoiceDetailsByGroupBlocksCompleted(this, new GetInvoiceDetailsByGroupBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByGroup", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes GetInvoiceDetailsByGroup(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, System.Guid lastPkBlock, bool onlineBilling, System.Guid pkUserOrganization) {
            // The array of groups is serialized element by element into the request, so it is sent
            // as a copy. Changes the server makes to the groups do not flow back into the caller's
            // array.
            object[] results = this.Invoke("GetInvoiceDetailsByGroup", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        lastPkBlock,
                        onlineBilling,
                        pkUserOrganization});
            // Element zero is deserialized into a new dataset instance, separate from anything the
            // caller already holds.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvoiceDetailsByGroupAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, System.Guid lastPkBlock, bool onlineBilling, System.Guid pkUserOrganization) {
            // Forwards with a null userState.
            this.GetInvoiceDetailsByGroupAsync(pendingInvoicesGroupList, isEntityDetails, lastPkBlock, onlineBilling, pkUserOrganization, null);
        }
        
        /// <remarks/>
        public void GetInvoiceDetailsByGroupAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, System.Guid lastPkBlock, bool onlineBilling, System.Guid pkUserOrganization, object userState) {
            // Builds the completion delegate once per proxy instance.
            if ((this.GetInvoiceDetailsByGroupOperationCompleted == null)) {
                this.GetInvoiceDetailsByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByGroupOperationCompleted);
            }
            // Same five arguments and order as the blocking GetInvoiceDetailsByGroup, which
            // InvokeAsync resolves by the operation name.
            this.InvokeAsync("GetInvoiceDetailsByGroup", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        lastPkBlock,
                        onlineBilling,
                        pkUserOrganization}, this.GetInvoiceDetailsByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context when the GetInvoiceDetailsByGroup request finishes, fails
        /// or is cancelled.
        /// </summary>
        private void OnGetInvoiceDetailsByGroupOperationCompleted(object arg) {
            // No subscriber means the outcome is ignored.
            if ((this.GetInvoiceDetailsByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the operation-specific args type so handlers can read a
                // typed result.
                this.GetInvoiceDetailsByGroupCompleted(this, new GetInvoiceDetailsByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/GetInvoiceDetailsByGroupCount", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetInvoiceDetailsByGroupCount(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, bool onlineBilling, System.Guid pkUserOrganization, System.Guid token) {
            // Takes the same group list, entity flag, billing flag and organization key as
            // GetInvoiceDetailsByGroup, plus a token, and returns a count instead of a dataset.
            object[] results = this.Invoke("GetInvoiceDetailsByGroupCount", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        onlineBilling,
                        pkUserOrganization,
                        token});
            // Element zero is unboxed to int. Unboxing requires a boxed int, so a missing or null
            // value raises an exception here rather than returning zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvoiceDetailsByGroupCountAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, bool onlineBilling, System.Guid pkUserOrganization, System.Guid token) {
            // Forwards with a null userState.
            this.GetInvoiceDetailsByGroupCountAsync(pendingInvoicesGroupList, isEntityDetails, onlineBilling, pkUserOrganization, token, null);
        }
        
        /// <remarks/>
        public void GetInvoiceDetailsByGroupCountAsync(PendingInvoicesGroup[] pendingInvoicesGroupList, bool isEntityDetails, bool onlineBilling, System.Guid pkUserOrganization, System.Guid token, object userState) {
            // The delegate is created on the first count request and reused afterwards.
            if ((this.GetInvoiceDetailsByGroupCountOperationCompleted == null)) {
                this.GetInvoiceDetailsByGroupCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailsByGroupCountOperationCompleted);
            }
            // Argument order follows the blocking GetInvoiceDetailsByGroupCount: groups, entity
            // flag, billing flag, organization key, token.
            this.InvokeAsync("GetInvoiceDetailsByGroupCount", new object[] {
                        pendingInvoicesGroupList,
                        isEntityDetails,
                        onlineBilling,
                        pkUserOrganization,
                        token}, this.GetInvoiceDetailsByGroupCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous count request.
        /// </summary>
        private void OnGetInvoiceDetailsByGroupCountOperationCompleted(object arg) {
            // Skips the event when nobody listens.
            if ((this.GetInvoiceDetailsByGroupCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState travel unchanged into the typed count args.
                this.GetInvoiceDetailsByGroupCountCompleted(this, new GetInvoiceDetailsByGroupCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/CalculaCopagamento", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes CalculaCopagamento(DS_ObterFacturaEDetalhes dS_ObterFacturaEDetalhes, long pkEntidade, System.Guid pkPlanoSaudeUtente) {
            // The dataset is serialized into the request, and the server's version comes back as a
            // separate object. The caller's dataset is not updated by this call, so callers must
            // use the returned instance to see the server's calculation.
            object[] results = this.Invoke("CalculaCopagamento", new object[] {
                        dS_ObterFacturaEDetalhes,
                        pkEntidade,
                        pkPlanoSaudeUtente});
            // Returns the deserialized dataset from element zero, or null if the response carried
            // none.
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaCopagamentoAsync(DS_ObterFacturaEDetalhes dS_ObterFacturaEDetalhes, long pkEntidade, System.Guid pkPlanoSaudeUtente) {
            // Forwards with a null userState.
            this.CalculaCopagamentoAsync(dS_ObterFacturaEDetalhes, pkEntidade, pkPlanoSaudeUtente, null);
        }
        
        /// <remarks/>
        public void CalculaCopagamentoAsync(DS_ObterFacturaEDetalhes dS_ObterFacturaEDetalhes, long pkEntidade, System.Guid pkPlanoSaudeUtente, object userState) {
            // Delegate creation happens only once per proxy instance.
            if ((this.CalculaCopagamentoOperationCompleted == null)) {
                this.CalculaCopagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaCopagamentoOperationCompleted);
            }
            // The dataset is captured for serialization when the request is sent. Edits made to it
            // after this call may or may not reach the server, depending on when serialization
            // runs.
            this.InvokeAsync("CalculaCopagamento", new object[] {
                        dS_ObterFacturaEDetalhes,
                        pkEntidade,
                        pkPlanoSaudeUtente}, this.CalculaCopagamentoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CalculaCopagamentoAsync.
        /// </summary>
        private void OnCalculaCopagamentoOperationCompleted(object arg) {
            // An absent handler means the calculated dataset is lost.
            if ((this.CalculaCopagamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the recalculated dataset from the typed args only after checking
                // Error and Cancelled.
                this.CalculaCopagamentoCompleted(this, new CalculaCopagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDsActovalraLiosEConsumosPorFaturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsToBill ObterDsActovalraLiosEConsumosPorFaturar(System.Guid pkUtente, int Pk_organizacaoInt, ClinicalEpisodeToBill[] clinicalEpisodesToBillList, bool includeBilledItems) {
            // The episode array and includeBilledItems are sent with the patient and organization
            // keys. The organization key is an int here, while other operations in this file take
            // a Guid.
            object[] results = this.Invoke("ObterDsActovalraLiosEConsumosPorFaturar", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        clinicalEpisodesToBillList,
                        includeBilledItems});
            // Element zero is cast to ItemsToBill, and a null element returns null.
            return ((ItemsToBill)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDsActovalraLiosEConsumosPorFaturarAsync(System.Guid pkUtente, int Pk_organizacaoInt, ClinicalEpisodeToBill[] clinicalEpisodesToBillList, bool includeBilledItems) {
            // Forwards with a null userState.
            this.ObterDsActovalraLiosEConsumosPorFaturarAsync(pkUtente, Pk_organizacaoInt, clinicalEpisodesToBillList, includeBilledItems, null);
        }
        
        /// <remarks/>
        public void ObterDsActovalraLiosEConsumosPorFaturarAsync(System.Guid pkUtente, int Pk_organizacaoInt, ClinicalEpisodeToBill[] clinicalEpisodesToBillList, bool includeBilledItems, object userState) {
            // Reuses the same callback delegate across calls once it has been created.
            if ((this.ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted == null)) {
                this.ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDsActovalraLiosEConsumosPorFaturarOperationCompleted);
            }
            // Argument order mirrors the blocking ObterDsActovalraLiosEConsumosPorFaturar.
            this.InvokeAsync("ObterDsActovalraLiosEConsumosPorFaturar", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        clinicalEpisodesToBillList,
                        includeBilledItems}, this.ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back through the synchronization context when the request ends.
        /// </summary>
        private void OnObterDsActovalraLiosEConsumosPorFaturarOperationCompleted(object arg) {
            // Nothing is raised, and the result is dropped, when there is no subscriber.
            if ((this.ObterDsActovalraLiosEConsumosPorFaturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take the raw results array plus the error, cancel flag and user
                // state.
                this.ObterDsActovalraLiosEConsumosPorFaturarCompleted(this, new ObterDsActovalraLiosEConsumosPorFaturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturarByEpisode", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturarByEpisode(System.Guid pkUtente, int Pk_organizacaoInt, bool facturado, ClinicalEpisodeToBill[] listEp) {
            // The boolean facturado is sent as its own element between the organization key and
            // the episode list. Its position must stay in step with the method's parameter order.
            object[] results = this.Invoke("ObterDSConsumosPorFacturarByEpisode", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        facturado,
                        listEp});
            // Element zero is cast to DSConsumosPorFacturar.
            return ((DSConsumosPorFacturar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarByEpisodeAsync(System.Guid pkUtente, int Pk_organizacaoInt, bool facturado, ClinicalEpisodeToBill[] listEp) {
            // Forwards with a null userState.
            this.ObterDSConsumosPorFacturarByEpisodeAsync(pkUtente, Pk_organizacaoInt, facturado, listEp, null);
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarByEpisodeAsync(System.Guid pkUtente, int Pk_organizacaoInt, bool facturado, ClinicalEpisodeToBill[] listEp, object userState) {
            // Delegate is built lazily, once.
            if ((this.ObterDSConsumosPorFacturarByEpisodeOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarByEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarByEpisodeOperationCompleted);
            }
            // Same four values, in the same order, as the blocking by-episode call.
            this.InvokeAsync("ObterDSConsumosPorFacturarByEpisode", new object[] {
                        pkUtente,
                        Pk_organizacaoInt,
                        facturado,
                        listEp}, this.ObterDSConsumosPorFacturarByEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the by-episode consumption query.
        /// </summary>
        private void OnObterDSConsumosPorFacturarByEpisodeOperationCompleted(object arg) {
            // A missing handler silently discards the reply.
            if ((this.ObterDSConsumosPorFacturarByEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for typed access by handlers.
                this.ObterDSConsumosPorFacturarByEpisodeCompleted(this, new ObterDSConsumosPorFacturarByEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturar(System.Guid pkUtente) {
            // The only argument is the patient key, so the request carries one element.
            object[] results = this.Invoke("ObterDSConsumosPorFacturar", new object[] {
                        pkUtente});
            // Returns the consumption dataset from element zero, or null if the response carried
            // none.
            return ((DSConsumosPorFacturar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarAsync(System.Guid pkUtente) {
            // Forwards with a null userState.
            this.ObterDSConsumosPorFacturarAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarAsync(System.Guid pkUtente, object userState) {
            // Delegate created on the first asynchronous request and kept for later ones.
            if ((this.ObterDSConsumosPorFacturarOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarOperationCompleted);
            }
            // The single-element argument array matches the one-parameter blocking method.
            this.InvokeAsync("ObterDSConsumosPorFacturar", new object[] {
                        pkUtente}, this.ObterDSConsumosPorFacturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterDSConsumosPorFacturarAsync.
        /// </summary>
        private void OnObterDSConsumosPorFacturarOperationCompleted(object arg) {
            // No subscriber, no event.
            if ((this.ObterDSConsumosPorFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Outcome is copied into the typed args before the handler runs.
                this.ObterDSConsumosPorFacturarCompleted(this, new ObterDSConsumosPorFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturarByAtoClinicoUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturarByAtoClinicoUtente(System.Guid pkAtoClinicoUtente) {
            // The query is keyed by the single Guid passed in, not by patient and organization.
            object[] results = this.Invoke("ObterDSConsumosPorFacturarByAtoClinicoUtente", new object[] {
                        pkAtoClinicoUtente});
            // Element zero is cast to DSConsumosPorFacturar, the same dataset type as the
            // patient-keyed queries.
            return ((DSConsumosPorFacturar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarByAtoClinicoUtenteAsync(System.Guid pkAtoClinicoUtente) {
            // Forwards with a null userState.
            this.ObterDSConsumosPorFacturarByAtoClinicoUtenteAsync(pkAtoClinicoUtente, null);
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarByAtoClinicoUtenteAsync(System.Guid pkAtoClinicoUtente, object userState) {
            // Delegate is cached after the first use.
            if ((this.ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted);
            }
            // The one key is sent as the only array element.
            this.InvokeAsync("ObterDSConsumosPorFacturarByAtoClinicoUtente", new object[] {
                        pkAtoClinicoUtente}, this.ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous query keyed by the single Guid.
        /// </summary>
        private void OnObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted(object arg) {
            // The result is discarded when no handler is attached.
            if ((this.ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results and status for handlers.
                this.ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted(this, new ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSConsumosPorFacturarIteracao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosPorFacturar ObterDSConsumosPorFacturarIteracao(System.Guid pkUtente, System.Guid pkUltimoBloco) {
            // Takes the same patient key as ObterDSConsumosPorFacturar plus a second Guid,
            // pkUltimoBloco. Each call is a separate request, and the proxy keeps nothing between
            // calls, so the caller must supply pkUltimoBloco every time.
            object[] results = this.Invoke("ObterDSConsumosPorFacturarIteracao", new object[] {
                        pkUtente,
                        pkUltimoBloco});
            // Returns the dataset for this call from element zero.
            return ((DSConsumosPorFacturar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarIteracaoAsync(System.Guid pkUtente, System.Guid pkUltimoBloco) {
            // Forwards with a null userState.
            this.ObterDSConsumosPorFacturarIteracaoAsync(pkUtente, pkUltimoBloco, null);
        }
        
        /// <remarks/>
        public void ObterDSConsumosPorFacturarIteracaoAsync(System.Guid pkUtente, System.Guid pkUltimoBloco, object userState) {
            // Delegate is built once and then reused.
            if ((this.ObterDSConsumosPorFacturarIteracaoOperationCompleted == null)) {
                this.ObterDSConsumosPorFacturarIteracaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSConsumosPorFacturarIteracaoOperationCompleted);
            }
            // Sends the patient key first and pkUltimoBloco second, matching the blocking method.
            this.InvokeAsync("ObterDSConsumosPorFacturarIteracao", new object[] {
                        pkUtente,
                        pkUltimoBloco}, this.ObterDSConsumosPorFacturarIteracaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous version of the call taking pkUltimoBloco.
        /// </summary>
        private void OnObterDSConsumosPorFacturarIteracaoOperationCompleted(object arg) {
            // No subscriber means the returned dataset is dropped.
            if ((this.ObterDSConsumosPorFacturarIteracaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status and results go into the typed args unchanged.
                this.ObterDSConsumosPorFacturarIteracaoCompleted(this, new ObterDSConsumosPorFacturarIteracaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSActovalraLiosPorFacturarPorMarcacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosPorFacturar ObterDSActovalraLiosPorFacturarPorMarcacao(System.Guid pkMarcacao) {
            // The single Guid is sent as the whole request body.
            object[] results = this.Invoke("ObterDSActovalraLiosPorFacturarPorMarcacao", new object[] {
                        pkMarcacao});
            // Element zero is cast to DSActovalraLiosPorFacturar, the same dataset type that the
            // two update operations below accept.
            return ((DSActovalraLiosPorFacturar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSActovalraLiosPorFacturarPorMarcacaoAsync(System.Guid pkMarcacao) {
            // Forwards with a null userState.
            this.ObterDSActovalraLiosPorFacturarPorMarcacaoAsync(pkMarcacao, null);
        }
        
        /// <remarks/>
        public void ObterDSActovalraLiosPorFacturarPorMarcacaoAsync(System.Guid pkMarcacao, object userState) {
            // Delegate created on the first call only.
            if ((this.ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted == null)) {
                this.ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted);
            }
            // The one-element array mirrors the blocking signature.
            this.InvokeAsync("ObterDSActovalraLiosPorFacturarPorMarcacao", new object[] {
                        pkMarcacao}, this.ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ObterDSActovalraLiosPorFacturarPorMarcacaoAsync.
        /// </summary>
        private void OnObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted(object arg) {
            // The event is skipped when there are no listeners.
            if ((this.ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the dataset, error, cancel flag and user state.
                this.ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted(this, new ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSActovalraLiosPorFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSActovalraLiosPorFacturar(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername) {
            // The operation returns nothing, so the results array from Invoke is ignored. Success
            // is shown only by the call returning without an exception.
            this.Invoke("ActualizarDSActovalraLiosPorFacturar", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername});
        }
        
        /// <remarks/>
        public void ActualizarDSActovalraLiosPorFacturarAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername) {
            // Forwards with a null userState.
            this.ActualizarDSActovalraLiosPorFacturarAsync(ds, ActualizarMarcacoes, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSActovalraLiosPorFacturarAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, object userState) {
            // Delegate is created lazily and reused.
            if ((this.ActualizarDSActovalraLiosPorFacturarOperationCompleted == null)) {
                this.ActualizarDSActovalraLiosPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosPorFacturarOperationCompleted);
            }
            // Sends the dataset, the ActualizarMarcacoes flag and the SQL user name in that order.
            this.InvokeAsync("ActualizarDSActovalraLiosPorFacturar", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername}, this.ActualizarDSActovalraLiosPorFacturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the void update operation.
        /// </summary>
        private void OnActualizarDSActovalraLiosPorFacturarOperationCompleted(object arg) {
            // Without a handler, a failed asynchronous update goes unnoticed, because nothing else
            // reports the error.
            if ((this.ActualizarDSActovalraLiosPorFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs with no Results argument because this
                // operation returns no value. Only the error, cancel flag and user state are
                // reported.
                this.ActualizarDSActovalraLiosPorFacturarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSActovalraLiosPorFacturarUpdateEncounter", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActovalraLiosPorFacturarUpdateEncounter(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, bool verificaVersaoAtosPendentes) {
            // Takes the same arguments as ActualizarDSActovalraLiosPorFacturar plus
            // verificaVersaoAtosPendentes, and returns a boolean where that operation returns
            // nothing.
            object[] results = this.Invoke("ActualizarDSActovalraLiosPorFacturarUpdateEncounter", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername,
                        verificaVersaoAtosPendentes});
            // Element zero is unboxed to bool, which throws if the response carries no value
            // instead of defaulting to false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSActovalraLiosPorFacturarUpdateEncounterAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, bool verificaVersaoAtosPendentes) {
            // Forwards with a null userState.
            this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterAsync(ds, ActualizarMarcacoes, sqlUsername, verificaVersaoAtosPendentes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSActovalraLiosPorFacturarUpdateEncounterAsync(DSActovalraLiosPorFacturar ds, bool ActualizarMarcacoes, string sqlUsername, bool verificaVersaoAtosPendentes, object userState) {
            // Delegate is built on the first call only.
            if ((this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted == null)) {
                this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted);
            }
            // The four values must stay in the blocking method's order, with the version-check
            // flag last.
            this.InvokeAsync("ActualizarDSActovalraLiosPorFacturarUpdateEncounter", new object[] {
                        ds,
                        ActualizarMarcacoes,
                        sqlUsername,
                        verificaVersaoAtosPendentes}, this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous encounter update.
        /// </summary>
        private void OnActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted(object arg) {
            // A missing handler loses both the boolean result and any error.
            if ((this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results so handlers can read the boolean after
                // checking Error.
                this.ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted(this, new ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaAtosConsumosFaturados", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VerificaAtosConsumosFaturados(System.Guid[] pkFaturas) {
            // Sends the array of invoice keys and discards the empty result, so failures surface
            // only as exceptions from Invoke.
            this.Invoke("VerificaAtosConsumosFaturados", new object[] {
                        pkFaturas});
        }
        
        /// <remarks/>
        public void VerificaAtosConsumosFaturadosAsync(System.Guid[] pkFaturas) {
            // Forwards with a null userState.
            this.VerificaAtosConsumosFaturadosAsync(pkFaturas, null);
        }
        
        /// <remarks/>
        public void VerificaAtosConsumosFaturadosAsync(System.Guid[] pkFaturas, object userState) {
            // Delegate is created once per proxy instance.
            if ((this.VerificaAtosConsumosFaturadosOperationCompleted == null)) {
                this.VerificaAtosConsumosFaturadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaAtosConsumosFaturadosOperationCompleted);
            }
            // The key array is sent as the only argument.
            this.InvokeAsync("VerificaAtosConsumosFaturados", new object[] {
                        pkFaturas}, this.VerificaAtosConsumosFaturadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous check, which has no return value.
        /// </summary>
        private void OnVerificaAtosConsumosFaturadosOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.VerificaAtosConsumosFaturadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and user state, as there is no result to carry.
                this.VerificaAtosConsumosFaturadosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
