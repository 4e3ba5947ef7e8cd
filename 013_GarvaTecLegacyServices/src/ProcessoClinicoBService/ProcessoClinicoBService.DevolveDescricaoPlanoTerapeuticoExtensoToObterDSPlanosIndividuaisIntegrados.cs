/*
 * Exposes operations of a remote SOAP service as methods of a client proxy derived from
 * SoapHttpClientProtocol. For most operations there are three public entry points and one private
 * handler. A blocking method sends its arguments through Invoke and casts element 0 of the
 * returned array. Two Async overloads start the same call through InvokeAsync, creating one
 * SendOrPostCallback per operation on first use and reusing it. The private handler turns the raw
 * InvokeCompletedEventArgs into an operation-specific event. The name string given to Invoke and
 * InvokeAsync must equal the blocking method's own name, because the base class reads that
 * method's SOAP attribute and parameter list to build the request.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    using System.Data;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Document/literal binding with wrapped parameters. The first argument becomes the
        /// SOAPAction header. The request and response wrapper elements use the given XML
        /// namespace, and each parameter is written as a child of a wrapper element named after the
        /// operation. These values must match the server's contract, or the server rejects or
        /// misreads the call. Every other operation in this class uses the same namespace, use and
        /// parameter style, so only the action string differs between them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDescricaoPlanoTerapeuticoExtenso" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDescricaoPlanoTerapeuticoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // Invoke blocks the calling thread until the response arrives. It serializes the
            // object array by position against this method's parameters, so the array must follow
            // the signature order. A SOAP fault returned by the server surfaces here as a
            // SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("DevolveDescricaoPlanoTerapeuticoExtenso", new object[] {
                        caracteristica});
            // Element 0 of the array returned by Invoke holds the operation's return value. The
            // cast expects it to be a string, and an absent value comes back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. With a null state, a completion
        /// handler cannot tell apart two overlapping calls of this operation.
        /// </summary>
        public void DevolveDescricaoPlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolveDescricaoPlanoTerapeuticoExtensoAsync(caracteristica, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. userState is carried unchanged into the completion
        /// event arguments, and the same object can be passed to CancelAsync to cancel this
        /// particular call.
        /// </summary>
        public void DevolveDescricaoPlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            // The completion delegate is created on the first asynchronous call and kept in a
            // field. Later calls of this operation reuse it instead of allocating a new one each
            // time.
            if ((this.DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted == null)) {
                this.DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted);
            }
            // The blocking method's name is passed so the asynchronous request is built from that
            // method's SOAP attribute and parameters. The base class captures the current
            // synchronization context when the call starts, and later posts the callback through
            // it, for example back onto a UI thread.
            this.InvokeAsync("DevolveDescricaoPlanoTerapeuticoExtenso", new object[] {
                        caracteristica}, this.DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call, on the context captured when the call started. It receives
        /// the InvokeCompletedEventArgs built by the base class for that call.
        /// </summary>
        private void OnDevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted(object arg) {
            // If nothing is subscribed to the event, the outcome is dropped silently, including
            // any error or cancellation.
            if ((this.DevolveDescricaoPlanoTerapeuticoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, and the typed
                // args class decides how Results is exposed to handlers. Handlers should check
                // Error and Cancelled before reading the result, because a failed or cancelled
                // call has no usable return value.
                this.DevolveDescricaoPlanoTerapeuticoExtensoCompleted(this, new DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Duration operation, with the same binding settings as the description operation above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDuracaoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDuracaoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // Sends the characteristic as the only wrapped parameter. XmlSerializer writes its
            // public fields and read/write properties.
            object[] results = this.Invoke("DevolveDuracaoExtenso", new object[] {
                        caracteristica});
            // Same return handling as the description operation: element 0 cast to string, or null
            // if the response carries none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state, forwarding a null state to the full overload.
        /// </summary>
        public void DevolveDuracaoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolveDuracaoExtensoAsync(caracteristica, null);
        }
        
        public void DevolveDuracaoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            // The delegate field for the duration operation is filled on first use only. It is
            // separate from the other operations' fields, so each operation's completions are
            // routed to its own handler.
            if ((this.DevolveDuracaoExtensoOperationCompleted == null)) {
                this.DevolveDuracaoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDuracaoExtensoOperationCompleted);
            }
            // The operation name must stay identical to the blocking method's name. A mismatch
            // makes the base class look up the wrong method metadata.
            this.InvokeAsync("DevolveDuracaoExtenso", new object[] {
                        caracteristica}, this.DevolveDuracaoExtensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the duration call. It is reached only through the delegate
        /// created in the Async overload.
        /// </summary>
        private void OnDevolveDuracaoExtensoOperationCompleted(object arg) {
            if ((this.DevolveDuracaoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in the duration-specific args type before raising the
                // event, with sender set to this proxy.
                this.DevolveDuracaoExtensoCompleted(this, new DevolveDuracaoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation returning the plan as text; the binding matches the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolvePlanoTerapeuticoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolvePlanoTerapeuticoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // Blocking call with the characteristic as its single argument. Faults and transport
            // errors propagate to the caller as exceptions.
            object[] results = this.Invoke("DevolvePlanoTerapeuticoExtenso", new object[] {
                        caracteristica});
            // The response's first element is treated as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void DevolvePlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolvePlanoTerapeuticoExtensoAsync(caracteristica, null);
        }
        
        public void DevolvePlanoTerapeuticoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            // Creates and caches this operation's completion delegate on the first asynchronous
            // call.
            if ((this.DevolvePlanoTerapeuticoExtensoOperationCompleted == null)) {
                this.DevolvePlanoTerapeuticoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanoTerapeuticoExtensoOperationCompleted);
            }
            // Queues the request. The method returns at once, and the outcome arrives only through
            // the completion event.
            this.InvokeAsync("DevolvePlanoTerapeuticoExtenso", new object[] {
                        caracteristica}, this.DevolvePlanoTerapeuticoExtensoOperationCompleted, userState);
        }
        
        private void OnDevolvePlanoTerapeuticoExtensoOperationCompleted(object arg) {
            // Without a subscriber, the result of this call is lost.
            if ((this.DevolvePlanoTerapeuticoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four outcome fields into the plan-specific args class.
                this.DevolvePlanoTerapeuticoExtensoCompleted(this, new DevolvePlanoTerapeuticoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Treatment start operation, using the same binding as the rest of the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveInicioTratamentoExtenso", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveInicioTratamentoExtenso(CaracteristicaPlanoTerapeutico caracteristica) {
            // Sends the characteristic and waits for the reply on the calling thread.
            object[] results = this.Invoke("DevolveInicioTratamentoExtenso", new object[] {
                        caracteristica});
            // The reply's first element is cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void DevolveInicioTratamentoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica) {
            this.DevolveInicioTratamentoExtensoAsync(caracteristica, null);
        }
        
        public void DevolveInicioTratamentoExtensoAsync(CaracteristicaPlanoTerapeutico caracteristica, object userState) {
            // Lazy, one-time creation of the treatment start completion delegate.
            if ((this.DevolveInicioTratamentoExtensoOperationCompleted == null)) {
                this.DevolveInicioTratamentoExtensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInicioTratamentoExtensoOperationCompleted);
            }
            // Starts the request asynchronously under the blocking method's name, so both forms
            // share one message format.
            this.InvokeAsync("DevolveInicioTratamentoExtenso", new object[] {
                        caracteristica}, this.DevolveInicioTratamentoExtensoOperationCompleted, userState);
        }
        
        private void OnDevolveInicioTratamentoExtensoOperationCompleted(object arg) {
            // The typed event is raised only when a handler is attached.
            if ((this.DevolveInicioTratamentoExtensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the treatment start args from the base-class outcome and raises the
                // event.
                this.DevolveInicioTratamentoExtensoCompleted(this, new DevolveInicioTratamentoExtensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a typed DataTable class nested inside a typed DataSet class, rather than a whole
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterRequisicoesPrescricoesEnfermagem"
            , RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.DSPrescricoesEnfermagemUtentes.DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable ObterRequisicoesPrescricoesEnfermagem(System.Guid pkUtente) {
            // The key is a Guid, which XmlSerializer writes in its standard hyphenated text form.
            object[] results = this.Invoke("ObterRequisicoesPrescricoesEnfermagem", new object[] {
                        pkUtente});
            // The response must deserialize to exactly this nested table type, otherwise the cast
            // throws InvalidCastException.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.DSPrescricoesEnfermagemUtentes.DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state for the requisitions query.
        /// </summary>
        public void ObterRequisicoesPrescricoesEnfermagemAsync(System.Guid pkUtente) {
            this.ObterRequisicoesPrescricoesEnfermagemAsync(pkUtente, null);
        }
        
        public void ObterRequisicoesPrescricoesEnfermagemAsync(System.Guid pkUtente, object userState) {
            // Creates the requisitions completion delegate once and keeps it for later calls.
            if ((this.ObterRequisicoesPrescricoesEnfermagemOperationCompleted == null)) {
                this.ObterRequisicoesPrescricoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRequisicoesPrescricoesEnfermagemOperationCompleted);
            }
            // Asynchronous counterpart of the requisitions query, keyed by the same Guid.
            this.InvokeAsync("ObterRequisicoesPrescricoesEnfermagem", new object[] {
                        pkUtente}, this.ObterRequisicoesPrescricoesEnfermagemOperationCompleted, userState);
        }
        
        private void OnObterRequisicoesPrescricoesEnfermagemOperationCompleted(object arg) {
            // Skips event creation when no one listens.
            if ((this.ObterRequisicoesPrescricoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the requisitions args type, which exposes them to
                // handlers.
                this.ObterRequisicoesPrescricoesEnfermagemCompleted(this, new ObterRequisicoesPrescricoesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action string for the treatments query. The concatenation with an empty literal leaves
        /// the value equal to the operation URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterTratamentosRequisicoesPrescricoesEnfermagem" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.DSPrescricoesEnfermagemUtentes.DT_TratamentosImpressaoRequisicaoEnfermagemDataTable ObterTratamentosRequisicoesPrescricoesEnfermagem(System.Guid pkRequisicao) {
            // Takes a requisition key instead of a patient key, so it reads treatments for one
            // requisition returned by the previous query.
            object[] results = this.Invoke("ObterTratamentosRequisicoesPrescricoesEnfermagem", new object[] {
                        pkRequisicao});
            // Cast to the nested treatments table type. Like the requisitions query, it fails if
            // the server returns another table type.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.DSPrescricoesEnfermagemUtentes.DT_TratamentosImpressaoRequisicaoEnfermagemDataTable)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterTratamentosRequisicoesPrescricoesEnfermagemAsync(System.Guid pkRequisicao) {
            this.ObterTratamentosRequisicoesPrescricoesEnfermagemAsync(pkRequisicao, null);
        }
        
        public void ObterTratamentosRequisicoesPrescricoesEnfermagemAsync(System.Guid pkRequisicao, object userState) {
            // Delegate created once per proxy instance for the treatments operation.
            if ((this.ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted == null)) {
                this.ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted);
            }
            // Starts the treatments request without blocking.
            this.InvokeAsync("ObterTratamentosRequisicoesPrescricoesEnfermagem", new object[] {
                        pkRequisicao}, this.ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted, userState);
        }
        
        private void OnObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted(object arg) {
            // Without a subscriber, the treatments outcome is discarded.
            if ((this.ObterTratamentosRequisicoesPrescricoesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the treatments event with the forwarded outcome.
                this.ObterTratamentosRequisicoesPrescricoesEnfermagemCompleted(this, new ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
        /// <summary>
        /// Operation returning a boolean for a product key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/IsProdutoCHNM", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsProdutoCHNM(System.Guid pkProduto) {
            // Blocking call with the product Guid.
            object[] results = this.Invoke("IsProdutoCHNM", new object[] {
                        pkProduto});
            // The cast unboxes element 0, so the response must carry a boolean value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for the product check.
        /// </summary>
        public void IsProdutoCHNMAsync(System.Guid pkProduto) {
            this.IsProdutoCHNMAsync(pkProduto, null);
        }
        
        public void IsProdutoCHNMAsync(System.Guid pkProduto, object userState) {
            // Lazily creates the product check completion delegate.
            if ((this.IsProdutoCHNMOperationCompleted == null)) {
                this.IsProdutoCHNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsProdutoCHNMOperationCompleted);
            }
            // Starts the product check asynchronously.
            this.InvokeAsync("IsProdutoCHNM", new object[] {
                        pkProduto}, this.IsProdutoCHNMOperationCompleted, userState);
        }
        
        private void OnIsProdutoCHNMOperationCompleted(object arg) {
            // The product check result is dropped when no handler is attached.
            if ((this.IsProdutoCHNMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome into the product check args type.
                this.IsProdutoCHNMCompleted(this, new IsProdutoCHNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
        /// <summary>
        /// Returns an untyped DataSet. Callers read its tables and columns by name, so server-side
        /// schema changes show up only at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterViasAdministracaoMedicamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterViasAdministracaoMedicamento(long pkMedicamento) {
            // This operation takes a long key, unlike the Guid keys used by most other operations
            // here.
            object[] results = this.Invoke("ObterViasAdministracaoMedicamento", new object[] {
                        pkMedicamento});
            // Element 0 is cast to DataSet; a null reply stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state for the routes query.
        /// </summary>
        public void ObterViasAdministracaoMedicamentoAsync(long pkMedicamento) {
            this.ObterViasAdministracaoMedicamentoAsync(pkMedicamento, null);
        }
        
        public void ObterViasAdministracaoMedicamentoAsync(long pkMedicamento, object userState) {
            // Creates the routes completion delegate on first use.
            if ((this.ObterViasAdministracaoMedicamentoOperationCompleted == null)) {
                this.ObterViasAdministracaoMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterViasAdministracaoMedicamentoOperationCompleted);
            }
            // Sends the long key asynchronously under the blocking method's name.
            this.InvokeAsync("ObterViasAdministracaoMedicamento", new object[] {
                        pkMedicamento}, this.ObterViasAdministracaoMedicamentoOperationCompleted, userState);
        }
        
        private void OnObterViasAdministracaoMedicamentoOperationCompleted(object arg) {
            if ((this.ObterViasAdministracaoMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the routes event with the forwarded outcome.
                this.ObterViasAdministracaoMedicamentoCompleted(this, new ObterViasAdministracaoMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
        /// <summary>
        /// Returns an untyped DataSet for a long medicine key, like the routes query above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterUnidadesTomaMedicamento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterUnidadesTomaMedicamento(long pkMedicamento) {
            // Blocking call with the single long argument.
            object[] results = this.Invoke("ObterUnidadesTomaMedicamento", new object[] {
                        pkMedicamento});
            // Cast to DataSet with no further checks on the tables it contains.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void ObterUnidadesTomaMedicamentoAsync(long pkMedicamento) {
            this.ObterUnidadesTomaMedicamentoAsync(pkMedicamento, null);
        }
        
        public void ObterUnidadesTomaMedicamentoAsync(long pkMedicamento, object userState) {
            // One-time creation of the units completion delegate.
            if ((this.ObterUnidadesTomaMedicamentoOperationCompleted == null)) {
                this.ObterUnidadesTomaMedicamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUnidadesTomaMedicamentoOperationCompleted);
            }
            // Starts the units request asynchronously.
            this.InvokeAsync("ObterUnidadesTomaMedicamento", new object[] {
                        pkMedicamento}, this.ObterUnidadesTomaMedicamentoOperationCompleted, userState);
        }
        
        private void OnObterUnidadesTomaMedicamentoOperationCompleted(object arg) {
            if ((this.ObterUnidadesTomaMedicamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the units outcome to subscribers.
                this.ObterUnidadesTomaMedicamentoCompleted(this, new ObterUnidadesTomaMedicamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One-way in effect: the operation has no return value, so the client waits only for the
        /// server to acknowledge the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LogPatientInformationAccessDetail", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogPatientInformationAccessDetail(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            // The result array from Invoke is ignored. Success is signalled only by the absence of
            // an exception.
            this.Invoke("LogPatientInformationAccessDetail", new object[] {
                        ds, btgDetail});
        }
        
        /// <summary>
        /// Null user state overload for the logging call.
        /// </summary>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.LogPatientInformationAccessDetailAsync(ds, btgDetail, null);
        }
        
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates the logging completion delegate.
            if ((this.LogPatientInformationAccessDetailOperationCompleted == null)) {
                this.LogPatientInformationAccessDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogPatientInformationAccessDetailOperationCompleted);
            }
            // Sends the DataSet and the access detail object asynchronously, in signature order.
            this.InvokeAsync("LogPatientInformationAccessDetail", new object[] {
                        ds, btgDetail}, this.LogPatientInformationAccessDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the logging call.
        /// </summary>
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry, so
                // Results is not forwarded, only Error, Cancelled and UserState.
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an array of schedule objects for one schedule key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientInterventionsBySchedule", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.PatientSchedulePOCO[] GetPatientInterventionsBySchedule(System.Guid pkSchedule) {
            // Blocking call with the schedule Guid.
            object[] results = this.Invoke("GetPatientInterventionsBySchedule", new object[] {
                        pkSchedule});
            // Cast to the array type. An absent array element in the response deserializes as null
            // rather than an empty array, so callers should handle both.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.PatientSchedulePOCO[])(results[0]));
        }
        
        /// <summary>
        /// Overload without user state for the schedule query.
        /// </summary>
        public void GetPatientInterventionsByScheduleAsync(System.Guid pkSchedule) {
            this.GetPatientInterventionsByScheduleAsync(pkSchedule, null);
        }
        
        public void GetPatientInterventionsByScheduleAsync(System.Guid pkSchedule, object userState) {
            // Creates the schedule completion delegate once.
            if ((this.GetPatientInterventionsByScheduleOperationCompleted == null)) {
                this.GetPatientInterventionsByScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientInterventionsByScheduleOperationCompleted);
            }
            // Starts the schedule query asynchronously.
            this.InvokeAsync("GetPatientInterventionsBySchedule", new object[] {
                        pkSchedule}, this.GetPatientInterventionsByScheduleOperationCompleted, userState);
        }
        
        private void OnGetPatientInterventionsByScheduleOperationCompleted(object arg) {
            if ((this.GetPatientInterventionsByScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the schedule outcome to subscribers.
                this.GetPatientInterventionsByScheduleCompleted(this, new GetPatientInterventionsByScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Boolean check for one intervention key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CanDeleteNursingIntervention", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanDeleteNursingIntervention(System.Guid pkNursingIntervention) {
            // Blocking call carrying the single Guid.
            object[] results = this.Invoke("CanDeleteNursingIntervention", new object[] {
                        pkNursingIntervention});
            // Unboxes element 0 as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void CanDeleteNursingInterventionAsync(System.Guid pkNursingIntervention) {
            this.CanDeleteNursingInterventionAsync(pkNursingIntervention, null);
        }
        
        public void CanDeleteNursingInterventionAsync(System.Guid pkNursingIntervention, object userState) {
            // Lazy creation of the check's completion delegate.
            if ((this.CanDeleteNursingInterventionOperationCompleted == null)) {
                this.CanDeleteNursingInterventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanDeleteNursingInterventionOperationCompleted);
            }
            // Starts the check asynchronously.
            this.InvokeAsync("CanDeleteNursingIntervention", new object[] {
                        pkNursingIntervention}, this.CanDeleteNursingInterventionOperationCompleted, userState);
        }
        
        private void OnCanDeleteNursingInterventionOperationCompleted(object arg) {
            if ((this.CanDeleteNursingInterventionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the check's event with the forwarded outcome.
                this.CanDeleteNursingInterventionCompleted(this, new CanDeleteNursingInterventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes four arguments and returns a result object describing the edit.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SetPatientInterventions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.EditPatientInterventionsResult SetPatientInterventions(GarvaTec.LegacyServices.ProcessoClinicoBService.PatientSchedulePOCO[] listInterventions, System.Data.DataTable dtPrescriberNotes, string utilizadorIns, bool testChangesOnly) {
            // The four values are sent by position in signature order. Reordering the array
            // without changing the signature sends values to the wrong parameters or fails
            // serialization. The DataTable must have a non-empty TableName, otherwise DataTable
            // serialization throws before the request leaves the client.
            object[] results = this.Invoke("SetPatientInterventions", new object[] {
                        listInterventions,
                        dtPrescriberNotes,
                        utilizadorIns,
                        testChangesOnly});
            // Cast to the edit result type from element 0.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.EditPatientInterventionsResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments plus a null user state.
        /// </summary>
        public void SetPatientInterventionsAsync(GarvaTec.LegacyServices.ProcessoClinicoBService.PatientSchedulePOCO[] listInterventions, System.Data.DataTable dtPrescriberNotes, string utilizadorIns, bool testChangesOnly) {
            this.SetPatientInterventionsAsync(listInterventions, dtPrescriberNotes, utilizadorIns, testChangesOnly, null);
        }
        
        public void SetPatientInterventionsAsync(GarvaTec.LegacyServices.ProcessoClinicoBService.PatientSchedulePOCO[] listInterventions, System.Data.DataTable dtPrescriberNotes, string utilizadorIns, bool testChangesOnly, object userState) {
            // Creates the edit completion delegate on first use.
            if ((this.SetPatientInterventionsOperationCompleted == null)) {
                this.SetPatientInterventionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPatientInterventionsOperationCompleted);
            }
            // Sends the same four values asynchronously, in the same order as the blocking call.
            this.InvokeAsync("SetPatientInterventions", new object[] {
                        listInterventions,
                        dtPrescriberNotes,
                        utilizadorIns,
                        testChangesOnly}, this.SetPatientInterventionsOperationCompleted, userState);
        }
        
        private void OnSetPatientInterventionsOperationCompleted(object arg) {
            if ((this.SetPatientInterventionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the edit outcome to the typed args and raises the event.
                this.SetPatientInterventionsCompleted(this, new SetPatientInterventionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five parameters, including a string user key and a boolean flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosLista", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.DSInternamentosUtentesLista ObterDSInternamentosLista(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, bool includeInpatientsWithoutBed) {
            // All five values are sent positionally; the boolean travels as an XML boolean
            // element.
            object[] results = this.Invoke("ObterDSInternamentosLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao,
                        includeInpatientsWithoutBed});
            // Cast to the typed DataSet class.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.DSInternamentosUtentesLista)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five arguments with a null user state.
        /// </summary>
        public void ObterDSInternamentosListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, bool includeInpatientsWithoutBed) {
            this.ObterDSInternamentosListaAsync(unidadeOrganica, pkUtilizador, area, pkOrganizacao, includeInpatientsWithoutBed, null);
        }
        
        public void ObterDSInternamentosListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, bool includeInpatientsWithoutBed, object userState) {
            // Lazy creation of the list completion delegate.
            if ((this.ObterDSInternamentosListaOperationCompleted == null)) {
                this.ObterDSInternamentosListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosListaOperationCompleted);
            }
            // Starts the list request asynchronously with the same five values.
            this.InvokeAsync("ObterDSInternamentosLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao,
                        includeInpatientsWithoutBed}, this.ObterDSInternamentosListaOperationCompleted, userState);
        }
        
        private void OnObterDSInternamentosListaOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the list outcome to subscribers.
                this.ObterDSInternamentosListaCompleted(this, new ObterDSInternamentosListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same four leading parameters as the list operation above, without the boolean flag, and
        /// returns the same typed DataSet class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSInternamentosSemCamaLista", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.DSInternamentosUtentesLista ObterDSInternamentosSemCamaLista(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            // Sends the four values in signature order.
            object[] results = this.Invoke("ObterDSInternamentosSemCamaLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao});
            // Cast to the typed DataSet shared with the list operation.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.DSInternamentosUtentesLista)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDSInternamentosSemCamaListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao) {
            this.ObterDSInternamentosSemCamaListaAsync(unidadeOrganica, pkUtilizador, area, pkOrganizacao, null);
        }
        
        public void ObterDSInternamentosSemCamaListaAsync(System.Guid unidadeOrganica, string pkUtilizador, System.Guid area, System.Guid pkOrganizacao, object userState) {
            // Creates this operation's own completion delegate, separate from the list
            // operation's.
            if ((this.ObterDSInternamentosSemCamaListaOperationCompleted == null)) {
                this.ObterDSInternamentosSemCamaListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSInternamentosSemCamaListaOperationCompleted);
            }
            // Starts the request asynchronously.
            this.InvokeAsync("ObterDSInternamentosSemCamaLista", new object[] {
                        unidadeOrganica,
                        pkUtilizador,
                        area,
                        pkOrganizacao}, this.ObterDSInternamentosSemCamaListaOperationCompleted, userState);
        }
        
        private void OnObterDSInternamentosSemCamaListaOperationCompleted(object arg) {
            if ((this.ObterDSInternamentosSemCamaListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the forwarded outcome.
                this.ObterDSInternamentosSemCamaListaCompleted(this, new ObterDSInternamentosSemCamaListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a typed DataSet for one admission key and also takes an access detail object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosIndividuaisIntegrados"
            , RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoBService.DSPlanosIndividuaisIntegrados ObterDSPlanosIndividuaisIntegrados(System.Guid PkInternamento, BreakTheGlassAccessDetail btgDetail) {
            // Blocking call: both arguments are sent in signature order, and faults surface as
            // exceptions here.
            object[] results = this.Invoke("ObterDSPlanosIndividuaisIntegrados", new object[] {
                        PkInternamento, btgDetail});
            // Element 0 is cast to the typed DataSet class, and the cast throws if the server
            // returns another type.
            return ((GarvaTec.LegacyServices.ProcessoClinicoBService.DSPlanosIndividuaisIntegrados)(results[0]));
        }
    }
}
