#pragma warning disable 1591

namespace GarvaTec.LegacyServices.StocksService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class StocksServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Short overload that forwards with a null userState. Use the longer overload when several
        /// calls of this operation may be running at once and their completions must be told apart.
        /// </summary>
        public void GetPatientDrugValidationProductsAsync(System.Nullable<int> patientProtocolId, System.Nullable<int> drugGroupId, System.Nullable<int> nursingPrescriptionProductId) {
            this.GetPatientDrugValidationProductsAsync(patientProtocolId, drugGroupId, nursingPrescriptionProductId, null);
        }
        
        /// <summary>
        /// All three ids are nullable ints, so any of them can be sent as null. Nothing here checks
        /// them, and they go out in the order patientProtocolId, drugGroupId,
        /// nursingPrescriptionProductId.
        /// </summary>
        public void GetPatientDrugValidationProductsAsync(System.Nullable<int> patientProtocolId, System.Nullable<int> drugGroupId, System.Nullable<int> nursingPrescriptionProductId, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // and kept in the field, so later calls reuse the same delegate instead of allocating
            // a new one.
            if ((this.GetPatientDrugValidationProductsOperationCompleted == null)) {
                this.GetPatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientDrugValidationProductsOperationCompleted);
            }
            // The string names the remote operation, and the argument array is positional.
            // Reordering its items would send values to the wrong parameters, with no compile-time
            // error to catch it.
            this.InvokeAsync("GetPatientDrugValidationProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        nursingPrescriptionProductId}, this.GetPatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a started call ends, whether it succeeded, failed or was cancelled. arg is the
        /// completion object passed back through the cached callback.
        /// </summary>
        private void OnGetPatientDrugValidationProductsOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped silently. The check is made
            // when the call completes, not when it was started.
            if ((this.GetPatientDrugValidationProductsCompleted != null)) {
                // The cast assumes arg is an InvokeCompletedEventArgs; any other type would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged, with this
                // client as the sender. Reading a typed value out of Results is left to the
                // event-args class.
                this.GetPatientDrugValidationProductsCompleted(this, new GetPatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call: the calling thread waits inside Invoke until it returns or throws, so a
        /// slow remote side holds that thread for the whole round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/SavePatientOncologyProtocolTreatmentDrugGroupProducts", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientOncologyProtocolTreatmentDrugGroupProducts(int patientProtocolId, int drugGroupId, PatientDrugProductValidationDTO[] products) {
            // patientProtocolId and drugGroupId are plain ints here, unlike the nullable ids of
            // the GetPatientDrugValidationProducts calls, so null cannot be sent for them.
            // products goes out as the reference passed in, null or empty included.
            object[] results = this.Invoke("SavePatientOncologyProtocolTreatmentDrugGroupProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        products});
            // Unboxes element 0 as bool. A reply of another type throws InvalidCastException, an
            // empty results array throws IndexOutOfRangeException, and a null array throws
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so overlapping saves started through this overload carry
        /// no state to tell them apart.
        /// </summary>
        public void SavePatientOncologyProtocolTreatmentDrugGroupProductsAsync(int patientProtocolId, int drugGroupId, PatientDrugProductValidationDTO[] products) {
            this.SavePatientOncologyProtocolTreatmentDrugGroupProductsAsync(patientProtocolId, drugGroupId, products, null);
        }
        
        /// <summary>
        /// Starts the same save without blocking. The bool outcome arrives only through the
        /// SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted event.
        /// </summary>
        public void SavePatientOncologyProtocolTreatmentDrugGroupProductsAsync(int patientProtocolId, int drugGroupId, PatientDrugProductValidationDTO[] products, object userState) {
            // Created once per client instance on the first asynchronous save and reused for every
            // later one.
            if ((this.SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted == null)) {
                this.SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted);
            }
            // The argument order matches the blocking method: patientProtocolId, drugGroupId,
            // products.
            this.InvokeAsync("SavePatientOncologyProtocolTreatmentDrugGroupProducts", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        products}, this.SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion object into this operation's own event args, so subscribers receive
        /// the save's bool result through a dedicated type.
        /// </summary>
        private void OnSavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted(object arg) {
            if ((this.SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown, so a failed save shows up only to a
                // subscriber that inspects it.
                this.SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted(this, new SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Note the parameter order: products comes first and nursingPrescriptionProductId second,
        /// the reverse of the oncology save above, where the ids lead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/SavePatientDrugValidationProducts", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientDrugValidationProducts(PatientDrugProductValidationDTO[] products, int nursingPrescriptionProductId) {
            // Array positions follow the method signature, products then
            // nursingPrescriptionProductId. Swapping them would not compile-fail, because both are
            // boxed into object.
            object[] results = this.Invoke("SavePatientDrugValidationProducts", new object[] {
                        products,
                        nursingPrescriptionProductId});
            // Same bool unboxing as the other boolean operations. A false reply is returned to the
            // caller, not turned into an exception.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void SavePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, int nursingPrescriptionProductId) {
            this.SavePatientDrugValidationProductsAsync(products, nursingPrescriptionProductId, null);
        }
        
        /// <summary>
        /// Non-blocking form. It returns as soon as the call is started, and the bool arrives later
        /// in SavePatientDrugValidationProductsCompletedEventArgs.
        /// </summary>
        public void SavePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, int nursingPrescriptionProductId, object userState) {
            // Lazy one-time creation of the callback, as for the other operations.
            if ((this.SavePatientDrugValidationProductsOperationCompleted == null)) {
                this.SavePatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientDrugValidationProductsOperationCompleted);
            }
            // The argument order mirrors the blocking method, with the callback and userState
            // passed as separate arguments after the array.
            this.InvokeAsync("SavePatientDrugValidationProducts", new object[] {
                        products,
                        nursingPrescriptionProductId}, this.SavePatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SavePatientDrugValidationProducts. It runs through the delegate
        /// cached in SavePatientDrugValidationProductsOperationCompleted.
        /// </summary>
        private void OnSavePatientDrugValidationProductsOperationCompleted(object arg) {
            if ((this.SavePatientDrugValidationProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is passed through as given, so a subscriber should check it and Error
                // before reading the result.
                this.SavePatientDrugValidationProductsCompleted(this, new SavePatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument operation: the array is wrapped in a one-element object array. Passing
        /// null therefore sends a null products value, not an empty argument list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/DeletePatientDrugValidationProducts", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePatientDrugValidationProducts(PatientDrugProductValidationDTO[] products) {
            // Only the product array is sent; no id or organization travels with it.
            object[] results = this.Invoke("DeletePatientDrugValidationProducts", new object[] {
                        products});
            // A false reply comes back as false. Only transport or server faults surface as
            // exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeletePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products) {
            this.DeletePatientDrugValidationProductsAsync(products, null);
        }
        
        /// <summary>
        /// Asynchronous delete. The caller learns the bool result only through
        /// DeletePatientDrugValidationProductsCompleted.
        /// </summary>
        public void DeletePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, object userState) {
            // The callback is built on first use and cached for this operation.
            if ((this.DeletePatientDrugValidationProductsOperationCompleted == null)) {
                this.DeletePatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePatientDrugValidationProductsOperationCompleted);
            }
            // One-element argument array, matching the blocking form.
            this.InvokeAsync("DeletePatientDrugValidationProducts", new object[] {
                        products}, this.DeletePatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the delete. It has the same shape as the others, but builds
        /// DeletePatientDrugValidationProductsCompletedEventArgs.
        /// </summary>
        private void OnDeletePatientDrugValidationProductsOperationCompleted(object arg) {
            if ((this.DeletePatientDrugValidationProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Without a subscriber this line is never reached, and the delete's outcome is
                // lost.
                this.DeletePatientDrugValidationProductsCompleted(this, new DeletePatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DTO array from prescription ids and four Guid context values. The two bool
        /// flags are sent unchanged, and nothing on this side acts on them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/GetPatientDrugValidationProductsToConsume", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientDrugProductValidationDTO[] GetPatientDrugValidationProductsToConsume(System.Guid[] prescriptionIds, System.Guid storageUnit, System.Guid organization, System.Guid organicUnit, System.Guid user, bool allowConsumptionWithoutStock, bool allowConsumptionWithoutInventory) {
            // Seven arguments in fixed order: prescriptionIds, storageUnit, organization,
            // organicUnit, user, then allowConsumptionWithoutStock and
            // allowConsumptionWithoutInventory. Swapping the two bools or any two Guids would
            // still compile and would silently change the request.
            object[] results = this.Invoke("GetPatientDrugValidationProductsToConsume", new object[] {
                        prescriptionIds,
                        storageUnit,
                        organization,
                        organicUnit,
                        user,
                        allowConsumptionWithoutStock,
                        allowConsumptionWithoutInventory});
            // A reference cast, so a null reply is returned as null rather than throwing. A caller
            // that loops over the result should check for null first.
            return ((PatientDrugProductValidationDTO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments unchanged, adding a null userState.
        /// </summary>
        public void GetPatientDrugValidationProductsToConsumeAsync(System.Guid[] prescriptionIds, System.Guid storageUnit, System.Guid organization, System.Guid organicUnit, System.Guid user, bool allowConsumptionWithoutStock, bool allowConsumptionWithoutInventory) {
            this.GetPatientDrugValidationProductsToConsumeAsync(prescriptionIds, storageUnit, organization, organicUnit, user, allowConsumptionWithoutStock, allowConsumptionWithoutInventory, null);
        }
        
        /// <summary>
        /// Non-blocking form. The DTO array arrives in
        /// GetPatientDrugValidationProductsToConsumeCompletedEventArgs rather than as a return
        /// value.
        /// </summary>
        public void GetPatientDrugValidationProductsToConsumeAsync(System.Guid[] prescriptionIds, System.Guid storageUnit, System.Guid organization, System.Guid organicUnit, System.Guid user, bool allowConsumptionWithoutStock, bool allowConsumptionWithoutInventory, object userState) {
            // The callback field is filled once and reused by every later call of this operation.
            if ((this.GetPatientDrugValidationProductsToConsumeOperationCompleted == null)) {
                this.GetPatientDrugValidationProductsToConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientDrugValidationProductsToConsumeOperationCompleted);
            }
            // Same seven-item order as the blocking call; the callback and userState follow the
            // array.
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
        /// Completion handler for the query. It wraps the raw results so subscribers can read the
        /// DTO array through a typed class.
        /// </summary>
        private void OnGetPatientDrugValidationProductsToConsumeOperationCompleted(object arg) {
            if ((this.GetPatientDrugValidationProductsToConsumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed whole; picking element 0 happens inside the
                // event-args class, not here.
                this.GetPatientDrugValidationProductsToConsumeCompleted(this, new GetPatientDrugValidationProductsToConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the validated products with a separate Consumo array, plus organization and user
        /// Guids. Nothing here checks that the two arrays have matching lengths or entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/ConsumePatientDrugValidationProducts", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConsumePatientDrugValidationProducts(PatientDrugProductValidationDTO[] products, Consumo[] consumptions, System.Guid organization, System.Guid user) {
            // Four arguments in order: products, consumptions, organization, user.
            object[] results = this.Invoke("ConsumePatientDrugValidationProducts", new object[] {
                        products,
                        consumptions,
                        organization,
                        user});
            // Unboxes the bool from element 0, as for the save operations.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ConsumePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, Consumo[] consumptions, System.Guid organization, System.Guid user) {
            this.ConsumePatientDrugValidationProductsAsync(products, consumptions, organization, user, null);
        }
        
        /// <summary>
        /// Non-blocking consume. The result is delivered only through
        /// ConsumePatientDrugValidationProductsCompleted.
        /// </summary>
        public void ConsumePatientDrugValidationProductsAsync(PatientDrugProductValidationDTO[] products, Consumo[] consumptions, System.Guid organization, System.Guid user, object userState) {
            // The callback delegate is created on first use and cached in the field.
            if ((this.ConsumePatientDrugValidationProductsOperationCompleted == null)) {
                this.ConsumePatientDrugValidationProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsumePatientDrugValidationProductsOperationCompleted);
            }
            // The argument order is the same as in the blocking call.
            this.InvokeAsync("ConsumePatientDrugValidationProducts", new object[] {
                        products,
                        consumptions,
                        organization,
                        user}, this.ConsumePatientDrugValidationProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the consume call.
        /// </summary>
        private void OnConsumePatientDrugValidationProductsOperationCompleted(object arg) {
            if ((this.ConsumePatientDrugValidationProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass straight through; a subscriber reading the
                // result after an error should check Error first.
                this.ConsumePatientDrugValidationProductsCompleted(this, new ConsumePatientDrugValidationProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action text is split into two literals that form one constant string. The request
        /// and response namespaces are the same as for every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/UndoPatientOncologyProtocolTreatmentDrugGroupCons" +
            "umptions", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UndoPatientOncologyProtocolTreatmentDrugGroupConsumptions(int patientProtocolId, int drugGroupId, System.Guid organization, System.Guid user) {
            // Sends patientProtocolId and drugGroupId, the same pair the oncology save takes,
            // followed by the organization and user Guids that the consume call also sends.
            object[] results = this.Invoke("UndoPatientOncologyProtocolTreatmentDrugGroupConsumptions", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        organization,
                        user});
            // Unboxes the bool reply from element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsAsync(int patientProtocolId, int drugGroupId, System.Guid organization, System.Guid user) {
            this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsAsync(patientProtocolId, drugGroupId, organization, user, null);
        }
        
        /// <summary>
        /// Non-blocking undo, completing through
        /// UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted.
        /// </summary>
        public void UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsAsync(int patientProtocolId, int drugGroupId, System.Guid organization, System.Guid user, object userState) {
            // The callback is created once and reused.
            if ((this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted == null)) {
                this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted);
            }
            // The argument order matches the blocking form.
            this.InvokeAsync("UndoPatientOncologyProtocolTreatmentDrugGroupConsumptions", new object[] {
                        patientProtocolId,
                        drugGroupId,
                        organization,
                        user}, this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the oncology undo.
        /// </summary>
        private void OnUndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted(object arg) {
            if ((this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the raw completion data. This client is the sender.
                this.UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted(this, new UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Undo keyed by nursingPrescriptionProductId alone, plus organization and user. Unlike the
        /// oncology undo, it takes no protocol or drug-group id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/UndoPatientDrugProductValidationConsumptions", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UndoPatientDrugProductValidationConsumptions(int nursingPrescriptionProductId, System.Guid organization, System.Guid user) {
            // Three arguments: nursingPrescriptionProductId, organization, user.
            object[] results = this.Invoke("UndoPatientDrugProductValidationConsumptions", new object[] {
                        nursingPrescriptionProductId,
                        organization,
                        user});
            // Unboxes the bool from element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UndoPatientDrugProductValidationConsumptionsAsync(int nursingPrescriptionProductId, System.Guid organization, System.Guid user) {
            this.UndoPatientDrugProductValidationConsumptionsAsync(nursingPrescriptionProductId, organization, user, null);
        }
        
        /// <summary>
        /// Non-blocking form of the undo.
        /// </summary>
        public void UndoPatientDrugProductValidationConsumptionsAsync(int nursingPrescriptionProductId, System.Guid organization, System.Guid user, object userState) {
            // The callback is lazily cached, as for the other operations.
            if ((this.UndoPatientDrugProductValidationConsumptionsOperationCompleted == null)) {
                this.UndoPatientDrugProductValidationConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndoPatientDrugProductValidationConsumptionsOperationCompleted);
            }
            // The argument order matches the blocking call.
            this.InvokeAsync("UndoPatientDrugProductValidationConsumptions", new object[] {
                        nursingPrescriptionProductId,
                        organization,
                        user}, this.UndoPatientDrugProductValidationConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UndoPatientDrugProductValidationConsumptions.
        /// </summary>
        private void OnUndoPatientDrugProductValidationConsumptionsOperationCompleted(object arg) {
            if ((this.UndoPatientDrugProductValidationConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Without a subscriber, the undo's result and any error are discarded.
                this.UndoPatientDrugProductValidationConsumptionsCompleted(this, new UndoPatientDrugProductValidationConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return value: the DSPedidosCotacoes object and the bSeriePorArmazem flag are sent,
        /// and the call either finishes or Invoke throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/ActualizarDSPedidosCotacao", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPedidosCotacao(DSPedidosCotacoes ds, bool bSeriePorArmazem) {
            // The array returned by Invoke is ignored, since this operation has nothing to return.
            this.Invoke("ActualizarDSPedidosCotacao", new object[] {
                        ds,
                        bSeriePorArmazem});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSPedidosCotacaoAsync(DSPedidosCotacoes ds, bool bSeriePorArmazem) {
            this.ActualizarDSPedidosCotacaoAsync(ds, bSeriePorArmazem, null);
        }
        
        /// <summary>
        /// Non-blocking form. Completion reports only success, error or cancellation.
        /// </summary>
        public void ActualizarDSPedidosCotacaoAsync(DSPedidosCotacoes ds, bool bSeriePorArmazem, object userState) {
            // The callback is created on first use and cached.
            if ((this.ActualizarDSPedidosCotacaoOperationCompleted == null)) {
                this.ActualizarDSPedidosCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPedidosCotacaoOperationCompleted);
            }
            // Two-item argument array: ds, then bSeriePorArmazem.
            this.InvokeAsync("ActualizarDSPedidosCotacao", new object[] {
                        ds,
                        bSeriePorArmazem}, this.ActualizarDSPedidosCotacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler differs from the others because there is no result to expose.
        /// </summary>
        private void OnActualizarDSPedidosCotacaoOperationCompleted(object arg) {
            if ((this.ActualizarDSPedidosCotacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // It raises a plain AsyncCompletedEventArgs with no Results, so subscribers can
                // read only Error, Cancelled and UserState.
                this.ActualizarDSPedidosCotacaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A query taking a search string, an int tipoPedido and a date range. dtInicio and dtFim
        /// go out as given, with no check here that the start comes before the end.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/GetDSPedidosCotacao", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPedidosCotacoes GetDSPedidosCotacao(string sPesquisa, int tipoPedido, System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkOrganizacao) {
            // Five arguments in order: sPesquisa, tipoPedido, dtInicio, dtFim, PkOrganizacao. A
            // null sPesquisa is sent as null.
            object[] results = this.Invoke("GetDSPedidosCotacao", new object[] {
                        sPesquisa,
                        tipoPedido,
                        dtInicio,
                        dtFim,
                        PkOrganizacao});
            // Reference cast to DSPedidosCotacoes, so a null reply stays null.
            return ((DSPedidosCotacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDSPedidosCotacaoAsync(string sPesquisa, int tipoPedido, System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkOrganizacao) {
            this.GetDSPedidosCotacaoAsync(sPesquisa, tipoPedido, dtInicio, dtFim, PkOrganizacao, null);
        }
        
        /// <summary>
        /// Non-blocking query. The DSPedidosCotacoes arrives through
        /// GetDSPedidosCotacaoCompletedEventArgs.
        /// </summary>
        public void GetDSPedidosCotacaoAsync(string sPesquisa, int tipoPedido, System.DateTime dtInicio, System.DateTime dtFim, System.Guid PkOrganizacao, object userState) {
            // The callback is built once and reused.
            if ((this.GetDSPedidosCotacaoOperationCompleted == null)) {
                this.GetDSPedidosCotacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDSPedidosCotacaoOperationCompleted);
            }
            // Same five-item order as the blocking call.
            this.InvokeAsync("GetDSPedidosCotacao", new object[] {
                        sPesquisa,
                        tipoPedido,
                        dtInicio,
                        dtFim,
                        PkOrganizacao}, this.GetDSPedidosCotacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDSPedidosCotacao.
        /// </summary>
        private void OnGetDSPedidosCotacaoOperationCompleted(object arg) {
            if ((this.GetDSPedidosCotacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed args, which expose the data set.
                this.GetDSPedidosCotacaoCompleted(this, new GetDSPedidosCotacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one product Guid and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/CalculaNumeroSubProdutos", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculaNumeroSubProdutos(System.Guid PkProduct) {
            // One-element argument array.
            object[] results = this.Invoke("CalculaNumeroSubProdutos", new object[] {
                        PkProduct});
            // Unboxing needs the boxed value to be exactly an int. A boxed long or double reply
            // would throw InvalidCastException rather than convert.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CalculaNumeroSubProdutosAsync(System.Guid PkProduct) {
            this.CalculaNumeroSubProdutosAsync(PkProduct, null);
        }
        
        /// <summary>
        /// Non-blocking form. The int arrives through CalculaNumeroSubProdutosCompletedEventArgs.
        /// </summary>
        public void CalculaNumeroSubProdutosAsync(System.Guid PkProduct, object userState) {
            // The callback is created lazily and cached.
            if ((this.CalculaNumeroSubProdutosOperationCompleted == null)) {
                this.CalculaNumeroSubProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaNumeroSubProdutosOperationCompleted);
            }
            // The product Guid is the only argument.
            this.InvokeAsync("CalculaNumeroSubProdutos", new object[] {
                        PkProduct}, this.CalculaNumeroSubProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CalculaNumeroSubProdutos.
        /// </summary>
        private void OnCalculaNumeroSubProdutosOperationCompleted(object arg) {
            if ((this.CalculaNumeroSubProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results; this handler does no unboxing itself.
                this.CalculaNumeroSubProdutosCompleted(this, new CalculaNumeroSubProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable for a PkFornecedor and PkProduto pair. Both Guids are sent
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/GetAtributosFornecedor", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAtributosFornecedor(System.Guid PkFornecedor, System.Guid PkProduto) {
            // The argument order is PkFornecedor, then PkProduto. Both are Guids, so swapping them
            // would still compile.
            object[] results = this.Invoke("GetAtributosFornecedor", new object[] {
                        PkFornecedor,
                        PkProduto});
            // Reference cast to DataTable; a null reply is returned as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAtributosFornecedorAsync(System.Guid PkFornecedor, System.Guid PkProduto) {
            this.GetAtributosFornecedorAsync(PkFornecedor, PkProduto, null);
        }
        
        /// <summary>
        /// Non-blocking form. The DataTable is delivered through GetAtributosFornecedorCompleted.
        /// </summary>
        public void GetAtributosFornecedorAsync(System.Guid PkFornecedor, System.Guid PkProduto, object userState) {
            // The callback is created once per client instance.
            if ((this.GetAtributosFornecedorOperationCompleted == null)) {
                this.GetAtributosFornecedorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAtributosFornecedorOperationCompleted);
            }
            // Same two-Guid order as the blocking call.
            this.InvokeAsync("GetAtributosFornecedor", new object[] {
                        PkFornecedor,
                        PkProduto}, this.GetAtributosFornecedorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAtributosFornecedor.
        /// </summary>
        private void OnGetAtributosFornecedorOperationCompleted(object arg) {
            if ((this.GetAtributosFornecedorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data to GetAtributosFornecedorCompletedEventArgs.
                this.GetAtributosFornecedorCompleted(this, new GetAtributosFornecedorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable for the single product Guid gPkProduto.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/GetValoresProduto", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetValoresProduto(System.Guid gPkProduto) {
            // One-element argument array holding gPkProduto.
            object[] results = this.Invoke("GetValoresProduto", new object[] {
                        gPkProduto});
            // A reference cast, so a null reply passes through as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetValoresProdutoAsync(System.Guid gPkProduto) {
            this.GetValoresProdutoAsync(gPkProduto, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetValoresProduto.
        /// </summary>
        public void GetValoresProdutoAsync(System.Guid gPkProduto, object userState) {
            // The callback is built on first use.
            if ((this.GetValoresProdutoOperationCompleted == null)) {
                this.GetValoresProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValoresProdutoOperationCompleted);
            }
            // The single Guid argument is followed by the callback and userState.
            this.InvokeAsync("GetValoresProduto", new object[] {
                        gPkProduto}, this.GetValoresProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetValoresProduto.
        /// </summary>
        private void OnGetValoresProdutoOperationCompleted(object arg) {
            if ((this.GetValoresProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so subscribers can skip reading the table when
                // the call failed.
                this.GetValoresProdutoCompleted(this, new GetValoresProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DSExistencias for one product, with user and organization Guids. LotesAtivos
        /// is passed through as a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/DevolveExistencias", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSExistencias DevolveExistencias(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkOrganizacao, bool LotesAtivos) {
            // Four arguments in order: PkProduto, PkUtilizador, PkOrganizacao, LotesAtivos. The
            // three Guids share a type, so their order is not checked by the compiler.
            object[] results = this.Invoke("DevolveExistencias", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkOrganizacao,
                        LotesAtivos});
            // Reference cast to DSExistencias; a null reply stays null.
            return ((DSExistencias)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DevolveExistenciasAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkOrganizacao, bool LotesAtivos) {
            this.DevolveExistenciasAsync(PkProduto, PkUtilizador, PkOrganizacao, LotesAtivos, null);
        }
        
        /// <summary>
        /// Non-blocking form. The DSExistencias arrives through DevolveExistenciasCompleted.
        /// </summary>
        public void DevolveExistenciasAsync(System.Guid PkProduto, System.Guid PkUtilizador, System.Guid PkOrganizacao, bool LotesAtivos, object userState) {
            // The callback is cached after its first creation.
            if ((this.DevolveExistenciasOperationCompleted == null)) {
                this.DevolveExistenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveExistenciasOperationCompleted);
            }
            // The argument order matches the blocking call.
            this.InvokeAsync("DevolveExistencias", new object[] {
                        PkProduto,
                        PkUtilizador,
                        PkOrganizacao,
                        LotesAtivos}, this.DevolveExistenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveExistencias.
        /// </summary>
        private void OnDevolveExistenciasOperationCompleted(object arg) {
            if ((this.DevolveExistenciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in DevolveExistenciasCompletedEventArgs and raises the
                // event.
                this.DevolveExistenciasCompleted(this, new DevolveExistenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a double from pkProduto, pkOrganizacao and an int meses. meses is sent
        /// unchecked, so zero or negative values reach the remote side as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pharmacy-stocks.example/stocks/ObterConsumoMedioProduto", RequestNamespace="http://www.pharmacy-stocks.example/stocks/", ResponseNamespace="http://www.pharmacy-stocks.example/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double ObterConsumoMedioProduto(System.Guid pkProduto, System.Guid pkOrganizacao, int meses) {
            // Three arguments: pkProduto, pkOrganizacao, meses.
            object[] results = this.Invoke("ObterConsumoMedioProduto", new object[] {
                        pkProduto,
                        pkOrganizacao,
                        meses});
            // Unboxing needs an exact double. A boxed int or float reply would throw
            // InvalidCastException instead of widening.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ObterConsumoMedioProdutoAsync(System.Guid pkProduto, System.Guid pkOrganizacao, int meses) {
            this.ObterConsumoMedioProdutoAsync(pkProduto, pkOrganizacao, meses, null);
        }
        
        /// <summary>
        /// Non-blocking form. The double arrives through
        /// ObterConsumoMedioProdutoCompletedEventArgs.
        /// </summary>
        public void ObterConsumoMedioProdutoAsync(System.Guid pkProduto, System.Guid pkOrganizacao, int meses, object userState) {
            // The callback delegate is created once and reused for later calls.
            if ((this.ObterConsumoMedioProdutoOperationCompleted == null)) {
                this.ObterConsumoMedioProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsumoMedioProdutoOperationCompleted);
            }
            // Same three-item order as the blocking call.
            this.InvokeAsync("ObterConsumoMedioProduto", new object[] {
                        pkProduto,
                        pkOrganizacao,
                        meses}, this.ObterConsumoMedioProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterConsumoMedioProduto.
        /// </summary>
        private void OnObterConsumoMedioProdutoOperationCompleted(object arg) {
            if ((this.ObterConsumoMedioProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this client as sender; the double is read from
                // Results by the args class.
                this.ObterConsumoMedioProdutoCompleted(this, new ObterConsumoMedioProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
