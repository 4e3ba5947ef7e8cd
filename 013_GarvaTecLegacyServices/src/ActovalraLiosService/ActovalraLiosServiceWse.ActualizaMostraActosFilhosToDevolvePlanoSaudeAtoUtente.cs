/*
 * Exposes the remote actovalralios SOAP operations as methods on a WSE 3 client proxy, each in a
 * blocking form and an event-based asynchronous form. A blocking call passes its arguments in
 * declared order to Invoke, which serializes a document/literal wrapped request, waits for the
 * reply and returns an object array whose first slot holds the return value and whose later slots
 * hold the out parameters. An asynchronous call lazily creates one SendOrPostCallback per
 * operation, stores it in a field that every later call on this instance reuses, and hands it to
 * InvokeAsync with the caller's userState. When the reply or a fault arrives, that callback
 * unwraps InvokeCompletedEventArgs and raises the matching Completed event with results, error,
 * cancellation flag and userState; with no subscribers the outcome is silently dropped.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Microsoft.Web.Services3;
    
    
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Starts the biometrics flag update without blocking; the outcome, including any SOAP
        /// fault, arrives only through the
        /// ActualizaMostraApenasCamposPreenchidosBiometriasCompleted event, tagged with userState
        /// so a caller can tell overlapping requests apart.
        /// </summary>
        public void ActualizaMostraApenasCamposPreenchidosBiometriasAsync(System.Guid pkUtilizador, bool value, object userState) {
            // The completion delegate is built on first use and kept in the field, so every later
            // async call of this operation shares the same delegate instead of allocating a new
            // one.
            if ((this.ActualizaMostraApenasCamposPreenchidosBiometriasOperationCompleted == null)) {
                this.ActualizaMostraApenasCamposPreenchidosBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaMostraApenasCamposPreenchidosBiometriasOperationCompleted);
            }
            // The operation name string must equal a method name on this proxy, since InvokeAsync
            // looks up that method's SOAP metadata by name; the argument array must follow that
            // method's parameter order.
            this.InvokeAsync("ActualizaMostraApenasCamposPreenchidosBiometrias", new object[] {
                        pkUtilizador,
                        value}, this.ActualizaMostraApenasCamposPreenchidosBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, posted through the synchronization context captured when
        /// the call started, so subscribers on a UI thread are called back on that thread.
        /// </summary>
        private void OnActualizaMostraApenasCamposPreenchidosBiometriasOperationCompleted(object arg) {
            // Without subscribers the reply, or a fault, is discarded and nothing is thrown to the
            // caller.
            if ((this.ActualizaMostraApenasCamposPreenchidosBiometriasCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs here, so the cast is what
                // exposes Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so a plain AsyncCompletedEventArgs suffices and
                // invokeArgs.Results is not forwarded.
                this.ActualizaMostraApenasCamposPreenchidosBiometriasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: both arguments are sent as child elements of one wrapper
        /// element named after the operation in the request namespace, and the SOAPAction header is
        /// the URI given first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizaMostraActosFilhos", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizaMostraActosFilhos(System.Guid pkUtilizador, bool value) {
            // Invoke blocks until the service answers; a SOAP fault surfaces here as an exception,
            // and the empty reply is ignored because the method is void.
            this.Invoke("ActualizaMostraActosFilhos", new object[] {
                        pkUtilizador,
                        value});
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState, so its completion cannot be told
        /// apart from other calls made the same way.
        /// </summary>
        public void ActualizaMostraActosFilhosAsync(System.Guid pkUtilizador, bool value) {
            this.ActualizaMostraActosFilhosAsync(pkUtilizador, value, null);
        }
        
        /// <summary>
        /// Reuses the pattern of the other async methods: lazily create the shared callback, then
        /// queue the call; this method returns before any network work is finished.
        /// </summary>
        public void ActualizaMostraActosFilhosAsync(System.Guid pkUtilizador, bool value, object userState) {
            if ((this.ActualizaMostraActosFilhosOperationCompleted == null)) {
                this.ActualizaMostraActosFilhosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaMostraActosFilhosOperationCompleted);
            }
            // The argument order pkUtilizador then value mirrors the blocking
            // ActualizaMostraActosFilhos, whose parameter list drives serialization.
            this.InvokeAsync("ActualizaMostraActosFilhos", new object[] {
                        pkUtilizador,
                        value}, this.ActualizaMostraActosFilhosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizaMostraActosFilhos; like the biometrics handler it raises
        /// its event only when someone is subscribed.
        /// </summary>
        private void OnActualizaMostraActosFilhosOperationCompleted(object arg) {
            if ((this.ActualizaMostraActosFilhosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call faulted; subscribers must check it themselves
                // because nothing is rethrown on this path.
                this.ActualizaMostraActosFilhosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; the single integer key becomes one
        /// child element of the request wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/LaboratoryTestRequestFacturado", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LaboratoryTestRequestFacturado(int PkLaboratoryTestRequest) {
            // results holds exactly one element here, the deserialized boolean answer.
            object[] results = this.Invoke("LaboratoryTestRequestFacturado", new object[] {
                        PkLaboratoryTestRequest});
            // Unboxing to bool throws a NullReferenceException if the reply element is missing,
            // because the return is not declared nullable the way ValidaActosPlanosSaude's is.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-field pattern overload below.
        /// </summary>
        public void LaboratoryTestRequestFacturadoAsync(int PkLaboratoryTestRequest) {
            this.LaboratoryTestRequestFacturadoAsync(PkLaboratoryTestRequest, null);
        }
        
        /// <summary>
        /// The boolean answer is not returned here; it reaches subscribers inside
        /// LaboratoryTestRequestFacturadoCompletedEventArgs built from invokeArgs.Results.
        /// </summary>
        public void LaboratoryTestRequestFacturadoAsync(int PkLaboratoryTestRequest, object userState) {
            if ((this.LaboratoryTestRequestFacturadoOperationCompleted == null)) {
                this.LaboratoryTestRequestFacturadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLaboratoryTestRequestFacturadoOperationCompleted);
            }
            this.InvokeAsync("LaboratoryTestRequestFacturado", new object[] {
                        PkLaboratoryTestRequest}, this.LaboratoryTestRequestFacturadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for LaboratoryTestRequestFacturado, invoked by InvokeAsync through
        /// the stored callback.
        /// </summary>
        private void OnLaboratoryTestRequestFacturadoOperationCompleted(object arg) {
            if ((this.LaboratoryTestRequestFacturadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike void operations, invokeArgs.Results is passed on so the typed event args
                // can expose the returned boolean.
                this.LaboratoryTestRequestFacturadoCompleted(this, new LaboratoryTestRequestFacturadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service whether the requisition identified by the Guid has a boolean state set;
        /// the SOAPAction URI must match the service's binding exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/RequisicaoActovalraLiosFacturado", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RequisicaoActovalraLiosFacturado(System.Guid PkRequisicao) {
            object[] results = this.Invoke("RequisicaoActovalraLiosFacturado", new object[] {
                        PkRequisicao});
            // As with LaboratoryTestRequestFacturado, a null reply makes this unboxing throw
            // rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void RequisicaoActovalraLiosFacturadoAsync(System.Guid PkRequisicao) {
            this.RequisicaoActovalraLiosFacturadoAsync(PkRequisicao, null);
        }
        
        public void RequisicaoActovalraLiosFacturadoAsync(System.Guid PkRequisicao, object userState) {
            if ((this.RequisicaoActovalraLiosFacturadoOperationCompleted == null)) {
                this.RequisicaoActovalraLiosFacturadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequisicaoActovalraLiosFacturadoOperationCompleted);
            }
            // The Guid key is the only argument; the name string ties the request to the blocking
            // method's SOAP metadata.
            this.InvokeAsync("RequisicaoActovalraLiosFacturado", new object[] {
                        PkRequisicao}, this.RequisicaoActovalraLiosFacturadoOperationCompleted, userState);
        }
        
        private void OnRequisicaoActovalraLiosFacturadoOperationCompleted(object arg) {
            if ((this.RequisicaoActovalraLiosFacturadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped in RequisicaoActovalraLiosFacturadoCompletedEventArgs so
                // subscribers can read the boolean outcome.
                this.RequisicaoActovalraLiosFacturadoCompleted(this, new RequisicaoActovalraLiosFacturadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three keys, two Guids and an integer, as children of the wrapper element, and
        /// receives a DataSet back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ApagarRequisicaoActovalraLios", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ApagarRequisicaoActovalraLios(System.Guid PkRequisicao, System.Guid PkAutorizacao, int PkMotivoAnulacao) {
            // Argument order must match the declaration PkRequisicao, PkAutorizacao,
            // PkMotivoAnulacao; swapping the two Guids would compile but send them under the wrong
            // element names.
            object[] results = this.Invoke("ApagarRequisicaoActovalraLios", new object[] {
                        PkRequisicao,
                        PkAutorizacao,
                        PkMotivoAnulacao});
            // The cast is a reference conversion, so a missing reply element yields null here
            // instead of throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ApagarRequisicaoActovalraLiosAsync(System.Guid PkRequisicao, System.Guid PkAutorizacao, int PkMotivoAnulacao) {
            this.ApagarRequisicaoActovalraLiosAsync(PkRequisicao, PkAutorizacao, PkMotivoAnulacao, null);
        }
        
        /// <summary>
        /// An async delete reports its DataSet and any fault through
        /// ApagarRequisicaoActovalraLiosCompleted, never as a return value.
        /// </summary>
        public void ApagarRequisicaoActovalraLiosAsync(System.Guid PkRequisicao, System.Guid PkAutorizacao, int PkMotivoAnulacao, object userState) {
            // Lazily creates the shared completion callback for this operation before queuing the
            // call.
            if ((this.ApagarRequisicaoActovalraLiosOperationCompleted == null)) {
                this.ApagarRequisicaoActovalraLiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarRequisicaoActovalraLiosOperationCompleted);
            }
            this.InvokeAsync("ApagarRequisicaoActovalraLios", new object[] {
                        PkRequisicao,
                        PkAutorizacao,
                        PkMotivoAnulacao}, this.ApagarRequisicaoActovalraLiosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the delete operation; it forwards Results so subscribers can read
        /// the returned DataSet.
        /// </summary>
        private void OnApagarRequisicaoActovalraLiosOperationCompleted(object arg) {
            if ((this.ApagarRequisicaoActovalraLiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the DataSet through the typed event args, or the fault
                // through Error.
                this.ApagarRequisicaoActovalraLiosCompleted(this, new ApagarRequisicaoActovalraLiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a grouping Guid, a string and a patient-side Guid, and receives an integer; a null
        /// string is still passed to Invoke in its slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AssociaRequisicaoMCDTS", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AssociaRequisicaoMCDTS(System.Guid PkAgrupador, string Numero, System.Guid PkUtente) {
            object[] results = this.Invoke("AssociaRequisicaoMCDTS", new object[] {
                        PkAgrupador,
                        Numero,
                        PkUtente});
            // Unboxing to int throws if the reply carries no value, since the result is not
            // nullable.
            return ((int)(results[0]));
        }
        
        public void AssociaRequisicaoMCDTSAsync(System.Guid PkAgrupador, string Numero, System.Guid PkUtente) {
            this.AssociaRequisicaoMCDTSAsync(PkAgrupador, Numero, PkUtente, null);
        }
        
        /// <summary>
        /// Queues the association call; the integer result reaches subscribers through
        /// AssociaRequisicaoMCDTSCompleted.
        /// </summary>
        public void AssociaRequisicaoMCDTSAsync(System.Guid PkAgrupador, string Numero, System.Guid PkUtente, object userState) {
            if ((this.AssociaRequisicaoMCDTSOperationCompleted == null)) {
                this.AssociaRequisicaoMCDTSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociaRequisicaoMCDTSOperationCompleted);
            }
            // Three arguments in declared order PkAgrupador, Numero, PkUtente, matching the
            // blocking method's parameters.
            this.InvokeAsync("AssociaRequisicaoMCDTS", new object[] {
                        PkAgrupador,
                        Numero,
                        PkUtente}, this.AssociaRequisicaoMCDTSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AssociaRequisicaoMCDTS, raised on the captured synchronization
        /// context.
        /// </summary>
        private void OnAssociaRequisicaoMCDTSOperationCompleted(object arg) {
            if ((this.AssociaRequisicaoMCDTSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssociaRequisicaoMCDTSCompleted(this, new AssociaRequisicaoMCDTSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of AssociaRequisicaoMCDTS keyed by a single requisition Guid, also returning
        /// an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DissociaRequisicaoMCDTS", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DissociaRequisicaoMCDTS(System.Guid PkRequisicao) {
            object[] results = this.Invoke("DissociaRequisicaoMCDTS", new object[] {
                        PkRequisicao});
            // Same non-nullable int unboxing as AssociaRequisicaoMCDTS: an absent value throws
            // instead of giving zero.
            return ((int)(results[0]));
        }
        
        public void DissociaRequisicaoMCDTSAsync(System.Guid PkRequisicao) {
            this.DissociaRequisicaoMCDTSAsync(PkRequisicao, null);
        }
        
        /// <summary>
        /// Queues DissociaRequisicaoMCDTS with the lazily created shared callback and the caller's
        /// userState.
        /// </summary>
        public void DissociaRequisicaoMCDTSAsync(System.Guid PkRequisicao, object userState) {
            if ((this.DissociaRequisicaoMCDTSOperationCompleted == null)) {
                this.DissociaRequisicaoMCDTSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDissociaRequisicaoMCDTSOperationCompleted);
            }
            this.InvokeAsync("DissociaRequisicaoMCDTS", new object[] {
                        PkRequisicao}, this.DissociaRequisicaoMCDTSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that wraps Results in DissociaRequisicaoMCDTSCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnDissociaRequisicaoMCDTSOperationCompleted(object arg) {
            if ((this.DissociaRequisicaoMCDTSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DissociaRequisicaoMCDTSCompleted(this, new DissociaRequisicaoMCDTSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a patient Guid, a plan Guid and two arrays, one of Guids and one of DateTime
        /// values, each serialized as a repeated element inside its own wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolveActosPlanosSaude", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveActosPlanosSaude(System.Guid Pk_utente, System.Guid Pk_plano_saude, System.Guid[] Pk_actos, System.DateTime[] data_actos) {
            // The arrays are sent as given; nothing here checks that their lengths match or that
            // they are non-null.
            object[] results = this.Invoke("DevolveActosPlanosSaude", new object[] {
                        Pk_utente,
                        Pk_plano_saude,
                        Pk_actos,
                        data_actos});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DevolveActosPlanosSaudeAsync(System.Guid Pk_utente, System.Guid Pk_plano_saude, System.Guid[] Pk_actos, System.DateTime[] data_actos) {
            this.DevolveActosPlanosSaudeAsync(Pk_utente, Pk_plano_saude, Pk_actos, data_actos, null);
        }
        
        /// <summary>
        /// Same four arguments as the blocking DevolveActosPlanosSaude, queued without waiting; the
        /// DataSet arrives through the Completed event.
        /// </summary>
        public void DevolveActosPlanosSaudeAsync(System.Guid Pk_utente, System.Guid Pk_plano_saude, System.Guid[] Pk_actos, System.DateTime[] data_actos, object userState) {
            if ((this.DevolveActosPlanosSaudeOperationCompleted == null)) {
                this.DevolveActosPlanosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosPlanosSaudeOperationCompleted);
            }
            this.InvokeAsync("DevolveActosPlanosSaude", new object[] {
                        Pk_utente,
                        Pk_plano_saude,
                        Pk_actos,
                        data_actos}, this.DevolveActosPlanosSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveActosPlanosSaude; it raises the event only if someone
        /// subscribed.
        /// </summary>
        private void OnDevolveActosPlanosSaudeOperationCompleted(object arg) {
            if ((this.DevolveActosPlanosSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveActosPlanosSaudeCompleted(this, new DevolveActosPlanosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as DevolveActosPlanosSaude but returns a nullable boolean plus an
        /// out array; IsNullable=true lets an xsi:nil reply map to null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidaActosPlanosSaude", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ValidaActosPlanosSaude(System.Guid Pk_utente, System.Guid Pk_plano_saude, System.Guid[] Pk_actos, System.DateTime[] data_actos, out ClinicalAct[] atosInvalidos) {
            // Only the four input arguments are sent; the out parameter has no slot in the request
            // array and comes back in the reply instead.
            object[] results = this.Invoke("ValidaActosPlanosSaude", new object[] {
                        Pk_utente,
                        Pk_plano_saude,
                        Pk_actos,
                        data_actos});
            // The out value sits in results[1], after the return value; it must be assigned before
            // the method returns, as the language requires for out parameters.
            atosInvalidos = ((ClinicalAct[])(results[1]));
            // Unboxing a null object to Nullable<bool> gives null instead of throwing, so a nil
            // reply yields a result with no value.
            return ((System.Nullable<bool>)(results[0]));
        }
        
        public void ValidaActosPlanosSaudeAsync(System.Guid Pk_utente, System.Guid Pk_plano_saude, System.Guid[] Pk_actos, System.DateTime[] data_actos) {
            this.ValidaActosPlanosSaudeAsync(Pk_utente, Pk_plano_saude, Pk_actos, data_actos, null);
        }
        
        /// <summary>
        /// The async form cannot use out parameters; both the nullable result and the invalid-acts
        /// array reach subscribers through ValidaActosPlanosSaudeCompletedEventArgs.
        /// </summary>
        public void ValidaActosPlanosSaudeAsync(System.Guid Pk_utente, System.Guid Pk_plano_saude, System.Guid[] Pk_actos, System.DateTime[] data_actos, object userState) {
            if ((this.ValidaActosPlanosSaudeOperationCompleted == null)) {
                this.ValidaActosPlanosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaActosPlanosSaudeOperationCompleted);
            }
            this.InvokeAsync("ValidaActosPlanosSaude", new object[] {
                        Pk_utente,
                        Pk_plano_saude,
                        Pk_actos,
                        data_actos}, this.ValidaActosPlanosSaudeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ValidaActosPlanosSaude; it forwards the whole Results array,
        /// which holds both the return value and the out array.
        /// </summary>
        private void OnValidaActosPlanosSaudeOperationCompleted(object arg) {
            if ((this.ValidaActosPlanosSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the two values from the typed event args, positioned as
                // results[0] and results[1] in the blocking method.
                this.ValidaActosPlanosSaudeCompleted(this, new ValidaActosPlanosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two string literals are joined at compile time into one constant SOAPAction URI,
        /// since attribute arguments must be constants.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolveTipoRequisicaoUnidadeEmiss" +
            "oraCredenciaisSNS", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TiposRequisicoesActovalraLios DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNS(System.Guid organizacao, System.Guid utente, out bool UsaRedeConvencionadosSns) {
            // Sends only organizacao and utente; the out boolean is returned by the service, not
            // sent.
            object[] results = this.Invoke("DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNS", new object[] {
                        organizacao,
                        utente});
            // The out flag comes from results[1]; unboxing to bool throws if the reply omits it.
            UsaRedeConvencionadosSns = ((bool)(results[1]));
            // The enum return value sits in results[0]; an unboxing cast is valid only when the
            // boxed value is of this enum type.
            return ((TiposRequisicoesActovalraLios)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSAsync(System.Guid organizacao, System.Guid utente) {
            this.DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSAsync(organizacao, utente, null);
        }
        
        /// <summary>
        /// Queues the request; the enum result and the out flag both reach subscribers through the
        /// typed completed event args.
        /// </summary>
        public void DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSAsync(System.Guid organizacao, System.Guid utente, object userState) {
            if ((this.DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSOperationCompleted == null)) {
                this.DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSOperationCompleted);
            }
            this.InvokeAsync("DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNS", new object[] {
                        organizacao,
                        utente}, this.DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSOperationCompleted, userState);
        }
        
        private void OnDevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSOperationCompleted(object arg) {
            if ((this.DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompleted(this, new DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a patient Guid and a boolean filter, and receives a typed DataSet of kind
        /// DSAtosPrevistosHoje.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterAtosPrevistosHoje", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtosPrevistosHoje ObterAtosPrevistosHoje(System.Guid utente, bool todosAtos) {
            object[] results = this.Invoke("ObterAtosPrevistosHoje", new object[] {
                        utente,
                        todosAtos});
            // A reference cast: a missing reply element yields null rather than an exception.
            return ((DSAtosPrevistosHoje)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterAtosPrevistosHojeAsync(System.Guid utente, bool todosAtos) {
            this.ObterAtosPrevistosHojeAsync(utente, todosAtos, null);
        }
        
        public void ObterAtosPrevistosHojeAsync(System.Guid utente, bool todosAtos, object userState) {
            if ((this.ObterAtosPrevistosHojeOperationCompleted == null)) {
                this.ObterAtosPrevistosHojeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAtosPrevistosHojeOperationCompleted);
            }
            this.InvokeAsync("ObterAtosPrevistosHoje", new object[] {
                        utente,
                        todosAtos}, this.ObterAtosPrevistosHojeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterAtosPrevistosHoje; it wraps Results for subscribers.
        /// </summary>
        private void OnObterAtosPrevistosHojeOperationCompleted(object arg) {
            if ((this.ObterAtosPrevistosHojeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAtosPrevistosHojeCompleted(this, new ObterAtosPrevistosHojeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs and the same DSAtosPrevistosHoje result type as ObterAtosPrevistosHoje, but
        /// bound to its own SOAPAction and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterAtosPrevistosUltimos60Dias", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtosPrevistosHoje ObterAtosPrevistosUltimos60Dias(System.Guid utente, bool todosAtos) {
            object[] results = this.Invoke("ObterAtosPrevistosUltimos60Dias", new object[] {
                        utente,
                        todosAtos});
            // The response is read as DSAtosPrevistosHoje as well, so both operations share one
            // typed DataSet.
            return ((DSAtosPrevistosHoje)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterAtosPrevistosUltimos60DiasAsync(System.Guid utente, bool todosAtos) {
            this.ObterAtosPrevistosUltimos60DiasAsync(utente, todosAtos, null);
        }
        
        public void ObterAtosPrevistosUltimos60DiasAsync(System.Guid utente, bool todosAtos, object userState) {
            if ((this.ObterAtosPrevistosUltimos60DiasOperationCompleted == null)) {
                this.ObterAtosPrevistosUltimos60DiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAtosPrevistosUltimos60DiasOperationCompleted);
            }
            this.InvokeAsync("ObterAtosPrevistosUltimos60Dias", new object[] {
                        utente,
                        todosAtos}, this.ObterAtosPrevistosUltimos60DiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterAtosPrevistosUltimos60Dias, with its own event and typed
        /// args class.
        /// </summary>
        private void OnObterAtosPrevistosUltimos60DiasOperationCompleted(object arg) {
            if ((this.ObterAtosPrevistosUltimos60DiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAtosPrevistosUltimos60DiasCompleted(this, new ObterAtosPrevistosUltimos60DiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a patient Guid and an episode Guid, returning the same typed DataSet as the other
        /// ObterAtosPrevistos operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterAtosPrevistosCirurgia", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtosPrevistosHoje ObterAtosPrevistosCirurgia(System.Guid utente, System.Guid pkEpisodioCirurgico) {
            object[] results = this.Invoke("ObterAtosPrevistosCirurgia", new object[] {
                        utente,
                        pkEpisodioCirurgico});
            // A reference cast again, so a null response element comes back as null.
            return ((DSAtosPrevistosHoje)(results[0]));
        }
        
        public void ObterAtosPrevistosCirurgiaAsync(System.Guid utente, System.Guid pkEpisodioCirurgico) {
            this.ObterAtosPrevistosCirurgiaAsync(utente, pkEpisodioCirurgico, null);
        }
        
        /// <summary>
        /// Queues the call with the shared lazily created callback for this operation.
        /// </summary>
        public void ObterAtosPrevistosCirurgiaAsync(System.Guid utente, System.Guid pkEpisodioCirurgico, object userState) {
            if ((this.ObterAtosPrevistosCirurgiaOperationCompleted == null)) {
                this.ObterAtosPrevistosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAtosPrevistosCirurgiaOperationCompleted);
            }
            this.InvokeAsync("ObterAtosPrevistosCirurgia", new object[] {
                        utente,
                        pkEpisodioCirurgico}, this.ObterAtosPrevistosCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterAtosPrevistosCirurgia; it raises the event only when there
        /// are subscribers.
        /// </summary>
        private void OnObterAtosPrevistosCirurgiaOperationCompleted(object arg) {
            if ((this.ObterAtosPrevistosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAtosPrevistosCirurgiaCompleted(this, new ObterAtosPrevistosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// An operation with no parameters; the wrapped request is an empty element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterModalidadesIXROLIX", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSModalidadesIXROLIX ObterModalidadesIXROLIX() {
            // An empty array, not null, is passed because Invoke expects one slot per parameter
            // and this method has none.
            object[] results = this.Invoke("ObterModalidadesIXROLIX", new object[0]);
            return ((DSModalidadesIXROLIX)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterModalidadesIXROLIXAsync() {
            this.ObterModalidadesIXROLIXAsync(null);
        }
        
        /// <summary>
        /// With no input the userState is the only thing that distinguishes concurrent calls of
        /// this operation.
        /// </summary>
        public void ObterModalidadesIXROLIXAsync(object userState) {
            if ((this.ObterModalidadesIXROLIXOperationCompleted == null)) {
                this.ObterModalidadesIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterModalidadesIXROLIXOperationCompleted);
            }
            // The same empty argument array is used for the async form.
            this.InvokeAsync("ObterModalidadesIXROLIX", new object[0], this.ObterModalidadesIXROLIXOperationCompleted, userState);
        }
        
        private void OnObterModalidadesIXROLIXOperationCompleted(object arg) {
            if ((this.ObterModalidadesIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterModalidadesIXROLIXCompleted(this, new ObterModalidadesIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSModalidadesIXROLIX and receives a DSModalidadesIXROLIX back; callers should
        /// use the returned instance, the one the service answered with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AtualizarModalidadesIXROLIX", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSModalidadesIXROLIX AtualizarModalidadesIXROLIX(DSModalidadesIXROLIX ds) {
            object[] results = this.Invoke("AtualizarModalidadesIXROLIX", new object[] {
                        ds});
            // A reference cast; a null reply element gives a null DataSet.
            return ((DSModalidadesIXROLIX)(results[0]));
        }
        
        public void AtualizarModalidadesIXROLIXAsync(DSModalidadesIXROLIX ds) {
            this.AtualizarModalidadesIXROLIXAsync(ds, null);
        }
        
        /// <summary>
        /// Queues the update; the returned DataSet reaches subscribers through
        /// AtualizarModalidadesIXROLIXCompletedEventArgs.
        /// </summary>
        public void AtualizarModalidadesIXROLIXAsync(DSModalidadesIXROLIX ds, object userState) {
            if ((this.AtualizarModalidadesIXROLIXOperationCompleted == null)) {
                this.AtualizarModalidadesIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarModalidadesIXROLIXOperationCompleted);
            }
            this.InvokeAsync("AtualizarModalidadesIXROLIX", new object[] {
                        ds}, this.AtualizarModalidadesIXROLIXOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AtualizarModalidadesIXROLIX; it forwards Results along with error
        /// and cancellation state.
        /// </summary>
        private void OnAtualizarModalidadesIXROLIXOperationCompleted(object arg) {
            if ((this.AtualizarModalidadesIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarModalidadesIXROLIXCompleted(this, new AtualizarModalidadesIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a nullable Guid; IsNullable=true maps an xsi:nil reply to a Guid? with no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolvePlanoSaudeAtoUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DevolvePlanoSaudeAtoUtente(System.Guid atoUtente) {
            // Only the atoUtente key is sent.
            object[] results = this.Invoke("DevolvePlanoSaudeAtoUtente", new object[] {
                        atoUtente});
            // Unboxing null to Nullable<Guid> yields no value rather than throwing, unlike the
            // non-nullable casts elsewhere in this class.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DevolvePlanoSaudeAtoUtenteAsync(System.Guid atoUtente) {
            this.DevolvePlanoSaudeAtoUtenteAsync(atoUtente, null);
        }
        
        /// <summary>
        /// Lazily creates the shared callback, then queues the call; the nullable Guid reaches
        /// subscribers through the completion handler bound here.
        /// </summary>
        public void DevolvePlanoSaudeAtoUtenteAsync(System.Guid atoUtente, object userState) {
            if ((this.DevolvePlanoSaudeAtoUtenteOperationCompleted == null)) {
                this.DevolvePlanoSaudeAtoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanoSaudeAtoUtenteOperationCompleted);
            }
            // The operation name must match the blocking DevolvePlanoSaudeAtoUtente method so
            // InvokeAsync finds its SOAP metadata.
            this.InvokeAsync("DevolvePlanoSaudeAtoUtente", new object[] {
                        atoUtente}, this.DevolvePlanoSaudeAtoUtenteOperationCompleted, userState);
        }
    }
}
