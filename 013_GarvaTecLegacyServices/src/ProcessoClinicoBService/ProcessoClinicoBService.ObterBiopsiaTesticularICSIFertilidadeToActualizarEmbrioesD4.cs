/*
 * Client-side SOAP proxy methods for a clinical-process web service, covering follicular
 * aspiration, testicular biopsy, sperm and oocyte lab records, and embryo records by day stage.
 * Each remote operation has a blocking method that calls Invoke and casts the first element of the
 * result array, plus Async overloads that go through InvokeAsync. Async completion runs through a
 * callback field that is created once, then a private handler, which turns the base
 * InvokeCompletedEventArgs into an operation-specific args object and raises the matching
 * Completed event. Read calls send patient and treatment keys, or an embryo key, and get a typed
 * DataSet back; update calls send a DataSet plus a log DataSet and get a bool back.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the aspiration update without blocking. The userState comes back unchanged in the
        /// completion event args, so one handler can tell concurrent calls apart.
        /// </summary>
        public void ActualizarAspiracaoFolicularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log, object userState) {
            // The callback delegate is built only on the first async call and kept in the field,
            // so later calls reuse the same delegate instead of allocating one each time.
            if ((this.ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted == null)) {
                this.ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted);
            }
            // The operation name must match the name the base class resolves from this class's
            // SOAP method metadata, and the array order must match the declared parameters; a
            // mismatch breaks serialization of the request.
            this.InvokeAsync("ActualizarAspiracaoFolicularICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, on the synchronization context captured when the call
        /// started (for example a UI thread). If nobody has subscribed to the Completed event, the
        /// outcome, including any error, is silently dropped.
        /// </summary>
        private void OnActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarAspiracaoFolicularICSIFertilidadeCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // does not fail for calls started by the method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. Handlers
                // must check Error and Cancelled before reading the result, because on failure the
                // result array is not filled in.
                this.ActualizarAspiracaoFolicularICSIFertilidadeCompleted(this, new ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped style: the request body is a single element named after the
        /// operation in the given namespace, and the response comes wrapped the same way. The two
        /// joined string literals form one SOAPAction value that must match the service binding
        /// exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterBiopsiaTesticularICSIFertilidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPuncaoICSIFertilidade ObterBiopsiaTesticularICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            // Parameter order in this array follows the method signature, PkUtente then
            // PkTratamento then btgDetail. The serializer maps each position to the matching
            // wrapped parameter element.
            object[] results = this.Invoke("ObterBiopsiaTesticularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail});
            // With wrapped literal style the return value is the first and only entry in the
            // results array. A reference-type cast passes a null result through as null, so
            // callers should check for null before reading tables.
            return ((DSPuncaoICSIFertilidade)(results[0]));
        }
        
        /// <summary>
        /// This convenience overload passes a null userState. The completion event then carries
        /// null, and the caller cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void ObterBiopsiaTesticularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterBiopsiaTesticularICSIFertilidadeAsync(PkUtente, PkTratamento, btgDetail, null);
        }
        
        /// <summary>
        /// Same async pattern as the other operations: create the callback once, then queue the
        /// request. The method returns before the service is contacted.
        /// </summary>
        public void ObterBiopsiaTesticularICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterBiopsiaTesticularICSIFertilidadeOperationCompleted == null)) {
                // The handler is bound to this proxy instance, so the delegate stays tied to the
                // instance that created it.
                this.ObterBiopsiaTesticularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiopsiaTesticularICSIFertilidadeOperationCompleted);
            }
            // Sends the same three values as the blocking version, in the same order, so the
            // server cannot tell the two calling styles apart.
            this.InvokeAsync("ObterBiopsiaTesticularICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        btgDetail}, this.ObterBiopsiaTesticularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The result the handler receives carries the biopsy DataSet in Results[0], which the
        /// typed event args expose to subscribers.
        /// </summary>
        private void OnObterBiopsiaTesticularICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterBiopsiaTesticularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so a handler shared by several proxy instances can
                // tell which one completed.
                this.ObterBiopsiaTesticularICSIFertilidadeCompleted(this, new ObterBiopsiaTesticularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The joined literals give the SOAPAction for the biopsy update. It lives in the same
        /// namespace as every other operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarBiopsiaTesticularICSIFertil" +
            "idade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarBiopsiaTesticularICSIFertilidade(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            // Both DataSets are serialized in full into the request body, so a large DataSet means
            // a large request. The log set goes second, after the data set.
            object[] results = this.Invoke("ActualizarBiopsiaTesticularICSIFertilidade", new object[] {
                        ds,
                        log});
            // Unboxes the bool from the first response entry. The cast requires that slot to hold
            // a boxed bool, which the bool return type of the SOAP operation provides when the
            // call succeeds.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Use the three-argument overload when several updates may be in
        /// flight and their completions must be matched up.
        /// </summary>
        public void ActualizarBiopsiaTesticularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log) {
            this.ActualizarBiopsiaTesticularICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <summary>
        /// Starts the biopsy update in the background. Until the completion event fires, the caller
        /// should not modify ds or log, because serialization may still be reading them.
        /// </summary>
        public void ActualizarBiopsiaTesticularICSIFertilidadeAsync(DSPuncaoICSIFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted == null)) {
                // The callback is created lazily, like the other per-operation callback fields.
                // After the first call the field is never reset.
                this.ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted);
            }
            // Same argument order as the blocking update, ds then log.
            this.InvokeAsync("ActualizarBiopsiaTesticularICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The bool outcome reaches subscribers through the typed args' Result, which is only
        /// meaningful when Error is null and Cancelled is false.
        /// </summary>
        private void OnActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarBiopsiaTesticularICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the generic completion data into the biopsy-update args type, so
                // subscribers get a strongly typed result.
                this.ActualizarBiopsiaTesticularICSIFertilidadeCompleted(this, new ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for reading sperm-lab data, split over two literals that join into one value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterLaboratorioEspermaICSIFertilidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEsperma ObterLaboratorioEspermaICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The four values go in signature order. Moving utilizadorIns would bind it to the
            // wrong wrapped element on the wire.
            object[] results = this.Invoke("ObterLaboratorioEspermaICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail});
            // Returns the typed DataSet as deserialized from the response; the proxy applies no
            // filtering or validation.
            return ((DSLaboratorioEsperma)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Otherwise it behaves like the five-argument
        /// version.
        /// </summary>
        public void ObterLaboratorioEspermaICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterLaboratorioEspermaICSIFertilidadeAsync(PkUtente, PkTratamento, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Queues the sperm-lab read. Completion is reported only through the matching Completed
        /// event, never as a return value.
        /// </summary>
        public void ObterLaboratorioEspermaICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterLaboratorioEspermaICSIFertilidadeOperationCompleted == null)) {
                // Created on the first async read and then reused for every later call of this
                // operation on the same proxy.
                this.ObterLaboratorioEspermaICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLaboratorioEspermaICSIFertilidadeOperationCompleted);
            }
            // Forwards the four arguments together with the shared callback and the caller's
            // state.
            this.InvokeAsync("ObterLaboratorioEspermaICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail}, this.ObterLaboratorioEspermaICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the sperm-lab read; the handler body follows the same null-subscriber check
        /// used throughout the class.
        /// </summary>
        private void OnObterLaboratorioEspermaICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterLaboratorioEspermaICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the deserialized sperm-lab DataSet and the completion status into the
                // operation's event args.
                this.ObterLaboratorioEspermaICSIFertilidadeCompleted(this, new ObterLaboratorioEspermaICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the sperm-lab update, split across two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLaboratorioEspermaICSIFerti" +
            "lidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLaboratorioEspermaICSIFertilidade(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            // Sends ds first and log second, the same order every update operation in this class
            // uses.
            object[] results = this.Invoke("ActualizarLaboratorioEspermaICSIFertilidade", new object[] {
                        ds,
                        log});
            // Returns the service's bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; a null state goes to the completion event.
        /// </summary>
        public void ActualizarLaboratorioEspermaICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            this.ActualizarLaboratorioEspermaICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <summary>
        /// Async sperm-lab update. Errors from the transport or a SOAP fault arrive in the event
        /// args' Error instead of being thrown.
        /// </summary>
        public void ActualizarLaboratorioEspermaICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted == null)) {
                // Lazy one-time creation of the completion callback for this operation.
                this.ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted);
            }
            // Queues the update with the shared callback.
            this.InvokeAsync("ActualizarLaboratorioEspermaICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base completion into the sperm-lab update event if a subscriber is
        /// attached.
        /// </summary>
        private void OnActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarLaboratorioEspermaICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's typed args.
                this.ActualizarLaboratorioEspermaICSIFertilidadeCompleted(this, new ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the oocyte lab update, split across two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLaboratorioOvocitosICSIFert" +
            "ilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLaboratorioOvocitosICSIFertilidade(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            // Sends ds then log under the oocyte update operation name. The operation name, not
            // the DataSet type, selects the server-side action.
            object[] results = this.Invoke("ActualizarLaboratorioOvocitosICSIFertilidade", new object[] {
                        ds,
                        log});
            // Returns the bool from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full async overload.
        /// </summary>
        public void ActualizarLaboratorioOvocitosICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log) {
            this.ActualizarLaboratorioOvocitosICSIFertilidadeAsync(ds, log, null);
        }
        
        /// <summary>
        /// Async oocyte update. Like the other update operations, it keeps its own callback field
        /// and Completed event, so it does not interfere with the sperm-lab update.
        /// </summary>
        public void ActualizarLaboratorioOvocitosICSIFertilidadeAsync(DSLaboratorioEsperma ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted == null)) {
                // The callback is created once on the first async use of this operation.
                this.ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted);
            }
            // Queues the request with the caller's state.
            this.InvokeAsync("ActualizarLaboratorioOvocitosICSIFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the oocyte-update event only when a subscriber exists.
        /// </summary>
        private void OnActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarLaboratorioOvocitosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the base completion data.
                this.ActualizarLaboratorioOvocitosICSIFertilidadeCompleted(this, new ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the oocyte lab read, split across two literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterLaboratorioOvocitosICSIFertilida" +
            "de", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEsperma ObterLaboratorioOvocitosICSIFertilidade(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The argument order must match the signature for the wrapped request to deserialize
            // on the server.
            object[] results = this.Invoke("ObterLaboratorioOvocitosICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail});
            // Casts the first result to the shared sperm-lab DataSet type; a null result stays
            // null.
            return ((DSLaboratorioEsperma)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the oocyte read.
        /// </summary>
        public void ObterLaboratorioOvocitosICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterLaboratorioOvocitosICSIFertilidadeAsync(PkUtente, PkTratamento, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Async oocyte read, using the same callback and event pattern as the other operations.
        /// </summary>
        public void ObterLaboratorioOvocitosICSIFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted == null)) {
                // One-time creation of the callback delegate.
                this.ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterLaboratorioOvocitosICSIFertilidadeOperationCompleted);
            }
            // Queues the read; the method returns at once.
            this.InvokeAsync("ObterLaboratorioOvocitosICSIFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail}, this.ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the oocyte read.
        /// </summary>
        private void OnObterLaboratorioOvocitosICSIFertilidadeOperationCompleted(object arg) {
            if ((this.ObterLaboratorioOvocitosICSIFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned DataSet reaches subscribers through the typed args.
                this.ObterLaboratorioOvocitosICSIFertilidadeCompleted(this, new ObterLaboratorioOvocitosICSIFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A single literal here, with no split, gives the SOAPAction for the embryo lab read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesLaboratorioFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesLaboratorioFertilidade(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Four arguments in signature order.
            object[] results = this.Invoke("ObterEmbrioesLaboratorioFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail});
            // Casts the first result to the embryo DataSet.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void ObterEmbrioesLaboratorioFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEmbrioesLaboratorioFertilidadeAsync(PkUtente, PkTratamento, utilizadorIns, btgDetail, null);
        }

        /// <summary>
        /// Async embryo lab read.
        /// </summary>
        public void ObterEmbrioesLaboratorioFertilidadeAsync(System.Guid PkUtente, System.Guid PkTratamento, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterEmbrioesLaboratorioFertilidadeOperationCompleted == null)) {
                // The callback is created on the first async call only.
                this.ObterEmbrioesLaboratorioFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesLaboratorioFertilidadeOperationCompleted);
            }
            // Queues the request with the shared callback and the caller's state.
            this.InvokeAsync("ObterEmbrioesLaboratorioFertilidade", new object[] {
                        PkUtente,
                        PkTratamento,
                        utilizadorIns,
                        btgDetail}, this.ObterEmbrioesLaboratorioFertilidadeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the embryo-read event when subscribed.
        /// </summary>
        private void OnObterEmbrioesLaboratorioFertilidadeOperationCompleted(object arg) {
            if ((this.ObterEmbrioesLaboratorioFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the result and status in the typed args.
                this.ObterEmbrioesLaboratorioFertilidadeCompleted(this, new ObterEmbrioesLaboratorioFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the embryo lab update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesLaboratorioFertilidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesLaboratorioFertilidade(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // ds then log, matching the other updates.
            object[] results = this.Invoke("ActualizarEmbrioesLaboratorioFertilidade", new object[] {
                        ds,
                        log});
            // Returns the bool from the first result slot.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ActualizarEmbrioesLaboratorioFertilidadeAsync(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesLaboratorioFertilidadeAsync(ds, log, null);
        }

        /// <summary>
        /// Async embryo lab update.
        /// </summary>
        public void ActualizarEmbrioesLaboratorioFertilidadeAsync(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted == null)) {
                // Lazy one-time callback creation.
                this.ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesLaboratorioFertilidadeOperationCompleted);
            }
            // Queues the update.
            this.InvokeAsync("ActualizarEmbrioesLaboratorioFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the embryo update.
        /// </summary>
        private void OnActualizarEmbrioesLaboratorioFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarEmbrioesLaboratorioFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data as typed args.
                this.ActualizarEmbrioesLaboratorioFertilidadeCompleted(this, new ActualizarEmbrioesLaboratorioFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the day-one embryo read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD1", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD1(System.Guid PkEmbriao) {
            // The single key is the only element of the request array.
            object[] results = this.Invoke("ObterEmbrioesD1", new object[] {
                        PkEmbriao});
            // Casts the first result to the embryo DataSet.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ObterEmbrioesD1Async(System.Guid PkEmbriao) {
            this.ObterEmbrioesD1Async(PkEmbriao, null);
        }

        /// <summary>
        /// Async day-one read with the same callback pattern.
        /// </summary>
        public void ObterEmbrioesD1Async(System.Guid PkEmbriao, object userState) {
            if ((this.ObterEmbrioesD1OperationCompleted == null)) {
                // The callback is created once per proxy instance.
                this.ObterEmbrioesD1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD1OperationCompleted);
            }
            // Queues the one-argument request.
            this.InvokeAsync("ObterEmbrioesD1", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD1OperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the day-one read completion.
        /// </summary>
        private void OnObterEmbrioesD1OperationCompleted(object arg) {
            if ((this.ObterEmbrioesD1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args for day one.
                this.ObterEmbrioesD1Completed(this, new ObterEmbrioesD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the day-one embryo update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD1", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD1(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // ds then log.
            object[] results = this.Invoke("ActualizarEmbrioesD1", new object[] {
                        ds,
                        log});
            // Returns the service's bool.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ActualizarEmbrioesD1Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesD1Async(ds, log, null);
        }

        /// <summary>
        /// Async day-one update.
        /// </summary>
        public void ActualizarEmbrioesD1Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesD1OperationCompleted == null)) {
                // Lazy callback creation.
                this.ActualizarEmbrioesD1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD1OperationCompleted);
            }
            // Queues the update.
            this.InvokeAsync("ActualizarEmbrioesD1", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD1OperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the day-one update completion.
        /// </summary>
        private void OnActualizarEmbrioesD1OperationCompleted(object arg) {
            if ((this.ActualizarEmbrioesD1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data for day-one update subscribers.
                this.ActualizarEmbrioesD1Completed(this, new ActualizarEmbrioesD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the embryo read covering days two and three.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD2D3", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD2D3(System.Guid PkEmbriao) {
            // Single-element argument array.
            object[] results = this.Invoke("ObterEmbrioesD2D3", new object[] {
                        PkEmbriao});
            // Casts the first result to the embryo DataSet.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ObterEmbrioesD2D3Async(System.Guid PkEmbriao) {
            this.ObterEmbrioesD2D3Async(PkEmbriao, null);
        }

        /// <summary>
        /// Async read for days two and three.
        /// </summary>
        public void ObterEmbrioesD2D3Async(System.Guid PkEmbriao, object userState) {
            if ((this.ObterEmbrioesD2D3OperationCompleted == null)) {
                // Callback created on first use.
                this.ObterEmbrioesD2D3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD2D3OperationCompleted);
            }
            // Queues the request.
            this.InvokeAsync("ObterEmbrioesD2D3", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD2D3OperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the D2D3 read.
        /// </summary>
        private void OnObterEmbrioesD2D3OperationCompleted(object arg) {
            if ((this.ObterEmbrioesD2D3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for D2D3 subscribers.
                this.ObterEmbrioesD2D3Completed(this, new ObterEmbrioesD2D3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the D2D3 update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD2D3", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD2D3(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // ds then log.
            object[] results = this.Invoke("ActualizarEmbrioesD2D3", new object[] {
                        ds,
                        log});
            // Returns the service's bool.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ActualizarEmbrioesD2D3Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesD2D3Async(ds, log, null);
        }

        /// <summary>
        /// Async D2D3 update.
        /// </summary>
        public void ActualizarEmbrioesD2D3Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesD2D3OperationCompleted == null)) {
                // Lazy callback creation.
                this.ActualizarEmbrioesD2D3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD2D3OperationCompleted);
            }
            // Queues the update.
            this.InvokeAsync("ActualizarEmbrioesD2D3", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD2D3OperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the D2D3 update.
        /// </summary>
        private void OnActualizarEmbrioesD2D3OperationCompleted(object arg) {
            if ((this.ActualizarEmbrioesD2D3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for D2D3 update subscribers.
                this.ActualizarEmbrioesD2D3Completed(this, new ActualizarEmbrioesD2D3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the day-four embryo read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterEmbrioesD4", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLaboratorioEmbrioesFertilidade ObterEmbrioesD4(System.Guid PkEmbriao) {
            // Single-element argument array.
            object[] results = this.Invoke("ObterEmbrioesD4", new object[] {
                        PkEmbriao});
            // Casts the first result to the embryo DataSet.
            return ((DSLaboratorioEmbrioesFertilidade)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ObterEmbrioesD4Async(System.Guid PkEmbriao) {
            this.ObterEmbrioesD4Async(PkEmbriao, null);
        }

        /// <summary>
        /// Async day-four read.
        /// </summary>
        public void ObterEmbrioesD4Async(System.Guid PkEmbriao, object userState) {
            if ((this.ObterEmbrioesD4OperationCompleted == null)) {
                // Callback created on first use.
                this.ObterEmbrioesD4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEmbrioesD4OperationCompleted);
            }
            // Queues the request.
            this.InvokeAsync("ObterEmbrioesD4", new object[] {
                        PkEmbriao}, this.ObterEmbrioesD4OperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the day-four read.
        /// </summary>
        private void OnObterEmbrioesD4OperationCompleted(object arg) {
            if ((this.ObterEmbrioesD4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for day-four read subscribers.
                this.ObterEmbrioesD4Completed(this, new ObterEmbrioesD4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the day-four update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarEmbrioesD4", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarEmbrioesD4(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            // ds then log.
            object[] results = this.Invoke("ActualizarEmbrioesD4", new object[] {
                        ds,
                        log});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ActualizarEmbrioesD4Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log) {
            this.ActualizarEmbrioesD4Async(ds, log, null);
        }

        /// <summary>
        /// Async day-four update, the last operation in this part of the proxy.
        /// </summary>
        public void ActualizarEmbrioesD4Async(DSLaboratorioEmbrioesFertilidade ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarEmbrioesD4OperationCompleted == null)) {
                // Lazy callback creation.
                this.ActualizarEmbrioesD4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarEmbrioesD4OperationCompleted);
            }
            // Queues the update.
            this.InvokeAsync("ActualizarEmbrioesD4", new object[] {
                        ds,
                        log}, this.ActualizarEmbrioesD4OperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the day-four update.
        /// </summary>
        private void OnActualizarEmbrioesD4OperationCompleted(object arg) {
            if ((this.ActualizarEmbrioesD4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result and status to day-four update subscribers.
                this.ActualizarEmbrioesD4Completed(this, new ActualizarEmbrioesD4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

}
