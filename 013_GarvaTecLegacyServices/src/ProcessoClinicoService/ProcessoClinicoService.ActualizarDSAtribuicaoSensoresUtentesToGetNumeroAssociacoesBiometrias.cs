#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSAtribuicaoSensoresUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAtribuicaoSensoresUtentes(DSAtribuicaoSensoresUtentes dsAtribuicaoSensoresUtentes, int tipo) {
            // Invoke finds the proxy method by this name string and serializes the array elements
            // in parameter order into a wrapped, literal SOAP body whose child elements carry the
            // C# parameter names. It blocks until the response returns, so renaming a parameter or
            // reordering the array changes the message the service receives. A SOAP fault from the
            // service comes out of this call as an exception, and then no result is returned.
            object[] results = this.Invoke("ActualizarDSAtribuicaoSensoresUtentes", new object[] {
                        dsAtribuicaoSensoresUtentes,
                        tipo});
            // results[0] holds the deserialized return value. The unboxing cast needs it to be a
            // boxed bool, so a null or differently typed value throws here instead of becoming
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSAtribuicaoSensoresUtentesAsync(DSAtribuicaoSensoresUtentes dsAtribuicaoSensoresUtentes, int tipo) {
            // Convenience overload that passes a null userState, so completed event args for calls
            // made this way carry UserState null and cannot be told apart by it.
            this.ActualizarDSAtribuicaoSensoresUtentesAsync(dsAtribuicaoSensoresUtentes, tipo, null);
        }
        
        /// <remarks/>
        public void ActualizarDSAtribuicaoSensoresUtentesAsync(DSAtribuicaoSensoresUtentes dsAtribuicaoSensoresUtentes, int tipo, object userState) {
            // The completion delegate is built on the first async call only and reused afterwards,
            // so every asynchronous call of this operation ends in the same handler.
            if ((this.ActualizarDSAtribuicaoSensoresUtentesOperationCompleted == null)) {
                // InvokeAsync uses a SendOrPostCallback to report completion, and the event-based
                // async pattern posts it to the synchronization context captured when the call
                // started, such as a UI thread.
                this.ActualizarDSAtribuicaoSensoresUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAtribuicaoSensoresUtentesOperationCompleted);
            }
            // InvokeAsync returns at once. The arguments go out in the same order as in the
            // blocking method, and userState travels with the operation into the completed event
            // args.
            this.InvokeAsync("ActualizarDSAtribuicaoSensoresUtentes", new object[] {
                        dsAtribuicaoSensoresUtentes,
                        tipo}, this.ActualizarDSAtribuicaoSensoresUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether by success, fault or cancellation. arg is
        /// typed object only because of the SendOrPostCallback signature.
        /// </summary>
        private void OnActualizarDSAtribuicaoSensoresUtentesOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any Error, is not reported
            // anywhere.
            if ((this.ActualizarDSAtribuicaoSensoresUtentesCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which bundles the
                // result array with the error, cancellation flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a subscriber
                // checks Error and Cancelled before relying on the result.
                this.ActualizarDSAtribuicaoSensoresUtentesCompleted(this, new ActualizarDSAtribuicaoSensoresUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAtribuicaoSensoresUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtribuicaoSensoresUtentes ObterDSAtribuicaoSensoresUtentes(System.Guid pk) {
            // The single Guid key is sent as the only child element of the wrapped request, under
            // the element name pk.
            object[] results = this.Invoke("ObterDSAtribuicaoSensoresUtentes", new object[] {
                        pk});
            // This is a reference cast, not an unboxing. A null results[0] therefore reaches the
            // caller as null instead of throwing, unlike the bool and int operations in this
            // class.
            return ((DSAtribuicaoSensoresUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAtribuicaoSensoresUtentesAsync(System.Guid pk) {
            // Forwards with a null userState, like the other short overloads.
            this.ObterDSAtribuicaoSensoresUtentesAsync(pk, null);
        }
        
        /// <remarks/>
        public void ObterDSAtribuicaoSensoresUtentesAsync(System.Guid pk, object userState) {
            // Same lazy setup as ActualizarDSAtribuicaoSensoresUtentes, but with this operation's
            // own field, so its completions reach only its own handler and event.
            if ((this.ObterDSAtribuicaoSensoresUtentesOperationCompleted == null)) {
                this.ObterDSAtribuicaoSensoresUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAtribuicaoSensoresUtentesOperationCompleted);
            }
            // Starts the same request as the blocking ObterDSAtribuicaoSensoresUtentes, with pk as
            // the sole argument.
            this.InvokeAsync("ObterDSAtribuicaoSensoresUtentes", new object[] {
                        pk}, this.ObterDSAtribuicaoSensoresUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSAtribuicaoSensoresUtentesOperationCompleted(object arg) {
            // No subscriber means the fetched DSAtribuicaoSensoresUtentes or the error from
            // fetching it is left unused.
            if ((this.ObterDSAtribuicaoSensoresUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the event args unchanged, so the returned
                // object travels inside it.
                this.ObterDSAtribuicaoSensoresUtentesCompleted(this, new ObterDSAtribuicaoSensoresUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastBiometryHeight", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLastBiometryHeight(System.Guid pkPatient) {
            // Sends pkPatient as the only argument. The wire element name is pkPatient here,
            // unlike the pk used by ObterDSAtribuicaoSensoresUtentes.
            object[] results = this.Invoke("GetLastBiometryHeight", new object[] {
                        pkPatient});
            // Unboxing demands a boxed int exactly. A boxed long or short in results[0] would
            // throw InvalidCastException rather than convert.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastBiometryHeightAsync(System.Guid pkPatient) {
            // Short overload that leaves the userState null.
            this.GetLastBiometryHeightAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetLastBiometryHeightAsync(System.Guid pkPatient, object userState) {
            // Lazily creates this operation's callback on the first async request and keeps it for
            // later ones.
            if ((this.GetLastBiometryHeightOperationCompleted == null)) {
                this.GetLastBiometryHeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastBiometryHeightOperationCompleted);
            }
            // The Guid argument and the shared callback go to InvokeAsync together with the
            // caller's userState.
            this.InvokeAsync("GetLastBiometryHeight", new object[] {
                        pkPatient}, this.GetLastBiometryHeightOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetLastBiometryHeight, reached through the callback field set in
        /// GetLastBiometryHeightAsync.
        /// </summary>
        private void OnGetLastBiometryHeightOperationCompleted(object arg) {
            if ((this.GetLastBiometryHeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in GetLastBiometryHeightCompletedEventArgs, keeping the
                // caller's userState for correlation.
                this.GetLastBiometryHeightCompleted(this, new GetLastBiometryHeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastBiometryWeight", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLastBiometryWeight(System.Guid pkPatient) {
            // Same shape as GetLastBiometryHeight, differing only in the operation name sent. Each
            // name string has to stay in step with its method name and attribute.
            object[] results = this.Invoke("GetLastBiometryWeight", new object[] {
                        pkPatient});
            // As with the height call, the response must carry a boxed int for this unboxing to
            // succeed.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastBiometryWeightAsync(System.Guid pkPatient) {
            // Passes null as userState.
            this.GetLastBiometryWeightAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetLastBiometryWeightAsync(System.Guid pkPatient, object userState) {
            // The callback is created once per proxy instance for this operation.
            if ((this.GetLastBiometryWeightOperationCompleted == null)) {
                this.GetLastBiometryWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastBiometryWeightOperationCompleted);
            }
            // Asynchronous counterpart of the blocking GetLastBiometryWeight, sending the same
            // pkPatient element.
            this.InvokeAsync("GetLastBiometryWeight", new object[] {
                        pkPatient}, this.GetLastBiometryWeightOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of GetLastBiometryWeightAsync requests.
        /// </summary>
        private void OnGetLastBiometryWeightOperationCompleted(object arg) {
            if ((this.GetLastBiometryWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error and Cancelled values from the framework go through untouched.
                this.GetLastBiometryWeightCompleted(this, new GetLastBiometryWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CheckBirthControlChronicMedicationExist" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckBirthControlChronicMedicationExists(System.Guid pkPatient, long pkMedicine) {
            // The attribute's action string is split into two literals that the compiler joins
            // into one. The name passed to Invoke is a separate literal and must still match this
            // method's name. pkMedicine goes out as a long after the Guid.
            object[] results = this.Invoke("CheckBirthControlChronicMedicationExists", new object[] {
                        pkPatient,
                        pkMedicine});
            // The bool answer is unboxed from the first result element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckBirthControlChronicMedicationExistsAsync(System.Guid pkPatient, long pkMedicine) {
            // Forwards both arguments in the same order, with a null userState.
            this.CheckBirthControlChronicMedicationExistsAsync(pkPatient, pkMedicine, null);
        }
        
        /// <remarks/>
        public void CheckBirthControlChronicMedicationExistsAsync(System.Guid pkPatient, long pkMedicine, object userState) {
            // Builds the callback only when it is still unset.
            if ((this.CheckBirthControlChronicMedicationExistsOperationCompleted == null)) {
                this.CheckBirthControlChronicMedicationExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckBirthControlChronicMedicationExistsOperationCompleted);
            }
            // The Guid and the long are packed in the same order as in the blocking call.
            this.InvokeAsync("CheckBirthControlChronicMedicationExists", new object[] {
                        pkPatient,
                        pkMedicine}, this.CheckBirthControlChronicMedicationExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler invoked through CheckBirthControlChronicMedicationExistsOperationCompleted once
        /// the request finishes.
        /// </summary>
        private void OnCheckBirthControlChronicMedicationExistsOperationCompleted(object arg) {
            if ((this.CheckBirthControlChronicMedicationExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the whole result array and status to
                // CheckBirthControlChronicMedicationExistsCompletedEventArgs.
                this.CheckBirthControlChronicMedicationExistsCompleted(this, new CheckBirthControlChronicMedicationExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddBirthControlChronicMedication", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddBirthControlChronicMedication(CLI_PRESCRICOES_CRONICAS_UTENTES chronicMedication, int M1SysClKeyPatient) {
            // XmlSerializer writes chronicMedication from its public members. M1SysClKeyPatient
            // follows as an int, and its name as it stands becomes the XML element name.
            object[] results = this.Invoke("AddBirthControlChronicMedication", new object[] {
                        chronicMedication,
                        M1SysClKeyPatient});
            // Returns the service's bool from the first result element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddBirthControlChronicMedicationAsync(CLI_PRESCRICOES_CRONICAS_UTENTES chronicMedication, int M1SysClKeyPatient) {
            // Short overload that passes null userState.
            this.AddBirthControlChronicMedicationAsync(chronicMedication, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void AddBirthControlChronicMedicationAsync(CLI_PRESCRICOES_CRONICAS_UTENTES chronicMedication, int M1SysClKeyPatient, object userState) {
            // Lazy, one-time creation of this operation's completion delegate.
            if ((this.AddBirthControlChronicMedicationOperationCompleted == null)) {
                this.AddBirthControlChronicMedicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddBirthControlChronicMedicationOperationCompleted);
            }
            // Sends the same two arguments asynchronously.
            this.InvokeAsync("AddBirthControlChronicMedication", new object[] {
                        chronicMedication,
                        M1SysClKeyPatient}, this.AddBirthControlChronicMedicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddBirthControlChronicMedication.
        /// </summary>
        private void OnAddBirthControlChronicMedicationOperationCompleted(object arg) {
            if ((this.AddBirthControlChronicMedicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AddBirthControlChronicMedicationCompleted only when the null check found
                // a subscriber.
                this.AddBirthControlChronicMedicationCompleted(this, new AddBirthControlChronicMedicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarLog", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // DataSet implements IXmlSerializable, so ds is written through its own XML handling,
            // schema together with data, rather than member by member.
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            // The bool result is unboxed just as in the other bool operations.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            // Null userState forwarding overload.
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            // The callback field for this operation is initialised on first use.
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            // The DataSet travels as the sole argument of the async request.
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for ActualizarLogAsync completions.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results plus status in ActualizarLogCompletedEventArgs.
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSPrescriptionDetail", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPrescriptionDetail(DSPrescriptionDetail dsPrescriptionDetails) {
            // No value comes back, so the response array is discarded. Invoke still blocks and
            // still throws on a SOAP fault, so the absence of an exception is the only sign of
            // success.
            this.Invoke("ActualizarDSPrescriptionDetail", new object[] {
                        dsPrescriptionDetails});
        }
        
        /// <remarks/>
        public void ActualizarDSPrescriptionDetailAsync(DSPrescriptionDetail dsPrescriptionDetails) {
            // Forwards with a null userState.
            this.ActualizarDSPrescriptionDetailAsync(dsPrescriptionDetails, null);
        }
        
        /// <remarks/>
        public void ActualizarDSPrescriptionDetailAsync(DSPrescriptionDetail dsPrescriptionDetails, object userState) {
            // Lazily creates the callback used for ActualizarDSPrescriptionDetail completions.
            if ((this.ActualizarDSPrescriptionDetailOperationCompleted == null)) {
                this.ActualizarDSPrescriptionDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrescriptionDetailOperationCompleted);
            }
            // The async request carries only dsPrescriptionDetails.
            this.InvokeAsync("ActualizarDSPrescriptionDetail", new object[] {
                        dsPrescriptionDetails}, this.ActualizarDSPrescriptionDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation that returns nothing.
        /// </summary>
        private void OnActualizarDSPrescriptionDetailOperationCompleted(object arg) {
            if ((this.ActualizarDSPrescriptionDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry, and
                // invokeArgs.Results is ignored.
                this.ActualizarDSPrescriptionDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetAcoesCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAcoesCustomForm GetAcoesCustomForm(decimal TotalScore, System.Guid PkCustomForm) {
            // TotalScore is sent as a decimal ahead of PkCustomForm, and the order in this array
            // has to match the parameter order.
            object[] results = this.Invoke("GetAcoesCustomForm", new object[] {
                        TotalScore,
                        PkCustomForm});
            // A reference cast: a null results[0] comes back to the caller as null.
            return ((DSAcoesCustomForm)(results[0]));
        }
        
        /// <remarks/>
        public void GetAcoesCustomFormAsync(decimal TotalScore, System.Guid PkCustomForm) {
            // Null userState overload.
            this.GetAcoesCustomFormAsync(TotalScore, PkCustomForm, null);
        }
        
        /// <remarks/>
        public void GetAcoesCustomFormAsync(decimal TotalScore, System.Guid PkCustomForm, object userState) {
            // Creates the callback once per proxy instance for this operation.
            if ((this.GetAcoesCustomFormOperationCompleted == null)) {
                this.GetAcoesCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAcoesCustomFormOperationCompleted);
            }
            // Sends the decimal and Guid asynchronously in the same order.
            this.InvokeAsync("GetAcoesCustomForm", new object[] {
                        TotalScore,
                        PkCustomForm}, this.GetAcoesCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for GetAcoesCustomForm completions.
        /// </summary>
        private void OnGetAcoesCustomFormOperationCompleted(object arg) {
            if ((this.GetAcoesCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array is handed to GetAcoesCustomFormCompletedEventArgs unchanged.
                this.GetAcoesCustomFormCompleted(this, new GetAcoesCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GravaAcoesCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravaAcoesCustomForm(DSAcoesCustomForm ds, int M1SysClKeyPatient) {
            // Void operation taking the DSAcoesCustomForm type that GetAcoesCustomForm returns,
            // plus M1SysClKeyPatient. Success is known only because no exception is thrown.
            this.Invoke("GravaAcoesCustomForm", new object[] {
                        ds,
                        M1SysClKeyPatient});
        }
        
        /// <remarks/>
        public void GravaAcoesCustomFormAsync(DSAcoesCustomForm ds, int M1SysClKeyPatient) {
            // Forwards with a null userState.
            this.GravaAcoesCustomFormAsync(ds, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void GravaAcoesCustomFormAsync(DSAcoesCustomForm ds, int M1SysClKeyPatient, object userState) {
            // Lazy initialisation of the GravaAcoesCustomForm callback.
            if ((this.GravaAcoesCustomFormOperationCompleted == null)) {
                this.GravaAcoesCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaAcoesCustomFormOperationCompleted);
            }
            // The data set and the int key go out in declaration order.
            this.InvokeAsync("GravaAcoesCustomForm", new object[] {
                        ds,
                        M1SysClKeyPatient}, this.GravaAcoesCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for a void operation.
        /// </summary>
        private void OnGravaAcoesCustomFormOperationCompleted(object arg) {
            if ((this.GravaAcoesCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with ActualizarDSPrescriptionDetail, only Error, Cancelled and UserState
                // reach the subscriber.
                this.GravaAcoesCustomFormCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DoClinicalRisk", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoClinicalRisk(int[] lPkClinicalRiskAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // The int array is serialized as repeated child elements inside one wrapper element
            // named lPkClinicalRiskAction. PkUtente, PkCustomFormAction and UtilizadorIns follow
            // in declaration order.
            object[] results = this.Invoke("DoClinicalRisk", new object[] {
                        lPkClinicalRiskAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns});
            // Unboxes the bool answer from the first result element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DoClinicalRiskAsync(int[] lPkClinicalRiskAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Passes all four arguments through in order, with a null userState.
            this.DoClinicalRiskAsync(lPkClinicalRiskAction, PkUtente, PkCustomFormAction, UtilizadorIns, null);
        }
        
        /// <remarks/>
        public void DoClinicalRiskAsync(int[] lPkClinicalRiskAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns, object userState) {
            // The callback for DoClinicalRisk is built on first use.
            if ((this.DoClinicalRiskOperationCompleted == null)) {
                this.DoClinicalRiskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoClinicalRiskOperationCompleted);
            }
            // The four arguments are packed exactly as in the blocking call.
            this.InvokeAsync("DoClinicalRisk", new object[] {
                        lPkClinicalRiskAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns}, this.DoClinicalRiskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DoClinicalRiskAsync.
        /// </summary>
        private void OnDoClinicalRiskOperationCompleted(object arg) {
            if ((this.DoClinicalRiskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results and status inside DoClinicalRiskCompletedEventArgs.
                this.DoClinicalRiskCompleted(this, new DoClinicalRiskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DoNursingDiagnosisAction", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoNursingDiagnosisAction(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Same argument layout as DoClinicalRisk, except that a single int PkAction replaces
            // the array.
            object[] results = this.Invoke("DoNursingDiagnosisAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DoNursingDiagnosisActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Null userState overload.
            this.DoNursingDiagnosisActionAsync(PkAction, PkUtente, PkCustomFormAction, UtilizadorIns, null);
        }
        
        /// <remarks/>
        public void DoNursingDiagnosisActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns, object userState) {
            // One-time creation of this operation's callback delegate.
            if ((this.DoNursingDiagnosisActionOperationCompleted == null)) {
                this.DoNursingDiagnosisActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoNursingDiagnosisActionOperationCompleted);
            }
            // Asynchronous send of the same four values.
            this.InvokeAsync("DoNursingDiagnosisAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns}, this.DoNursingDiagnosisActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DoNursingDiagnosisAction completions.
        /// </summary>
        private void OnDoNursingDiagnosisActionOperationCompleted(object arg) {
            if ((this.DoNursingDiagnosisActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event only for a registered subscriber.
                this.DoNursingDiagnosisActionCompleted(this, new DoNursingDiagnosisActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DoHealthProblemAction", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DoHealthProblemAction(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Identical in shape to DoNursingDiagnosisAction. Only the name string and the
            // attribute's action tell the two apart on the wire.
            object[] results = this.Invoke("DoHealthProblemAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DoHealthProblemActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns) {
            // Forwards with a null userState.
            this.DoHealthProblemActionAsync(PkAction, PkUtente, PkCustomFormAction, UtilizadorIns, null);
        }
        
        /// <remarks/>
        public void DoHealthProblemActionAsync(int PkAction, System.Guid PkUtente, long PkCustomFormAction, long UtilizadorIns, object userState) {
            // Lazily sets the DoHealthProblemAction callback.
            if ((this.DoHealthProblemActionOperationCompleted == null)) {
                this.DoHealthProblemActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoHealthProblemActionOperationCompleted);
            }
            // The arguments are sent in the same order as the blocking method.
            this.InvokeAsync("DoHealthProblemAction", new object[] {
                        PkAction,
                        PkUtente,
                        PkCustomFormAction,
                        UtilizadorIns}, this.DoHealthProblemActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DoHealthProblemActionAsync.
        /// </summary>
        private void OnDoHealthProblemActionOperationCompleted(object arg) {
            if ((this.DoHealthProblemActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array reaches DoHealthProblemActionCompletedEventArgs unchanged.
                this.DoHealthProblemActionCompleted(this, new DoHealthProblemActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/BiometriaPresenteExternamente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BiometriaPresenteExternamente(System.Guid PkBiometria, bool ignoraReqAnalises) {
            // PkBiometria and the ignoraReqAnalises flag are sent in that order, with the bool
            // written as a literal true or false element.
            object[] results = this.Invoke("BiometriaPresenteExternamente", new object[] {
                        PkBiometria,
                        ignoraReqAnalises});
            // The reply must be a boxed bool for this unboxing to succeed.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BiometriaPresenteExternamenteAsync(System.Guid PkBiometria, bool ignoraReqAnalises) {
            // Short overload that uses a null userState.
            this.BiometriaPresenteExternamenteAsync(PkBiometria, ignoraReqAnalises, null);
        }
        
        /// <remarks/>
        public void BiometriaPresenteExternamenteAsync(System.Guid PkBiometria, bool ignoraReqAnalises, object userState) {
            // Creates the callback only if it has not been created yet.
            if ((this.BiometriaPresenteExternamenteOperationCompleted == null)) {
                this.BiometriaPresenteExternamenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBiometriaPresenteExternamenteOperationCompleted);
            }
            // Sends the Guid and the flag asynchronously.
            this.InvokeAsync("BiometriaPresenteExternamente", new object[] {
                        PkBiometria,
                        ignoraReqAnalises}, this.BiometriaPresenteExternamenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for BiometriaPresenteExternamente completions.
        /// </summary>
        private void OnBiometriaPresenteExternamenteOperationCompleted(object arg) {
            if ((this.BiometriaPresenteExternamenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the status and results on in
                // BiometriaPresenteExternamenteCompletedEventArgs.
                this.BiometriaPresenteExternamenteCompleted(this, new BiometriaPresenteExternamenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestRequestAssociations", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GarvaTec.LegacyServices.ProcessoClinicoService.LaboratoryTestRquestAssociations GetLaboratoryTestRequestAssociations(System.Guid PkGroupIdentifier, int FichaEspecialidade) {
            // The return type is written fully qualified, with its name as it stands.
            // FichaEspecialidade follows the Guid as an int.
            object[] results = this.Invoke("GetLaboratoryTestRequestAssociations", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade});
            // A reference cast like the one in ObterDSAtribuicaoSensoresUtentes, so a null
            // results[0] reaches the caller as null.
            return ((GarvaTec.LegacyServices.ProcessoClinicoService.LaboratoryTestRquestAssociations)(results[0]));
        }
        
        /// <remarks/>
        public void GetLaboratoryTestRequestAssociationsAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade) {
            // Null userState overload.
            this.GetLaboratoryTestRequestAssociationsAsync(PkGroupIdentifier, FichaEspecialidade, null);
        }
        
        /// <remarks/>
        public void GetLaboratoryTestRequestAssociationsAsync(System.Guid PkGroupIdentifier, int FichaEspecialidade, object userState) {
            // One-time setup of this operation's callback.
            if ((this.GetLaboratoryTestRequestAssociationsOperationCompleted == null)) {
                this.GetLaboratoryTestRequestAssociationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestRequestAssociationsOperationCompleted);
            }
            // Sends the Guid and the int in the same order asynchronously.
            this.InvokeAsync("GetLaboratoryTestRequestAssociations", new object[] {
                        PkGroupIdentifier,
                        FichaEspecialidade}, this.GetLaboratoryTestRequestAssociationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetLaboratoryTestRequestAssociationsAsync.
        /// </summary>
        private void OnGetLaboratoryTestRequestAssociationsOperationCompleted(object arg) {
            if ((this.GetLaboratoryTestRequestAssociationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results to GetLaboratoryTestRequestAssociationsCompletedEventArgs.
                this.GetLaboratoryTestRequestAssociationsCompleted(this, new GetLaboratoryTestRequestAssociationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNumeroAssociacoesBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumeroAssociacoesBiometrias(System.Guid PkBiometria, int FichaEspecialidade) {
            // Takes the same Guid and int parameter types as GetLaboratoryTestRequestAssociations
            // but returns an int.
            object[] results = this.Invoke("GetNumeroAssociacoesBiometrias", new object[] {
                        PkBiometria,
                        FichaEspecialidade});
            // The response must hold a boxed int, or this unboxing throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumeroAssociacoesBiometriasAsync(System.Guid PkBiometria, int FichaEspecialidade) {
            // Forwards with a null userState.
            this.GetNumeroAssociacoesBiometriasAsync(PkBiometria, FichaEspecialidade, null);
        }
        
        /// <remarks/>
        public void GetNumeroAssociacoesBiometriasAsync(System.Guid PkBiometria, int FichaEspecialidade, object userState) {
            // Lazily creates the callback for GetNumeroAssociacoesBiometrias.
            if ((this.GetNumeroAssociacoesBiometriasOperationCompleted == null)) {
                this.GetNumeroAssociacoesBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumeroAssociacoesBiometriasOperationCompleted);
            }
            // The asynchronous request carries PkBiometria and FichaEspecialidade in declaration
            // order.
            this.InvokeAsync("GetNumeroAssociacoesBiometrias", new object[] {
                        PkBiometria,
                        FichaEspecialidade}, this.GetNumeroAssociacoesBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetNumeroAssociacoesBiometrias requests.
        /// </summary>
        private void OnGetNumeroAssociacoesBiometriasOperationCompleted(object arg) {
            if ((this.GetNumeroAssociacoesBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetNumeroAssociacoesBiometriasCompleted with the results, error,
                // cancellation flag and caller's userState.
                this.GetNumeroAssociacoesBiometriasCompleted(this, new GetNumeroAssociacoesBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
