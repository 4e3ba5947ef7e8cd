/*
 * Client-side proxy methods that call operations of a remote SOAP stock service over HTTP, built
 * on SoapHttpClientProtocol. Each operation has up to three parts: a blocking method that sends
 * its arguments with Invoke and casts the first element of the returned array, a pair of Async
 * overloads that queue the same request with InvokeAsync, and a private completion handler. That
 * handler unwraps the base class's InvokeCompletedEventArgs and raises the operation's Completed
 * event. The callback delegate fields and Completed events are state shared across the partial
 * class, and each callback is created on first asynchronous use and then reused. Callers must
 * attach a handler to the Completed event before starting an Async call, because a completion with
 * no subscriber is dropped, errors included.
 */
namespace GarvaTec.LegacyServices.StocksService {
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the asynchronous GetPatientDrugValidationProducts request, run
        /// when the base class posts the finished call back through the SendOrPostCallback it was
        /// given. It copies the four pieces of the base completion (results, error, cancel flag,
        /// caller state) into the operation-specific event args and raises the event. When nothing
        /// is subscribed it returns without doing anything, so a server fault on this call is never
        /// seen by the caller.
        /// </summary>
        private void OnGetPatientDrugValidationProductsOperationCompleted(object arg) {
            // A null event field means no handler is attached, and raising it without this check
            // would throw NullReferenceException.
            if ((this.GetPatientDrugValidationProductsCompleted != null)) {
                // The cast expects the InvokeCompletedEventArgs that InvokeAsync hands to its
                // callback; any other object passed as arg would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded untouched, together with Error and
                // Cancelled, so handlers should check Error and Cancelled before reading any
                // result from the event args.
                this.GetPatientDrugValidationProductsCompleted(this, new GetPatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument is the SOAPAction value; it is split into two literals that
        /// the compiler joins into one string, so it must be edited as a whole. Literal use with
        /// Wrapped style means the arguments are serialized in declaration order as child elements
        /// of one wrapper element named after the operation, in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/SavePatientOncologyProtocolTreatmentDrugGrou" +
            "pProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientOncologyProtocolTreatmentDrugGroupProducts(int patientProtocolId, int drugGroupId, PatientDrugProductValidationDTO[] products) {
            // Invoke blocks the calling thread until the HTTP response arrives; a SOAP fault
            // surfaces as SoapException and a transport failure as WebException. The object array
            // must list the arguments in the same order and count as the method's parameters,
            // because the serializer maps them by position.
            object[] results = this.Invoke("SavePatientOncologyProtocolTreatmentDrugGroupProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        products});
            // The first result element carries the operation's return value. Unboxing to bool
            // throws if that element is null, so an absent return value surfaces as an exception
            // rather than as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed event reports a null UserState. Overlapping
        /// calls made through this overload cannot be told apart in the handler.
        /// </summary>
        public void SavePatientOncologyProtocolTreatmentDrugGroupProductsAsync(int patientProtocolId, int drugGroupId, PatientDrugProductValidationDTO[] products) {
            this.SavePatientOncologyProtocolTreatmentDrugGroupProductsAsync(patientProtocolId, drugGroupId, products, null);
        }
        
        /// <summary>
        /// userState is not sent to the server; it is only handed back in the completion event's
        /// UserState so the handler can match a completion to the call that started it.
        /// </summary>
        public void SavePatientOncologyProtocolTreatmentDrugGroupProductsAsync(int patientProtocolId, int drugGroupId, PatientDrugProductValidationDTO[] products, object userState) {
            // The callback delegate is created on the first asynchronous call and then reused by
            // every later call of this operation.
            if ((this.SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted == null)) {
                this.SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. Its completion
            // is posted to the OnSave…Completed callback through the synchronization context
            // captured at this call, so in a UI application the event is raised on the thread that
            // started the call.
            this.InvokeAsync("SavePatientOncologyProtocolTreatmentDrugGroupProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        products}, this.SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion of SavePatientOncologyProtocolTreatmentDrugGroupProducts into
        /// its own event args, whose result is the bool returned by the server. It is reached only
        /// through the callback field set up in the Async overload above.
        /// </summary>
        private void OnSavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted(object arg) {
            // Without a subscriber the bool result and any error from this save are discarded.
            if ((this.SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted(this, new SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAP binding as the other operations. This one takes the products array first and
        /// the nursing prescription product id second, and that order is fixed by the Invoke call
        /// below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/SavePatientDrugValidationProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientDrugValidationProducts(PatientDrugProductValidationDTO[] products, int nursingPrescriptionProductId) {
            // The products array is serialized element by element into the request. A null array
            // reference is sent as it stands, and this method does not validate it.
            object[] results = this.Invoke("SavePatientDrugValidationProducts", new object[] {
                        products,
                        nursingPrescriptionProductId});
            // Success is reported only by the unboxed bool in results[0]. Failures on the server
            // side that produce a SOAP fault throw from Invoke instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller state; it forwards with null userState.
        /// </summary>
        public void SavePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, int nursingPrescriptionProductId) {
            this.SavePatientDrugValidationProductsAsync(products, nursingPrescriptionProductId, null);
        }
        
        /// <summary>
        /// Mirrors the blocking SavePatientDrugValidationProducts, but returns nothing directly.
        /// The bool result reaches the caller only through
        /// SavePatientDrugValidationProductsCompleted.
        /// </summary>
        public void SavePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, int nursingPrescriptionProductId, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation; later calls
            // reuse the same delegate instance.
            if ((this.SavePatientDrugValidationProductsOperationCompleted == null)) {
                this.SavePatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientDrugValidationProductsOperationCompleted);
            }
            // The argument array here must keep the same order as in the blocking call at the top
            // of this operation, or the server would receive the values under the wrong element
            // names.
            this.InvokeAsync("SavePatientDrugValidationProducts", new object[] {
                        products,
                        nursingPrescriptionProductId}, this.SavePatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SavePatientDrugValidationProductsCompleted with the server's result, error,
        /// cancel flag and user state. If no handler is attached, the completion is ignored.
        /// </summary>
        private void OnSavePatientDrugValidationProductsOperationCompleted(object arg) {
            if ((this.SavePatientDrugValidationProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientDrugValidationProductsCompleted(this, new SavePatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// DeletePatientDrugValidationProducts identifies what to delete only by the products array
        /// it sends. No separate id parameter is passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DeletePatientDrugValidationProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePatientDrugValidationProducts(PatientDrugProductValidationDTO[] products) {
            // A one-element argument array, since the operation has a single parameter. The
            // wrapper element therefore holds just the products element.
            object[] results = this.Invoke("DeletePatientDrugValidationProducts", new object[] {
                        products});
            // Unboxes the server's bool answer; a null first element would throw rather than read
            // as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null user state to the overload below.
        /// </summary>
        public void DeletePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products) {
            this.DeletePatientDrugValidationProductsAsync(products, null);
        }
        
        /// <summary>
        /// Starts the delete in the background. The outcome, including any exception, arrives only
        /// in DeletePatientDrugValidationProductsCompleted.
        /// </summary>
        public void DeletePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, object userState) {
            // Creates the shared completion delegate once per proxy instance.
            if ((this.DeletePatientDrugValidationProductsOperationCompleted == null)) {
                this.DeletePatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePatientDrugValidationProductsOperationCompleted);
            }
            this.InvokeAsync("DeletePatientDrugValidationProducts", new object[] {
                        products}, this.DeletePatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the delete completion in its typed event args and raises the event only when a
        /// handler is attached.
        /// </summary>
        private void OnDeletePatientDrugValidationProductsOperationCompleted(object arg) {
            if ((this.DeletePatientDrugValidationProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePatientDrugValidationProductsCompleted(this, new DeletePatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of prescription Guids, four single Guids and two bool flags. The flags
        /// are passed through unchanged, so whatever consumption rules they control are decided on
        /// the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetPatientDrugValidationProductsToConsume", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientDrugProductValidationDTO[] GetPatientDrugValidationProductsToConsume(System.Guid[] prescriptionIds, System.Guid storageUnit, System.Guid organization, System.Guid organicUnit, System.Guid user, bool allowConsumptionWithoutStock, bool allowConsumptionWithoutInventory) {
            // Arguments go out in the exact parameter order. Swapping any of the four Guid
            // parameters would compile and still send the values under the wrong element names,
            // since they share one type.
            object[] results = this.Invoke("GetPatientDrugValidationProductsToConsume", new object[] {
                        prescriptionIds,
                        storageUnit,
                        organization,
                        organicUnit,
                        user,
                        allowConsumptionWithoutStock,
                        allowConsumptionWithoutInventory});
            // A reference-type cast: if the server returns no array, this yields null without
            // throwing. Callers must therefore handle both null and empty results.
            return ((PatientDrugProductValidationDTO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments plus a null userState to the full overload.
        /// </summary>
        public void GetPatientDrugValidationProductsToConsumeAsync(System.Guid[] prescriptionIds, System.Guid storageUnit, System.Guid organization, System.Guid organicUnit, System.Guid user, bool allowConsumptionWithoutStock, bool allowConsumptionWithoutInventory) {
            this.GetPatientDrugValidationProductsToConsumeAsync(prescriptionIds, storageUnit, organization, organicUnit, user, allowConsumptionWithoutStock, allowConsumptionWithoutInventory, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetPatientDrugValidationProductsToConsume. The resulting array is
        /// delivered through GetPatientDrugValidationProductsToConsumeCompleted.
        /// </summary>
        public void GetPatientDrugValidationProductsToConsumeAsync(System.Guid[] prescriptionIds, System.Guid storageUnit, System.Guid organization, System.Guid organicUnit, System.Guid user, bool allowConsumptionWithoutStock, bool allowConsumptionWithoutInventory, object userState) {
            // The delegate is built on the first asynchronous call of this operation and then
            // reused.
            if ((this.GetPatientDrugValidationProductsToConsumeOperationCompleted == null)) {
                this.GetPatientDrugValidationProductsToConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientDrugValidationProductsToConsumeOperationCompleted);
            }
            // The argument list must match the blocking call's order element for element,
            // including the two trailing flags.
            this.InvokeAsync("GetPatientDrugValidationProductsToConsume", new object[] {
                        prescriptionIds,
                        storageUnit,
                        organization,
                        organicUnit,
                        user,
                        allowConsumptionWithoutStock,
                        allowConsumptionWithoutInventory}, this.GetPatientDrugValidationProductsToConsumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the array result, or the error, of the asynchronous consume-products lookup to
        /// subscribers of its Completed event.
        /// </summary>
        private void OnGetPatientDrugValidationProductsToConsumeOperationCompleted(object arg) {
            // Skips the whole completion when nobody listens.
            if ((this.GetPatientDrugValidationProductsToConsumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientDrugValidationProductsToConsumeCompleted(this, new GetPatientDrugValidationProductsToConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends both the validation products and a separate Consumo array, plus organization and
        /// user Guids. The two arrays are sent side by side, and any matching between their
        /// elements is left to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ConsumePatientDrugValidationProducts", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConsumePatientDrugValidationProducts(PatientDrugProductValidationDTO[] products, Consumo[] consumptions, System.Guid organization, System.Guid user) {
            // Blocking call with four arguments in declaration order; the two arrays are
            // serialized in full into the single request.
            object[] results = this.Invoke("ConsumePatientDrugValidationProducts", new object[] {
                        products,
                        consumptions,
                        organization,
                        user});
            // Unboxes the bool returned by the server; faults throw from Invoke before this line
            // is reached.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four arguments and a null userState.
        /// </summary>
        public void ConsumePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, Consumo[] consumptions, System.Guid organization, System.Guid user) {
            this.ConsumePatientDrugValidationProductsAsync(products, consumptions, organization, user, null);
        }
        
        /// <summary>
        /// Queues the consumption request and returns immediately; the result comes back through
        /// ConsumePatientDrugValidationProductsCompleted.
        /// </summary>
        public void ConsumePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, Consumo[] consumptions, System.Guid organization, System.Guid user, object userState) {
            // One-time creation of this operation's completion delegate.
            if ((this.ConsumePatientDrugValidationProductsOperationCompleted == null)) {
                this.ConsumePatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsumePatientDrugValidationProductsOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call, followed by the
            // completion delegate and the caller's state.
            this.InvokeAsync("ConsumePatientDrugValidationProducts", new object[] {
                        products,
                        consumptions,
                        organization,
                        user}, this.ConsumePatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsumePatientDrugValidationProductsCompleted with the server's bool result, or
        /// with the error or cancellation, when a handler is attached.
        /// </summary>
        private void OnConsumePatientDrugValidationProductsOperationCompleted(object arg) {
            if ((this.ConsumePatientDrugValidationProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsumePatientDrugValidationProductsCompleted(this, new ConsumePatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAPAction string is built from two joined literals, as for the save operation at
        /// the top. It identifies the undo operation keyed by patient protocol id and drug group
        /// id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/UndoPatientOncologyProtocolTreatmentDrugG" +
            "roupConsumptions", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UndoPatientOncologyProtocolTreatmentDrugGroupConsumptions(int patientProtocolId, int drugGroupId, System.Guid organization, System.Guid user) {
            // Sends the two int ids followed by organization and user Guids. Nothing local is
            // changed; the undo happens entirely on the server.
            object[] results = this.Invoke("UndoPatientOncologyProtocolTreatmentDrugGroupConsumptions", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        organization,
                        user});
            // The bool reply is unboxed directly, with the same null behavior as the other bool
            // operations.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null caller state.
        /// </summary>
        public void UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsAsync(int patientProtocolId, int drugGroupId, System.Guid organization, System.Guid user) {
            this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsAsync(patientProtocolId, drugGroupId, organization, user, null);
        }
        
        /// <summary>
        /// Background version of the drug-group undo. The caller must subscribe to
        /// UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted before calling to
        /// learn the outcome.
        /// </summary>
        public void UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsAsync(int patientProtocolId, int drugGroupId, System.Guid organization, System.Guid user, object userState) {
            // The completion delegate is created once and shared by all later undo calls on this
            // proxy instance.
            if ((this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted == null)) {
                this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted);
            }
            this.InvokeAsync("UndoPatientOncologyProtocolTreatmentDrugGroupConsumptions", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        organization,
                        user}, this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the undo result to subscribers in typed event args.
        /// </summary>
        private void OnUndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted(object arg) {
            if ((this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted(this, new UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Undo counterpart for consumptions keyed by a single nursing prescription product id
        /// rather than by protocol and drug group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/UndoPatientDrugProductValidationConsumptio" +
            "ns", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UndoPatientDrugProductValidationConsumptions(int nursingPrescriptionProductId, System.Guid organization, System.Guid user) {
            // Three arguments, int id first and then the two Guids, matching the parameter order.
            object[] results = this.Invoke("UndoPatientDrugProductValidationConsumptions", new object[] {
                        nursingPrescriptionProductId,
                        organization,
                        user});
            // Unboxes the server's bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void UndoPatientDrugProductValidationConsumptionsAsync(int nursingPrescriptionProductId, System.Guid organization, System.Guid user) {
            this.UndoPatientDrugProductValidationConsumptionsAsync(nursingPrescriptionProductId, organization, user, null);
        }
        
        /// <summary>
        /// Starts the undo asynchronously; the completion is marshalled back through the context
        /// captured at this call.
        /// </summary>
        public void UndoPatientDrugProductValidationConsumptionsAsync(int nursingPrescriptionProductId, System.Guid organization, System.Guid user, object userState) {
            // Lazily builds and caches the completion delegate.
            if ((this.UndoPatientDrugProductValidationConsumptionsOperationCompleted == null)) {
                this.UndoPatientDrugProductValidationConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndoPatientDrugProductValidationConsumptionsOperationCompleted);
            }
            this.InvokeAsync("UndoPatientDrugProductValidationConsumptions", new object[] {
                        nursingPrescriptionProductId,
                        organization,
                        user}, this.UndoPatientDrugProductValidationConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UndoPatientDrugProductValidationConsumptionsCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnUndoPatientDrugProductValidationConsumptionsOperationCompleted(object arg) {
            if ((this.UndoPatientDrugProductValidationConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UndoPatientDrugProductValidationConsumptionsCompleted(this, new UndoPatientDrugProductValidationConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// An operation with no return value. The response carries no result, so the blocking
        /// method has nothing to cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarDSPedidosCotacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPedidosCotacao(DSPedidosCotacoes ds, bool bSeriePorArmazem) {
            // The Invoke result is discarded. The ds DataSet is only sent; nothing from the
            // response is written back into it, so server-side changes are not visible in the
            // caller's object. A SOAP fault still throws here.
            this.Invoke("ActualizarDSPedidosCotacao", new object[] {
                        ds,
                        bSeriePorArmazem});
        }
        
        /// <summary>
        /// Forwards with null caller state.
        /// </summary>
        public void ActualizarDSPedidosCotacaoAsync(DSPedidosCotacoes ds, bool bSeriePorArmazem) {
            this.ActualizarDSPedidosCotacaoAsync(ds, bSeriePorArmazem, null);
        }
        
        /// <summary>
        /// Asynchronous send of the DataSet. Completion signals only success, error or
        /// cancellation, because the operation has no result.
        /// </summary>
        public void ActualizarDSPedidosCotacaoAsync(DSPedidosCotacoes ds, bool bSeriePorArmazem, object userState) {
            // Creates this operation's completion delegate on first use.
            if ((this.ActualizarDSPedidosCotacaoOperationCompleted == null)) {
                this.ActualizarDSPedidosCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPedidosCotacaoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPedidosCotacao", new object[] {
                        ds,
                        bSeriePorArmazem}, this.ActualizarDSPedidosCotacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because this operation has no result.
        /// invokeArgs.Results is therefore not passed on.
        /// </summary>
        private void OnActualizarDSPedidosCotacaoOperationCompleted(object arg) {
            // With no subscriber, an error from the update is lost.
            if ((this.ActualizarDSPedidosCotacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPedidosCotacaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Query operation taking a search string, an int type code, a date range and an
        /// organization Guid, and returning the DSPedidosCotacoes DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetDSPedidosCotacao", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPedidosCotacoes GetDSPedidosCotacao(string sPesquisa, int tipoPedido, System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkOrganizacao) {
            // The DateTime values are serialized as xsd:dateTime, and the serializer writes the
            // UTC offset according to each value's Kind, so local, UTC and unspecified values can
            // arrive at the server as different instants.
            object[] results = this.Invoke("GetDSPedidosCotacao", new object[] {
                        sPesquisa,
                        tipoPedido,
                        dtInicio,
                        dtFim,
                        PkOrganizacao});
            // Reference cast of the returned DataSet; a missing result gives null rather than an
            // exception.
            return ((DSPedidosCotacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five query arguments with null userState.
        /// </summary>
        public void GetDSPedidosCotacaoAsync(string sPesquisa, int tipoPedido, System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkOrganizacao) {
            this.GetDSPedidosCotacaoAsync(sPesquisa, tipoPedido, dtInicio, dtFim, PkOrganizacao, null);
        }
        
        /// <summary>
        /// Asynchronous query; the DataSet arrives through GetDSPedidosCotacaoCompleted.
        /// </summary>
        public void GetDSPedidosCotacaoAsync(string sPesquisa, int tipoPedido, System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkOrganizacao, object userState) {
            // Delegate created once per proxy instance and reused.
            if ((this.GetDSPedidosCotacaoOperationCompleted == null)) {
                this.GetDSPedidosCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDSPedidosCotacaoOperationCompleted);
            }
            this.InvokeAsync("GetDSPedidosCotacao", new object[] {
                        sPesquisa,
                        tipoPedido,
                        dtInicio,
                        dtFim,
                        PkOrganizacao}, this.GetDSPedidosCotacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the query's Completed event with the returned DataSet or the error.
        /// </summary>
        private void OnGetDSPedidosCotacaoOperationCompleted(object arg) {
            if ((this.GetDSPedidosCotacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDSPedidosCotacaoCompleted(this, new GetDSPedidosCotacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the server for an int count tied to one product Guid. Nothing is computed on the
        /// client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/CalculaNumeroSubProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculaNumeroSubProdutos(System.Guid PkProduct) {
            // Single-argument call; blocks until the server replies.
            object[] results = this.Invoke("CalculaNumeroSubProdutos", new object[] {
                        PkProduct});
            // Unboxes the int reply; a null first element would throw instead of reading as zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null caller state.
        /// </summary>
        public void CalculaNumeroSubProdutosAsync(System.Guid PkProduct) {
            this.CalculaNumeroSubProdutosAsync(PkProduct, null);
        }
        
        /// <summary>
        /// Queues the count request; the int result arrives in CalculaNumeroSubProdutosCompleted.
        /// </summary>
        public void CalculaNumeroSubProdutosAsync(System.Guid PkProduct, object userState) {
            // Creates the delegate only when it is not yet set.
            if ((this.CalculaNumeroSubProdutosOperationCompleted == null)) {
                this.CalculaNumeroSubProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaNumeroSubProdutosOperationCompleted);
            }
            this.InvokeAsync("CalculaNumeroSubProdutos", new object[] {
                        PkProduct}, this.CalculaNumeroSubProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the count result or error to subscribers.
        /// </summary>
        private void OnCalculaNumeroSubProdutosOperationCompleted(object arg) {
            if ((this.CalculaNumeroSubProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaNumeroSubProdutosCompleted(this, new CalculaNumeroSubProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a System.Data.DataTable for a supplier and product pair. A DataTable result
        /// depends on the schema and rows carried in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetAtributosFornecedor", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAtributosFornecedor(System.Guid PkFornecedor, System.Guid PkProduto) {
            // The supplier Guid goes first and the product Guid second; both are Guid, so swapping
            // them would compile and still query the wrong pair.
            object[] results = this.Invoke("GetAtributosFornecedor", new object[] {
                        PkFornecedor,
                        PkProduto});
            // Reference cast; a missing table gives null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void GetAtributosFornecedorAsync(System.Guid PkFornecedor, System.Guid PkProduto) {
            this.GetAtributosFornecedorAsync(PkFornecedor, PkProduto, null);
        }
        
        /// <summary>
        /// Asynchronous fetch of the supplier attributes table.
        /// </summary>
        public void GetAtributosFornecedorAsync(System.Guid PkFornecedor, System.Guid PkProduto, object userState) {
            // The delegate is cached after the first call.
            if ((this.GetAtributosFornecedorOperationCompleted == null)) {
                this.GetAtributosFornecedorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAtributosFornecedorOperationCompleted);
            }
            this.InvokeAsync("GetAtributosFornecedor", new object[] {
                        PkFornecedor,
                        PkProduto}, this.GetAtributosFornecedorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAtributosFornecedorCompleted with the table or the error.
        /// </summary>
        private void OnGetAtributosFornecedorOperationCompleted(object arg) {
            if ((this.GetAtributosFornecedorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAtributosFornecedorCompleted(this, new GetAtributosFornecedorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a DataTable for one product Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GetValoresProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetValoresProduto(System.Guid gPkProduto) {
            // Blocking single-argument call.
            object[] results = this.Invoke("GetValoresProduto", new object[] {
                        gPkProduto});
            // Reference cast; null when the server returns no table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null caller state.
        /// </summary>
        public void GetValoresProdutoAsync(System.Guid gPkProduto) {
            this.GetValoresProdutoAsync(gPkProduto, null);
        }
        
        /// <summary>
        /// Queues the request; the table arrives in GetValoresProdutoCompleted.
        /// </summary>
        public void GetValoresProdutoAsync(System.Guid gPkProduto, object userState) {
            // One-time delegate creation for this operation.
            if ((this.GetValoresProdutoOperationCompleted == null)) {
                this.GetValoresProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValoresProdutoOperationCompleted);
            }
            this.InvokeAsync("GetValoresProduto", new object[] {
                        gPkProduto}, this.GetValoresProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the table or error to subscribers, if there are any.
        /// </summary>
        private void OnGetValoresProdutoOperationCompleted(object arg) {
            if ((this.GetValoresProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValoresProdutoCompleted(this, new GetValoresProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the DSExistencias DataSet for a product, user and organization. The LotesAtivos
        /// flag is sent to the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/DevolveExistencias", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExistencias DevolveExistencias(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkOrganizacao, bool LotesAtivos) {
            // Three Guids and a bool, in declaration order; the three Guids are interchangeable by
            // type, so their order must be kept by hand.
            object[] results = this.Invoke("DevolveExistencias", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkOrganizacao,
                        LotesAtivos});
            // Reference cast of the returned DataSet; it yields null when the server sends none.
            return ((DSExistencias)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four arguments with null userState.
        /// </summary>
        public void DevolveExistenciasAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkOrganizacao, bool LotesAtivos) {
            this.DevolveExistenciasAsync(PkProduto, PkUtilizador, PkOrganizacao, LotesAtivos, null);
        }
        
        /// <summary>
        /// Asynchronous stock lookup; the result is raised through DevolveExistenciasCompleted.
        /// </summary>
        public void DevolveExistenciasAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkOrganizacao, bool LotesAtivos, object userState) {
            // Builds the completion delegate on first use.
            if ((this.DevolveExistenciasOperationCompleted == null)) {
                this.DevolveExistenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveExistenciasOperationCompleted);
            }
            this.InvokeAsync("DevolveExistencias", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkOrganizacao,
                        LotesAtivos}, this.DevolveExistenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveExistenciasCompleted with the DataSet or error when subscribed.
        /// </summary>
        private void OnDevolveExistenciasOperationCompleted(object arg) {
            if ((this.DevolveExistenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveExistenciasCompleted(this, new DevolveExistenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a double computed by the server for a product and organization over the given
        /// meses count. No range check on meses is done here, so zero or negative values are sent
        /// as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterConsumoMedioProduto", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double ObterConsumoMedioProduto(System.Guid pkProduto, System.Guid pkOrganizacao, int meses) {
            // Blocking call with two Guids and the int.
            object[] results = this.Invoke("ObterConsumoMedioProduto", new object[] {
                        pkProduto,
                        pkOrganizacao,
                        meses});
            // Unboxes the double reply; a null first element would throw.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null caller state.
        /// </summary>
        public void ObterConsumoMedioProdutoAsync(System.Guid pkProduto, System.Guid pkOrganizacao, int meses) {
            this.ObterConsumoMedioProdutoAsync(pkProduto, pkOrganizacao, meses, null);
        }
        
        /// <summary>
        /// Asynchronous form; the double arrives in ObterConsumoMedioProdutoCompleted.
        /// </summary>
        public void ObterConsumoMedioProdutoAsync(System.Guid pkProduto, System.Guid pkOrganizacao, int meses, object userState) {
            // Delegate created once and reused.
            if ((this.ObterConsumoMedioProdutoOperationCompleted == null)) {
                this.ObterConsumoMedioProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsumoMedioProdutoOperationCompleted);
            }
            this.InvokeAsync("ObterConsumoMedioProduto", new object[] {
                        pkProduto,
                        pkOrganizacao,
                        meses}, this.ObterConsumoMedioProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the double result or the error to subscribers.
        /// </summary>
        private void OnObterConsumoMedioProdutoOperationCompleted(object arg) {
            if ((this.ObterConsumoMedioProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterConsumoMedioProdutoCompleted(this, new ObterConsumoMedioProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the DSCaracterizacaoUtentes DataSet filtered by unit, area, a bool flag, a date
        /// range, a storage Guid and a product Guid. The date Kind rule noted for
        /// GetDSPedidosCotacao applies to inicio and fim as well.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterPreparacaoPorMedicamento", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCaracterizacaoUtentes ObterPreparacaoPorMedicamento(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, System.Guid pkArmazemTrabalho, System.Guid pkProduto) {
            // Seven arguments in declaration order; five of them are Guids, so a wrong order
            // compiles and still sends the values under the wrong element names.
            object[] results = this.Invoke("ObterPreparacaoPorMedicamento", new object[] {
                        pkUnidade,
                        pkAreaInternamento,
                        preparados,
                        inicio,
                        fim,
                        pkArmazemTrabalho,
                        pkProduto});
            // Reference cast; a missing DataSet gives null.
            return ((DSCaracterizacaoUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments with a null userState to the overload that takes a
        /// userState. The completion handler therefore receives a null UserState for calls made
        /// through this overload.
        /// </summary>
        public void ObterPreparacaoPorMedicamentoAsync(System.Guid pkUnidade, System.Guid pkAreaInternamento, bool preparados, System.DateTime inicio, System.DateTime fim, System.Guid pkArmazemTrabalho, System.Guid pkProduto) {
            this.ObterPreparacaoPorMedicamentoAsync(pkUnidade, pkAreaInternamento, preparados, inicio, fim, pkArmazemTrabalho, pkProduto, null);
        }
    }
}
