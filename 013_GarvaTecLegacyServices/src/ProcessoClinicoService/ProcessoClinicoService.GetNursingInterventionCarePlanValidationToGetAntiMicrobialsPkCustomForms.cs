#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument becomes the SOAPAction header; the two literals are joined at compile
        /// time, so splitting them must not change the resulting text. Wrapped style places each
        /// parameter as a child element of a request element named after the operation, using the
        /// C# parameter name, so renaming pkPrescicao changes the XML the server receives. Literal
        /// use means no SOAP-encoding type attributes are written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNursingInterventionCarePlanVali" +
            "dation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingInterventionCarePlanValidation GetNursingInterventionCarePlanValidation(System.Guid pkPrescicao) {
            // Invoke looks up this method's SOAP metadata by the name string, which must match the
            // C# method name exactly, and pairs the object array with the parameters by position.
            // The call blocks until the reply arrives, and a SOAP fault surfaces as a thrown
            // SoapException instead of a return value.
            object[] results = this.Invoke("GetNursingInterventionCarePlanValidation", new object[] {
                        pkPrescicao});
            // results holds the return value at index 0, followed by any out parameters, of which
            // this operation has none; if the reply carries no object, the reference cast simply
            // yields null.
            return ((NursingInterventionCarePlanValidation)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so a caller using this overload cannot later single out this
        /// call by its state object, for example when cancelling it.
        /// </summary>
        public void GetNursingInterventionCarePlanValidationAsync(System.Guid pkPrescicao) {
            this.GetNursingInterventionCarePlanValidationAsync(pkPrescicao, null);
        }
        
        public void GetNursingInterventionCarePlanValidationAsync(System.Guid pkPrescicao, object userState) {
            // The delegate is created on the first asynchronous call and kept in the field, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.GetNursingInterventionCarePlanValidationOperationCompleted == null)) {
                this.GetNursingInterventionCarePlanValidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingInterventionCarePlanValidationOperationCompleted);
            }
            // InvokeAsync returns immediately. When the reply arrives, the callback is posted
            // through the synchronization context captured at call time, so in a UI application
            // the Completed event runs on the thread that started the call. userState comes back
            // unchanged in the event args and lets a caller tell overlapping calls apart.
            this.InvokeAsync("GetNursingInterventionCarePlanValidation", new object[] {
                        pkPrescicao}, this.GetNursingInterventionCarePlanValidationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, whether the call succeeded, failed or was cancelled; arg
        /// is the InvokeCompletedEventArgs that the base class built.
        /// </summary>
        private void OnGetNursingInterventionCarePlanValidationOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.GetNursingInterventionCarePlanValidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args, where a subscriber finds the returned
                // NursingInterventionCarePlanValidation; a failure reaches the subscriber through
                // Error instead of being thrown here.
                this.GetNursingInterventionCarePlanValidationCompleted(this, new GetNursingInterventionCarePlanValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped-literal shape as the previous operation, and pkPrescicao is again
        /// the element name written into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PrescriptionHasDoubleValidation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PrescriptionHasDoubleValidation(System.Guid pkPrescicao) {
            // Sends one Guid and blocks for the reply.
            object[] results = this.Invoke("PrescriptionHasDoubleValidation", new object[] {
                        pkPrescicao});
            // The boolean arrives boxed in results[0], and the cast unboxes it, so a null there
            // would throw a NullReferenceException instead of giving false.
            return ((bool)(results[0]));
        }
        
        public void PrescriptionHasDoubleValidationAsync(System.Guid pkPrescicao) {
            this.PrescriptionHasDoubleValidationAsync(pkPrescicao, null);
        }
        
        /// <summary>
        /// The pattern matches the other async overloads: create the callback once, then start the
        /// call and return without waiting.
        /// </summary>
        public void PrescriptionHasDoubleValidationAsync(System.Guid pkPrescicao, object userState) {
            if ((this.PrescriptionHasDoubleValidationOperationCompleted == null)) {
                this.PrescriptionHasDoubleValidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrescriptionHasDoubleValidationOperationCompleted);
            }
            this.InvokeAsync("PrescriptionHasDoubleValidation", new object[] {
                        pkPrescicao}, this.PrescriptionHasDoubleValidationOperationCompleted, userState);
        }
        
        private void OnPrescriptionHasDoubleValidationOperationCompleted(object arg) {
            // Completion with no subscriber leaves the boolean result unread.
            if ((this.PrescriptionHasDoubleValidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed boolean stays inside Results, and the subscriber reads it from the
                // args built here.
                this.PrescriptionHasDoubleValidationCompleted(this, new PrescriptionHasDoubleValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkProducts is written as one array element with a child per Guid, in array order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ProductsHasDoubleValidation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProductsHasDoubleValidation(System.Guid[] pkProducts) {
            // Because Guid[] is not an object[], the whole array becomes the single element of the
            // argument array, matching the single parameter.
            object[] results = this.Invoke("ProductsHasDoubleValidation", new object[] {
                        pkProducts});
            // Same unboxing rule as above: a bool reply is required, and a null would throw.
            return ((bool)(results[0]));
        }
        
        public void ProductsHasDoubleValidationAsync(System.Guid[] pkProducts) {
            this.ProductsHasDoubleValidationAsync(pkProducts, null);
        }
        
        /// <summary>
        /// The same callback field serves every overlapping call of this operation; calls are told
        /// apart only by userState.
        /// </summary>
        public void ProductsHasDoubleValidationAsync(System.Guid[] pkProducts, object userState) {
            if ((this.ProductsHasDoubleValidationOperationCompleted == null)) {
                this.ProductsHasDoubleValidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductsHasDoubleValidationOperationCompleted);
            }
            this.InvokeAsync("ProductsHasDoubleValidation", new object[] {
                        pkProducts}, this.ProductsHasDoubleValidationOperationCompleted, userState);
        }
        
        private void OnProductsHasDoubleValidationOperationCompleted(object arg) {
            // Nothing happens on completion unless ProductsHasDoubleValidationCompleted has a
            // handler attached.
            if ((this.ProductsHasDoubleValidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductsHasDoubleValidationCompleted(this, new ProductsHasDoubleValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole NursingInterventionCarePlanValidation object, which the XML serializer
        /// turns into child elements from its public read/write members; anything the serializer
        /// skips never reaches the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SaveDoubleValidation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDoubleValidation(NursingInterventionCarePlanValidation validation) {
            // The object is passed by reference into the argument array and serialized when Invoke
            // builds the request, so changes made after this line are not sent.
            object[] results = this.Invoke("SaveDoubleValidation", new object[] {
                        validation});
            // The reply is a single boolean, and false is returned as is, not turned into an
            // exception.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the save without a userState, so its completion can only be matched to this call
        /// by ordering or context.
        /// </summary>
        public void SaveDoubleValidationAsync(NursingInterventionCarePlanValidation validation) {
            this.SaveDoubleValidationAsync(validation, null);
        }
        
        public void SaveDoubleValidationAsync(NursingInterventionCarePlanValidation validation, object userState) {
            // Reuses the callback delegate across calls after the first one.
            if ((this.SaveDoubleValidationOperationCompleted == null)) {
                this.SaveDoubleValidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDoubleValidationOperationCompleted);
            }
            this.InvokeAsync("SaveDoubleValidation", new object[] {
                        validation}, this.SaveDoubleValidationOperationCompleted, userState);
        }
        
        private void OnSaveDoubleValidationOperationCompleted(object arg) {
            if ((this.SaveDoubleValidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber must inspect Error before trusting the boolean, because a failed
                // call still raises this event.
                this.SaveDoubleValidationCompleted(this, new SaveDoubleValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request has the same shape as SaveDoubleValidation; only the operation name and
        /// SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateDoubleValidation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDoubleValidation(NursingInterventionCarePlanValidation validation) {
            // The name string picks the UpdateDoubleValidation metadata, so the same object is
            // sent under a different operation.
            object[] results = this.Invoke("UpdateDoubleValidation", new object[] {
                        validation});
            // A boolean reply is unboxed, with the same null rule as the other bool operations.
            return ((bool)(results[0]));
        }
        
        public void UpdateDoubleValidationAsync(NursingInterventionCarePlanValidation validation) {
            this.UpdateDoubleValidationAsync(validation, null);
        }
        
        public void UpdateDoubleValidationAsync(NursingInterventionCarePlanValidation validation, object userState) {
            // Created once per proxy instance on the first async update.
            if ((this.UpdateDoubleValidationOperationCompleted == null)) {
                this.UpdateDoubleValidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDoubleValidationOperationCompleted);
            }
            this.InvokeAsync("UpdateDoubleValidation", new object[] {
                        validation}, this.UpdateDoubleValidationOperationCompleted, userState);
        }
        
        private void OnUpdateDoubleValidationOperationCompleted(object arg) {
            if ((this.UpdateDoubleValidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured context, with the outcome copied from invokeArgs.
                this.UpdateDoubleValidationCompleted(this, new UpdateDoubleValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two parameters, which become two child elements of the wrapped request in
        /// declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ChangeDoubleValidationState", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeDoubleValidationState(int[] lNursingInterventionCarePlanValidationPk, int NewState) {
            // The int array comes first and NewState second, matching the parameter order Invoke
            // expects; swapping them would pair each value with the wrong parameter.
            object[] results = this.Invoke("ChangeDoubleValidationState", new object[] {
                        lNursingInterventionCarePlanValidationPk,
                        NewState});
            // A single boolean reply covers the whole batch of keys sent.
            return ((bool)(results[0]));
        }
        
        public void ChangeDoubleValidationStateAsync(int[] lNursingInterventionCarePlanValidationPk, int NewState) {
            // Passes both values through unchanged and adds a null userState.
            this.ChangeDoubleValidationStateAsync(lNursingInterventionCarePlanValidationPk, NewState, null);
        }
        
        public void ChangeDoubleValidationStateAsync(int[] lNursingInterventionCarePlanValidationPk, int NewState, object userState) {
            if ((this.ChangeDoubleValidationStateOperationCompleted == null)) {
                this.ChangeDoubleValidationStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeDoubleValidationStateOperationCompleted);
            }
            // Argument order here must mirror the synchronous call, array first and then the state
            // value.
            this.InvokeAsync("ChangeDoubleValidationState", new object[] {
                        lNursingInterventionCarePlanValidationPk,
                        NewState}, this.ChangeDoubleValidationStateOperationCompleted, userState);
        }
        
        private void OnChangeDoubleValidationStateOperationCompleted(object arg) {
            if ((this.ChangeDoubleValidationStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the boolean for the whole batch, not one result per key.
                this.ChangeDoubleValidationStateCompleted(this, new ChangeDoubleValidationStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an array of product Guids and expects an array of strings back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetProductsName", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetProductsName(System.Guid[] pkProducts) {
            // As with the other array arguments, pkProducts is one element of the argument array.
            object[] results = this.Invoke("GetProductsName", new object[] {
                        pkProducts});
            // The string array is returned exactly as deserialized, and it is null if the reply
            // contains none.
            return ((string[])(results[0]));
        }
        
        public void GetProductsNameAsync(System.Guid[] pkProducts) {
            this.GetProductsNameAsync(pkProducts, null);
        }
        
        public void GetProductsNameAsync(System.Guid[] pkProducts, object userState) {
            if ((this.GetProductsNameOperationCompleted == null)) {
                this.GetProductsNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsNameOperationCompleted);
            }
            // Starts the lookup in the background; the names arrive only through
            // GetProductsNameCompleted.
            this.InvokeAsync("GetProductsName", new object[] {
                        pkProducts}, this.GetProductsNameOperationCompleted, userState);
        }
        
        private void OnGetProductsNameOperationCompleted(object arg) {
            if ((this.GetProductsNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives the string array through the args built from Results.
                this.GetProductsNameCompleted(this, new GetProductsNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes a long key and a Guid key, which are serialized in their own XML formats.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPessoaSQL", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPessoaSQL(long pkPerson, System.Guid pkOrganization) {
            // pkPerson is boxed as a long and pkOrganization as a Guid, in parameter order.
            object[] results = this.Invoke("GetPessoaSQL", new object[] {
                        pkPerson,
                        pkOrganization});
            // The DataSet is rebuilt from the schema and rows carried in the reply, so its tables
            // and columns are set by the service, not by this client.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPessoaSQLAsync(long pkPerson, System.Guid pkOrganization) {
            this.GetPessoaSQLAsync(pkPerson, pkOrganization, null);
        }
        
        public void GetPessoaSQLAsync(long pkPerson, System.Guid pkOrganization, object userState) {
            if ((this.GetPessoaSQLOperationCompleted == null)) {
                this.GetPessoaSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPessoaSQLOperationCompleted);
            }
            // Both keys travel in the same order as in the synchronous call.
            this.InvokeAsync("GetPessoaSQL", new object[] {
                        pkPerson,
                        pkOrganization}, this.GetPessoaSQLOperationCompleted, userState);
        }
        
        private void OnGetPessoaSQLOperationCompleted(object arg) {
            if ((this.GetPessoaSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives the DataSet through the args built from Results.
                this.GetPessoaSQLCompleted(this, new GetPessoaSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter name is sent as written, because wrapped style uses it as the request
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetValidationPlannings", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidationPlanning[] GetValidationPlannings(System.Guid[] pkPlannning) {
            // The Guid array is the single element of the argument array.
            object[] results = this.Invoke("GetValidationPlannings", new object[] {
                        pkPlannning});
            // Returned as ValidationPlanning[] exactly as deserialized, or null when the reply has
            // no array.
            return ((ValidationPlanning[])(results[0]));
        }
        
        public void GetValidationPlanningsAsync(System.Guid[] pkPlannning) {
            this.GetValidationPlanningsAsync(pkPlannning, null);
        }
        
        public void GetValidationPlanningsAsync(System.Guid[] pkPlannning, object userState) {
            if ((this.GetValidationPlanningsOperationCompleted == null)) {
                this.GetValidationPlanningsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidationPlanningsOperationCompleted);
            }
            // userState is passed through to the completion event for matching.
            this.InvokeAsync("GetValidationPlannings", new object[] {
                        pkPlannning}, this.GetValidationPlanningsOperationCompleted, userState);
        }
        
        private void OnGetValidationPlanningsOperationCompleted(object arg) {
            if ((this.GetValidationPlanningsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array result reaches the subscriber through the args built from Results.
                this.GetValidationPlanningsCompleted(this, new GetValidationPlanningsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Guid and returns an array of Guids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPkProducts", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetPkProducts(System.Guid pkPlanning) {
            // Blocks until the reply arrives.
            object[] results = this.Invoke("GetPkProducts", new object[] {
                        pkPlanning});
            // The Guid array is cast directly; a reply without an array yields null.
            return ((System.Guid[])(results[0]));
        }
        
        public void GetPkProductsAsync(System.Guid pkPlanning) {
            this.GetPkProductsAsync(pkPlanning, null);
        }
        
        public void GetPkProductsAsync(System.Guid pkPlanning, object userState) {
            if ((this.GetPkProductsOperationCompleted == null)) {
                this.GetPkProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkProductsOperationCompleted);
            }
            // Completion is reported only through GetPkProductsCompleted.
            this.InvokeAsync("GetPkProducts", new object[] {
                        pkPlanning}, this.GetPkProductsOperationCompleted, userState);
        }
        
        private void OnGetPkProductsOperationCompleted(object arg) {
            if ((this.GetPkProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the outcome into GetPkProductsCompletedEventArgs for the subscriber.
                this.GetPkProductsCompleted(this, new GetPkProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PkUser is a long here, unlike the Guid PkUser of
        /// GetNursingPrescriptionProductAuthorization, so the two values are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetDoubleValidationTask", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DoubleValidationTask[] GetDoubleValidationTask(long PkUser) {
            // Sends the single long key.
            object[] results = this.Invoke("GetDoubleValidationTask", new object[] {
                        PkUser});
            // Returns the DoubleValidationTask array as deserialized, or null when the reply has
            // none.
            return ((DoubleValidationTask[])(results[0]));
        }
        
        public void GetDoubleValidationTaskAsync(long PkUser) {
            this.GetDoubleValidationTaskAsync(PkUser, null);
        }
        
        public void GetDoubleValidationTaskAsync(long PkUser, object userState) {
            if ((this.GetDoubleValidationTaskOperationCompleted == null)) {
                this.GetDoubleValidationTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDoubleValidationTaskOperationCompleted);
            }
            // Starts the request without waiting for the task list.
            this.InvokeAsync("GetDoubleValidationTask", new object[] {
                        PkUser}, this.GetDoubleValidationTaskOperationCompleted, userState);
        }
        
        private void OnGetDoubleValidationTaskOperationCompleted(object arg) {
            if ((this.GetDoubleValidationTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The task array reaches the subscriber through the args.
                this.GetDoubleValidationTaskCompleted(this, new GetDoubleValidationTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result type is ValueTupleOfNullableOfInt32NullableOfGuid, as the serializer handles
        /// it on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetEnconterId", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValueTupleOfNullableOfInt32NullableOfGuid GetEnconterId(System.Guid pkPlanning) {
            // Sends the planning Guid and blocks.
            object[] results = this.Invoke("GetEnconterId", new object[] {
                        pkPlanning});
            // The cast returns the deserialized ValueTupleOfNullableOfInt32NullableOfGuid, or null
            // when the reply has none.
            return ((ValueTupleOfNullableOfInt32NullableOfGuid)(results[0]));
        }
        
        public void GetEnconterIdAsync(System.Guid pkPlanning) {
            this.GetEnconterIdAsync(pkPlanning, null);
        }
        
        public void GetEnconterIdAsync(System.Guid pkPlanning, object userState) {
            if ((this.GetEnconterIdOperationCompleted == null)) {
                this.GetEnconterIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnconterIdOperationCompleted);
            }
            // Delivers the result later through GetEnconterIdCompleted.
            this.InvokeAsync("GetEnconterId", new object[] {
                        pkPlanning}, this.GetEnconterIdOperationCompleted, userState);
        }
        
        private void OnGetEnconterIdOperationCompleted(object arg) {
            if ((this.GetEnconterIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for the subscriber, errors included.
                this.GetEnconterIdCompleted(this, new GetEnconterIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction is split across two literals that join into one string at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PlanningHasDoubleValidationAndIsVali" +
            "dated", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PlanningHasDoubleValidationAndIsValidated(System.Guid pkPlanning) {
            // Sends one Guid and waits for a single boolean.
            object[] results = this.Invoke("PlanningHasDoubleValidationAndIsValidated", new object[] {
                        pkPlanning});
            // The cast unboxes, so a null reply would throw instead of yielding false.
            return ((bool)(results[0]));
        }
        
        public void PlanningHasDoubleValidationAndIsValidatedAsync(System.Guid pkPlanning) {
            this.PlanningHasDoubleValidationAndIsValidatedAsync(pkPlanning, null);
        }
        
        public void PlanningHasDoubleValidationAndIsValidatedAsync(System.Guid pkPlanning, object userState) {
            if ((this.PlanningHasDoubleValidationAndIsValidatedOperationCompleted == null)) {
                this.PlanningHasDoubleValidationAndIsValidatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlanningHasDoubleValidationAndIsValidatedOperationCompleted);
            }
            // Starts the same check in the background.
            this.InvokeAsync("PlanningHasDoubleValidationAndIsValidated", new object[] {
                        pkPlanning}, this.PlanningHasDoubleValidationAndIsValidatedOperationCompleted, userState);
        }
        
        private void OnPlanningHasDoubleValidationAndIsValidatedOperationCompleted(object arg) {
            if ((this.PlanningHasDoubleValidationAndIsValidatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reaches the subscriber only through the event args.
                this.PlanningHasDoubleValidationAndIsValidatedCompleted(this, new PlanningHasDoubleValidationAndIsValidatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int key and a Guid PkUser, which are written as two elements in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNursingPrescriptionProductAutho" +
            "rization", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionProductAuthorizationDTO GetNursingPrescriptionProductAuthorization(int idNursingPrescriptionProductAuthorization, System.Guid PkUser) {
            // Values are listed in parameter order: the int first, then the Guid.
            object[] results = this.Invoke("GetNursingPrescriptionProductAuthorization", new object[] {
                        idNursingPrescriptionProductAuthorization,
                        PkUser});
            // Returns the NursingPrescriptionProductAuthorizationDTO as deserialized, or null when
            // the reply has none.
            return ((NursingPrescriptionProductAuthorizationDTO)(results[0]));
        }
        
        public void GetNursingPrescriptionProductAuthorizationAsync(int idNursingPrescriptionProductAuthorization, System.Guid PkUser) {
            this.GetNursingPrescriptionProductAuthorizationAsync(idNursingPrescriptionProductAuthorization, PkUser, null);
        }
        
        public void GetNursingPrescriptionProductAuthorizationAsync(int idNursingPrescriptionProductAuthorization, System.Guid PkUser, object userState) {
            if ((this.GetNursingPrescriptionProductAuthorizationOperationCompleted == null)) {
                this.GetNursingPrescriptionProductAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionProductAuthorizationOperationCompleted);
            }
            // Argument order matches the synchronous call.
            this.InvokeAsync("GetNursingPrescriptionProductAuthorization", new object[] {
                        idNursingPrescriptionProductAuthorization,
                        PkUser}, this.GetNursingPrescriptionProductAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetNursingPrescriptionProductAuthorizationOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionProductAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DTO reaches the subscriber through the args built from Results.
                this.GetNursingPrescriptionProductAuthorizationCompleted(this, new GetNursingPrescriptionProductAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four values: an int key, a bool decision, a string and a long, which become four
        /// elements in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateNursingPrescriptionProductAut" +
            "horization", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateNursingPrescriptionProductAuthorization(int IdAuthorization, bool Authorized, string Observations, long UtilizadorIns) {
            // Order in the array must follow the parameter list, because Invoke pairs values with
            // parameters by position.
            object[] results = this.Invoke("UpdateNursingPrescriptionProductAuthorization", new object[] {
                        IdAuthorization,
                        Authorized,
                        Observations,
                        UtilizadorIns});
            // The boolean reply is unboxed, with the same null rule as the other bool operations.
            return ((bool)(results[0]));
        }
        
        public void UpdateNursingPrescriptionProductAuthorizationAsync(int IdAuthorization, bool Authorized, string Observations, long UtilizadorIns) {
            // Passes all four values through and adds a null userState.
            this.UpdateNursingPrescriptionProductAuthorizationAsync(IdAuthorization, Authorized, Observations, UtilizadorIns, null);
        }
        
        public void UpdateNursingPrescriptionProductAuthorizationAsync(int IdAuthorization, bool Authorized, string Observations, long UtilizadorIns, object userState) {
            if ((this.UpdateNursingPrescriptionProductAuthorizationOperationCompleted == null)) {
                this.UpdateNursingPrescriptionProductAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNursingPrescriptionProductAuthorizationOperationCompleted);
            }
            // The four values keep the same order as in the synchronous call.
            this.InvokeAsync("UpdateNursingPrescriptionProductAuthorization", new object[] {
                        IdAuthorization,
                        Authorized,
                        Observations,
                        UtilizadorIns}, this.UpdateNursingPrescriptionProductAuthorizationOperationCompleted, userState);
        }
        
        private void OnUpdateNursingPrescriptionProductAuthorizationOperationCompleted(object arg) {
            if ((this.UpdateNursingPrescriptionProductAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber reads the boolean from the args and should check Error first.
                this.UpdateNursingPrescriptionProductAuthorizationCompleted(this, new UpdateNursingPrescriptionProductAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks the reply element as nillable, so the service can answer with
        /// xsi:nil and the client gets no Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPkCustomFormFromAuthorizationReq" +
            "uiredCHNM", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GetPkCustomFormFromAuthorizationRequiredCHNM(int productId, int organizationId) {
            // Sends two int keys, product first and organization second.
            object[] results = this.Invoke("GetPkCustomFormFromAuthorizationRequiredCHNM", new object[] {
                        productId,
                        organizationId});
            // Casting a null object to Nullable<Guid> yields an empty nullable instead of
            // throwing, so callers must check HasValue before reading Value.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        public void GetPkCustomFormFromAuthorizationRequiredCHNMAsync(int productId, int organizationId) {
            this.GetPkCustomFormFromAuthorizationRequiredCHNMAsync(productId, organizationId, null);
        }
        
        public void GetPkCustomFormFromAuthorizationRequiredCHNMAsync(int productId, int organizationId, object userState) {
            if ((this.GetPkCustomFormFromAuthorizationRequiredCHNMOperationCompleted == null)) {
                this.GetPkCustomFormFromAuthorizationRequiredCHNMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkCustomFormFromAuthorizationRequiredCHNMOperationCompleted);
            }
            // Starts the lookup in the background with both ints in parameter order.
            this.InvokeAsync("GetPkCustomFormFromAuthorizationRequiredCHNM", new object[] {
                        productId,
                        organizationId}, this.GetPkCustomFormFromAuthorizationRequiredCHNMOperationCompleted, userState);
        }
        
        private void OnGetPkCustomFormFromAuthorizationRequiredCHNMOperationCompleted(object arg) {
            if ((this.GetPkCustomFormFromAuthorizationRequiredCHNMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The nullable Guid reaches the subscriber through the args, and it may be empty.
                this.GetPkCustomFormFromAuthorizationRequiredCHNMCompleted(this, new GetPkCustomFormFromAuthorizationRequiredCHNMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of prescription Guids and returns AntiMicrobialsCustomForms items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetAntiMicrobialsPkCustomForms", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AntiMicrobialsCustomForms[] GetAntiMicrobialsPkCustomForms(System.Guid[] pkPrescriptions) {
            // The whole Guid array is the single element of the argument array.
            object[] results = this.Invoke("GetAntiMicrobialsPkCustomForms", new object[] {
                        pkPrescriptions});
            // Returns the array as deserialized, or null when the reply has none.
            return ((AntiMicrobialsCustomForms[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GetAntiMicrobialsPkCustomFormsAsync(System.Guid[] pkPrescriptions) {
            this.GetAntiMicrobialsPkCustomFormsAsync(pkPrescriptions, null);
        }
        
        public void GetAntiMicrobialsPkCustomFormsAsync(System.Guid[] pkPrescriptions, object userState) {
            // The callback targets OnGetAntiMicrobialsPkCustomFormsOperationCompleted, which
            // receives the outcome when the call finishes.
            if ((this.GetAntiMicrobialsPkCustomFormsOperationCompleted == null)) {
                this.GetAntiMicrobialsPkCustomFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAntiMicrobialsPkCustomFormsOperationCompleted);
            }
            // Returns immediately, and the result arrives only through that callback.
            this.InvokeAsync("GetAntiMicrobialsPkCustomForms", new object[] {
                        pkPrescriptions}, this.GetAntiMicrobialsPkCustomFormsOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
