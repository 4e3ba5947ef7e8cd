#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation in the given namespace, with each parameter as a child element named after
        /// that parameter, so renaming pkOrganizacao changes the XML sent. The first string is the
        /// SOAPAction value sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterSensoresAtribuidosUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtribuicaoSensoresUtentes ObterSensoresAtribuidosUtentes(System.Guid pkOrganizacao) {
            // The operation name passed here equals this method's own name and the array lists
            // arguments in declaration order, here a single Guid; keep both in step with the
            // signature when editing.
            object[] results = this.Invoke("ObterSensoresAtribuidosUtentes", new object[] {
                        pkOrganizacao});
            // The first array element carries the deserialized return value. A null element comes
            // back as null, but an element of another type makes this cast throw
            // InvalidCastException.
            return ((DSAtribuicaoSensoresUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers cannot use UserState to tell apart
        /// overlapping calls started through this overload.
        /// </summary>
        public void ObterSensoresAtribuidosUtentesAsync(System.Guid pkOrganizacao) {
            this.ObterSensoresAtribuidosUtentesAsync(pkOrganizacao, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completed event args, which lets a caller
        /// match each completion to the call that started it when several run at once.
        /// </summary>
        public void ObterSensoresAtribuidosUtentesAsync(System.Guid pkOrganizacao, object userState) {
            // The callback delegate is created on first use and kept in the field, so every later
            // asynchronous call of this operation reuses the same instance.
            if ((this.ObterSensoresAtribuidosUtentesOperationCompleted == null)) {
                this.ObterSensoresAtribuidosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSensoresAtribuidosUtentesOperationCompleted);
            }
            // Returns at once; the outcome arrives later through the cached callback instead of a
            // return value.
            this.InvokeAsync("ObterSensoresAtribuidosUtentes", new object[] {
                        pkOrganizacao}, this.ObterSensoresAtribuidosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when the asynchronous call ends, with arg carrying the outcome produced by
        /// InvokeAsync.
        /// </summary>
        private void OnObterSensoresAtribuidosUtentesOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, and that includes any
            // error.
            if ((this.ObterSensoresAtribuidosUtentesCompleted != null)) {
                // The cast expects arg to be InvokeCompletedEventArgs; any other object would make
                // it throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array together with Error, Cancelled and
                // UserState, so a handler can check for failure or cancellation before using the
                // result.
                this.ObterSensoresAtribuidosUtentesCompleted(this, new ObterSensoresAtribuidosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two parameters, so the wrapper element carries two children in order,
        /// dsAtribuicaoSensoresUtentes and then tipo, each named after its parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSAtribuicaoSensoresUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAtribuicaoSensoresUtentes(DSAtribuicaoSensoresUtentes dsAtribuicaoSensoresUtentes, int tipo) {
            // The data set comes first and the integer second, matching the signature order.
            object[] results = this.Invoke("ActualizarDSAtribuicaoSensoresUtentes", new object[] {
                        dsAtribuicaoSensoresUtentes,
                        tipo});
            // The bool result is unboxed from the first element: a null element makes this throw
            // NullReferenceException, and a boxed value of another type throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same call with a null user state.
        /// </summary>
        public void ActualizarDSAtribuicaoSensoresUtentesAsync(DSAtribuicaoSensoresUtentes dsAtribuicaoSensoresUtentes, int tipo) {
            this.ActualizarDSAtribuicaoSensoresUtentesAsync(dsAtribuicaoSensoresUtentes, tipo, null);
        }
        
        /// <summary>
        /// Arguments go out in the same order as the blocking form, and userState only travels back
        /// to the completion handler.
        /// </summary>
        public void ActualizarDSAtribuicaoSensoresUtentesAsync(DSAtribuicaoSensoresUtentes dsAtribuicaoSensoresUtentes, int tipo, object userState) {
            // The cached delegate is built once and then shared by every asynchronous update call.
            if ((this.ActualizarDSAtribuicaoSensoresUtentesOperationCompleted == null)) {
                this.ActualizarDSAtribuicaoSensoresUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAtribuicaoSensoresUtentesOperationCompleted);
            }
            // The data set and tipo are serialized when the request is sent, not at the moment
            // this method is called.
            this.InvokeAsync("ActualizarDSAtribuicaoSensoresUtentes", new object[] {
                        dsAtribuicaoSensoresUtentes,
                        tipo}, this.ActualizarDSAtribuicaoSensoresUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the update finishes and forwards the outcome to
        /// ActualizarDSAtribuicaoSensoresUtentesCompleted.
        /// </summary>
        private void OnActualizarDSAtribuicaoSensoresUtentesOperationCompleted(object arg) {
            // Without a subscriber, neither the bool result nor an error reaches the caller.
            if ((this.ActualizarDSAtribuicaoSensoresUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the boxed bool here; the typed args wrap that array as it
                // is.
                this.ActualizarDSAtribuicaoSensoresUtentesCompleted(this, new ActualizarDSAtribuicaoSensoresUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal layout; the single child element is named pk, after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSAtribuicaoSensoresUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtribuicaoSensoresUtentes ObterDSAtribuicaoSensoresUtentes(System.Guid pk) {
            // One-element argument array holding the Guid key.
            object[] results = this.Invoke("ObterDSAtribuicaoSensoresUtentes", new object[] {
                        pk});
            // Returns the data set deserialized from the response; a null element passes through
            // as null.
            return ((DSAtribuicaoSensoresUtentes)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void ObterDSAtribuicaoSensoresUtentesAsync(System.Guid pk) {
            this.ObterDSAtribuicaoSensoresUtentesAsync(pk, null);
        }
        
        /// <summary>
        /// pk is captured in the argument array now, so later changes to a local copy of the Guid
        /// have no effect on this request.
        /// </summary>
        public void ObterDSAtribuicaoSensoresUtentesAsync(System.Guid pk, object userState) {
            // Lazily creates and stores the callback for this operation only; each operation keeps
            // its own field.
            if ((this.ObterDSAtribuicaoSensoresUtentesOperationCompleted == null)) {
                this.ObterDSAtribuicaoSensoresUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAtribuicaoSensoresUtentesOperationCompleted);
            }
            // Queues the call and returns without waiting.
            this.InvokeAsync("ObterDSAtribuicaoSensoresUtentes", new object[] {
                        pk}, this.ObterDSAtribuicaoSensoresUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSAtribuicaoSensoresUtentes.
        /// </summary>
        private void OnObterDSAtribuicaoSensoresUtentesOperationCompleted(object arg) {
            // Raises the event only when a handler is attached.
            if ((this.ObterDSAtribuicaoSensoresUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried across to the typed args.
                this.ObterDSAtribuicaoSensoresUtentesCompleted(this, new ObterDSAtribuicaoSensoresUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Result is an int in the response; the child element of the request is named pkPatient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetLastBiometryHeight", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLastBiometryHeight(System.Guid pkPatient) {
            // Sends the patient key as the only argument.
            object[] results = this.Invoke("GetLastBiometryHeight", new object[] {
                        pkPatient});
            // Unboxing cast: the first element must be a boxed int. A null element throws
            // NullReferenceException, and a boxed long or decimal throws InvalidCastException, not
            // a conversion.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetLastBiometryHeightAsync(System.Guid pkPatient) {
            this.GetLastBiometryHeightAsync(pkPatient, null);
        }
        
        /// <summary>
        /// Same shape as the other asynchronous starters: cache the callback, then hand arguments
        /// and state to InvokeAsync.
        /// </summary>
        public void GetLastBiometryHeightAsync(System.Guid pkPatient, object userState) {
            // Only the first asynchronous call creates the delegate.
            if ((this.GetLastBiometryHeightOperationCompleted == null)) {
                this.GetLastBiometryHeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastBiometryHeightOperationCompleted);
            }
            // The int result is read later through the completion handler.
            this.InvokeAsync("GetLastBiometryHeight", new object[] {
                        pkPatient}, this.GetLastBiometryHeightOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the height lookup outcome to subscribers.
        /// </summary>
        private void OnGetLastBiometryHeightOperationCompleted(object arg) {
            // No subscriber means the outcome is discarded.
            if ((this.GetLastBiometryHeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed along; any unboxing of the int happens in the
                // typed args.
                this.GetLastBiometryHeightCompleted(this, new GetLastBiometryHeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors GetLastBiometryHeight: same key parameter, int result, different operation and
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetLastBiometryWeight", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLastBiometryWeight(System.Guid pkPatient) {
            // One Guid argument under the element name pkPatient.
            object[] results = this.Invoke("GetLastBiometryWeight", new object[] {
                        pkPatient});
            // Same unboxing rule as the height call: only a boxed int succeeds.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetLastBiometryWeightAsync(System.Guid pkPatient) {
            this.GetLastBiometryWeightAsync(pkPatient, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the call.
        /// </summary>
        public void GetLastBiometryWeightAsync(System.Guid pkPatient, object userState) {
            if ((this.GetLastBiometryWeightOperationCompleted == null)) {
                this.GetLastBiometryWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastBiometryWeightOperationCompleted);
            }
            // Returns at once; completion arrives through the cached delegate.
            this.InvokeAsync("GetLastBiometryWeight", new object[] {
                        pkPatient}, this.GetLastBiometryWeightOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the weight lookup.
        /// </summary>
        private void OnGetLastBiometryWeightOperationCompleted(object arg) {
            if ((this.GetLastBiometryWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from invokeArgs and raises GetLastBiometryWeightCompleted.
                this.GetLastBiometryWeightCompleted(this, new GetLastBiometryWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two string pieces are joined at compile time, so the SOAPAction is one continuous
        /// URI ending in CheckBirthControlChronicMedicationExists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/CheckBirthControlChronicMedicationExi" +
            "sts", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckBirthControlChronicMedicationExists(System.Guid pkPatient, long pkMedicine) {
            // Guid first, then the long key, in signature order.
            object[] results = this.Invoke("CheckBirthControlChronicMedicationExists", new object[] {
                        pkPatient,
                        pkMedicine});
            // The bool comes from the first result element and is unboxed; a null or non-bool
            // element throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void CheckBirthControlChronicMedicationExistsAsync(System.Guid pkPatient, long pkMedicine) {
            this.CheckBirthControlChronicMedicationExistsAsync(pkPatient, pkMedicine, null);
        }
        
        /// <summary>
        /// The long key travels as a 64-bit integer, so values beyond the int range are passed
        /// intact.
        /// </summary>
        public void CheckBirthControlChronicMedicationExistsAsync(System.Guid pkPatient, long pkMedicine, object userState) {
            // Builds the shared callback on first asynchronous use.
            if ((this.CheckBirthControlChronicMedicationExistsOperationCompleted == null)) {
                this.CheckBirthControlChronicMedicationExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckBirthControlChronicMedicationExistsOperationCompleted);
            }
            // The Guid and long are boxed into the array before the call is queued.
            this.InvokeAsync("CheckBirthControlChronicMedicationExists", new object[] {
                        pkPatient,
                        pkMedicine}, this.CheckBirthControlChronicMedicationExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the existence check.
        /// </summary>
        private void OnCheckBirthControlChronicMedicationExistsOperationCompleted(object arg) {
            // An unobserved completion loses both the answer and any error.
            if ((this.CheckBirthControlChronicMedicationExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the outcome for handlers of
                // CheckBirthControlChronicMedicationExistsCompleted.
                this.CheckBirthControlChronicMedicationExistsCompleted(this, new CheckBirthControlChronicMedicationExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a CLI_PRESCRICOES_CRONICAS_UTENTES object and an int; both are serialized as child
        /// elements named chronicMedication and M1SysClKeyPatient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/AddBirthControlChronicMedication", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddBirthControlChronicMedication(CLI_PRESCRICOES_CRONICAS_UTENTES chronicMedication, int M1SysClKeyPatient) {
            // Object first, int second.
            object[] results = this.Invoke("AddBirthControlChronicMedication", new object[] {
                        chronicMedication,
                        M1SysClKeyPatient});
            // The bool response is unboxed from the first element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void AddBirthControlChronicMedicationAsync(CLI_PRESCRICOES_CRONICAS_UTENTES chronicMedication, int M1SysClKeyPatient) {
            this.AddBirthControlChronicMedicationAsync(chronicMedication, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking call, plus the caller token.
        /// </summary>
        public void AddBirthControlChronicMedicationAsync(CLI_PRESCRICOES_CRONICAS_UTENTES chronicMedication, int M1SysClKeyPatient, object userState) {
            // Delegate created once per client instance for this operation.
            if ((this.AddBirthControlChronicMedicationOperationCompleted == null)) {
                this.AddBirthControlChronicMedicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddBirthControlChronicMedicationOperationCompleted);
            }
            // Queues the call; the chronic medication object is serialized when the request is
            // written.
            this.InvokeAsync("AddBirthControlChronicMedication", new object[] {
                        chronicMedication,
                        M1SysClKeyPatient}, this.AddBirthControlChronicMedicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the add finishes.
        /// </summary>
        private void OnAddBirthControlChronicMedicationOperationCompleted(object arg) {
            // Fires the event only with a subscriber attached.
            if ((this.AddBirthControlChronicMedicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState to the typed args.
                this.AddBirthControlChronicMedicationCompleted(this, new AddBirthControlChronicMedicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an untyped System.Data.DataSet, which XmlSerializer writes with its schema and
        /// data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarLog", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // The data set is the only argument.
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            // Unboxes the bool result from the first element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// Caches the callback and queues the call.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            // Returns without waiting for the log update.
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ActualizarLog.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in typed args and raises ActualizarLogCompleted.
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing: the response carries no value, so only an exception can report that the
        /// call failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSPrescriptionDetail", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPrescriptionDetail(DSPrescriptionDetail dsPrescriptionDetails) {
            // The array returned by Invoke is not read.
            this.Invoke("ActualizarDSPrescriptionDetail", new object[] {
                        dsPrescriptionDetails});
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarDSPrescriptionDetailAsync(DSPrescriptionDetail dsPrescriptionDetails) {
            this.ActualizarDSPrescriptionDetailAsync(dsPrescriptionDetails, null);
        }
        
        /// <summary>
        /// Starts the update and returns; the caller learns the outcome only through the completed
        /// event.
        /// </summary>
        public void ActualizarDSPrescriptionDetailAsync(DSPrescriptionDetail dsPrescriptionDetails, object userState) {
            // Creates the shared callback on first use.
            if ((this.ActualizarDSPrescriptionDetailOperationCompleted == null)) {
                this.ActualizarDSPrescriptionDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrescriptionDetailOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPrescriptionDetail", new object[] {
                        dsPrescriptionDetails}, this.ActualizarDSPrescriptionDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for an operation with no result.
        /// </summary>
        private void OnActualizarDSPrescriptionDetailOperationCompleted(object arg) {
            if ((this.ActualizarDSPrescriptionDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState;
                // invokeArgs.Results is dropped because there is no value to report.
                this.ActualizarDSPrescriptionDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The decimal score is sent as xs:decimal, so a value such as 12.5 goes out with exactly
        /// those digits, not a binary approximation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetAcoesCustomForm", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAcoesCustomForm GetAcoesCustomForm(decimal TotalScore, System.Guid PkCustomForm) {
            // Score first, then the form key, in signature order.
            object[] results = this.Invoke("GetAcoesCustomForm", new object[] {
                        TotalScore,
                        PkCustomForm});
            // Returns the DSAcoesCustomForm from the first element; null passes through as null.
            return ((DSAcoesCustomForm)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAcoesCustomFormAsync(decimal TotalScore, System.Guid PkCustomForm) {
            this.GetAcoesCustomFormAsync(TotalScore, PkCustomForm, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking form.
        /// </summary>
        public void GetAcoesCustomFormAsync(decimal TotalScore, System.Guid PkCustomForm, object userState) {
            // Builds the delegate once and then reuses it.
            if ((this.GetAcoesCustomFormOperationCompleted == null)) {
                this.GetAcoesCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAcoesCustomFormOperationCompleted);
            }
            this.InvokeAsync("GetAcoesCustomForm", new object[] {
                        TotalScore,
                        PkCustomForm}, this.GetAcoesCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetAcoesCustomForm.
        /// </summary>
        private void OnGetAcoesCustomFormOperationCompleted(object arg) {
            if ((this.GetAcoesCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array holding the data set.
                this.GetAcoesCustomFormCompleted(this, new GetAcoesCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return value; failures surface only as exceptions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GravaAcoesCustomForm", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravaAcoesCustomForm(DSAcoesCustomForm ds, int M1SysClKeyPatient) {
            // The data set first, then the patient key; nothing is read back from Invoke.
            this.Invoke("GravaAcoesCustomForm", new object[] {
                        ds,
                        M1SysClKeyPatient});
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GravaAcoesCustomFormAsync(DSAcoesCustomForm ds, int M1SysClKeyPatient) {
            this.GravaAcoesCustomFormAsync(ds, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Caches the callback and queues the save.
        /// </summary>
        public void GravaAcoesCustomFormAsync(DSAcoesCustomForm ds, int M1SysClKeyPatient, object userState) {
            if ((this.GravaAcoesCustomFormOperationCompleted == null)) {
                this.GravaAcoesCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaAcoesCustomFormOperationCompleted);
            }
            this.InvokeAsync("GravaAcoesCustomForm", new object[] {
                        ds,
                        M1SysClKeyPatient}, this.GravaAcoesCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for a void operation.
        /// </summary>
        private void OnGravaAcoesCustomFormOperationCompleted(object arg) {
            if ((this.GravaAcoesCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs because there is no result to pass on.
                this.GravaAcoesCustomFormCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The int array is serialized as an lPkClinicalRiskAction element containing one child per
        /// entry, so {3, 7} sends two entries; the other three values follow as separate children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DoClinicalRisk", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoClinicalRisk(int[] lPkClinicalRiskAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Four arguments, boxed in signature order.
            object[] results = this.Invoke("DoClinicalRisk", new object[] {
                        lPkClinicalRiskAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns});
            // Unboxes the bool result from the first element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments with a null user state.
        /// </summary>
        public void DoClinicalRiskAsync(int[] lPkClinicalRiskAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            this.DoClinicalRiskAsync(lPkClinicalRiskAction, PkUtente, PkCustomFormAction, UtilizadorIns, null);
        }
        
        /// <summary>
        /// Same four arguments plus the caller token.
        /// </summary>
        public void DoClinicalRiskAsync(int[] lPkClinicalRiskAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns, object userState) {
            // The cached callback is created on first use.
            if ((this.DoClinicalRiskOperationCompleted == null)) {
                this.DoClinicalRiskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoClinicalRiskOperationCompleted);
            }
            // The array reference is stored in the argument array, so changing its entries before
            // the request is written could change what is sent.
            this.InvokeAsync("DoClinicalRisk", new object[] {
                        lPkClinicalRiskAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns}, this.DoClinicalRiskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for DoClinicalRisk.
        /// </summary>
        private void OnDoClinicalRiskOperationCompleted(object arg) {
            if ((this.DoClinicalRiskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome to DoClinicalRiskCompleted handlers.
                this.DoClinicalRiskCompleted(this, new DoClinicalRiskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as DoHealthProblemAction, except that the first value is a single
        /// int rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DoNursingDiagnosisAction", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoNursingDiagnosisAction(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Four arguments in signature order.
            object[] results = this.Invoke("DoNursingDiagnosisAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns});
            // Bool result from the first element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void DoNursingDiagnosisActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            this.DoNursingDiagnosisActionAsync(PkAction, PkUtente, PkCustomFormAction, UtilizadorIns, null);
        }
        
        /// <summary>
        /// Caches the callback and starts the call.
        /// </summary>
        public void DoNursingDiagnosisActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns, object userState) {
            if ((this.DoNursingDiagnosisActionOperationCompleted == null)) {
                this.DoNursingDiagnosisActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoNursingDiagnosisActionOperationCompleted);
            }
            // Returns before the server has acted.
            this.InvokeAsync("DoNursingDiagnosisAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns}, this.DoNursingDiagnosisActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the nursing diagnosis action.
        /// </summary>
        private void OnDoNursingDiagnosisActionOperationCompleted(object arg) {
            if ((this.DoNursingDiagnosisActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap Results, Error, Cancelled and UserState.
                this.DoNursingDiagnosisActionCompleted(this, new DoNursingDiagnosisActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same four-argument layout as DoNursingDiagnosisAction, under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/DoHealthProblemAction", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoHealthProblemAction(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Boxes the four arguments in declaration order.
            object[] results = this.Invoke("DoHealthProblemAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DoHealthProblemActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            this.DoHealthProblemActionAsync(PkAction, PkUtente, PkCustomFormAction, UtilizadorIns, null);
        }
        
        /// <summary>
        /// Caches the delegate, then queues the call with the caller token.
        /// </summary>
        public void DoHealthProblemActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns, object userState) {
            if ((this.DoHealthProblemActionOperationCompleted == null)) {
                this.DoHealthProblemActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoHealthProblemActionOperationCompleted);
            }
            this.InvokeAsync("DoHealthProblemAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns}, this.DoHealthProblemActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the health problem action.
        /// </summary>
        private void OnDoHealthProblemActionOperationCompleted(object arg) {
            if ((this.DoHealthProblemActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises DoHealthProblemActionCompleted with the typed args.
                this.DoHealthProblemActionCompleted(this, new DoHealthProblemActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Guid and a bool; the bool travels as xs:boolean true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/BiometriaPresenteExternamente", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BiometriaPresenteExternamente(System.Guid PkBiometria, bool ignoraReqAnalises) {
            // Key first, then the flag.
            object[] results = this.Invoke("BiometriaPresenteExternamente", new object[] {
                        PkBiometria,
                        ignoraReqAnalises});
            // Bool result from the first element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void BiometriaPresenteExternamenteAsync(System.Guid PkBiometria, bool ignoraReqAnalises) {
            this.BiometriaPresenteExternamenteAsync(PkBiometria, ignoraReqAnalises, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking form.
        /// </summary>
        public void BiometriaPresenteExternamenteAsync(System.Guid PkBiometria, bool ignoraReqAnalises, object userState) {
            // Creates the callback only on the first asynchronous use.
            if ((this.BiometriaPresenteExternamenteOperationCompleted == null)) {
                this.BiometriaPresenteExternamenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBiometriaPresenteExternamenteOperationCompleted);
            }
            this.InvokeAsync("BiometriaPresenteExternamente", new object[] {
                        PkBiometria,
                        ignoraReqAnalises}, this.BiometriaPresenteExternamenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for BiometriaPresenteExternamente.
        /// </summary>
        private void OnBiometriaPresenteExternamenteOperationCompleted(object arg) {
            if ((this.BiometriaPresenteExternamenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome to subscribers through the typed args.
                this.BiometriaPresenteExternamenteCompleted(this, new BiometriaPresenteExternamenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Appending an empty string leaves the SOAPAction identical to the single URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetLaboratoryTestRequestAssociations" +
            "", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestRquestAssociations GetLaboratoryTestRequestAssociations(System.Guid PkGroupIdentifier, int FichaEspecialidade) {
            // Group key first, then the int, in signature order.
            object[] results = this.Invoke("GetLaboratoryTestRequestAssociations", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade});
            // Casts the first element to the declared result type; null passes through as null.
            return ((LaboratoryTestRquestAssociations)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetLaboratoryTestRequestAssociationsAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade) {
            this.GetLaboratoryTestRequestAssociationsAsync(PkGroupIdentifier, FichaEspecialidade, null);
        }
        
        /// <summary>
        /// Completion is routed through OnGetLaboratoryTestRequestAssociationsOperationCompleted
        /// via the cached delegate.
        /// </summary>
        public void GetLaboratoryTestRequestAssociationsAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade, object userState) {
            // The delegate field is filled once and reused by later calls.
            if ((this.GetLaboratoryTestRequestAssociationsOperationCompleted == null)) {
                this.GetLaboratoryTestRequestAssociationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestRequestAssociationsOperationCompleted);
            }
            // Queues the request and returns at once.
            this.InvokeAsync("GetLaboratoryTestRequestAssociations", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade}, this.GetLaboratoryTestRequestAssociationsOperationCompleted, userState);
        }
    }
}
