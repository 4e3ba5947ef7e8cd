/*
 * Sends SOAP requests to a remote web service for operations on dentistry tool links, stomatology
 * acts, patient contact data and logs. Each operation has a blocking method and two Async
 * overloads. The blocking method hands its arguments to Invoke and, where the operation returns
 * something, casts the first returned value. The Async overloads start the same operation through
 * InvokeAsync and report back through an event. On that path, the overload without userState
 * forwards null, and the full overload lazily creates a per-operation SendOrPostCallback field.
 * When the call ends, that callback wraps the raw InvokeCompletedEventArgs in a typed event-args
 * object and raises the matching Completed event. The delegate fields and events are state shared
 * by every call on one instance, and each object array must list arguments in the same order as
 * the method signature.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action URI is sent as the SOAPAction header. With literal use and the wrapped style,
        /// pkOrganization travels inside a request element in the given namespace. Invoke finds
        /// this method by the name string it is passed, so the method name and that string must
        /// stay equal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDentistryToolsClinicalProcedures", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLink[] GetDentistryToolsClinicalProcedures(int pkOrganization) {
            // Invoke blocks until the reply arrives, serializes the arguments by position and
            // returns the reply's out values as an object array. Element 0 is the return value,
            // cast here to the array type. A SOAP fault surfaces as an exception from this call
            // rather than as a value, and pkOrganization is sent as given, zero included.
            return ((DentalProcedureClinicalProcedureLink[])(this.Invoke("GetDentistryToolsClinicalProcedures", new object[] {
                        pkOrganization})[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completion event's UserState is null and
        /// callers cannot tell overlapping calls apart by it.
        /// </summary>
        public void GetDentistryToolsClinicalProceduresAsync(int pkOrganization) {
            this.GetDentistryToolsClinicalProceduresAsync(pkOrganization, null);
        }
        
        /// <summary>
        /// Returns at once. The result arrives later through
        /// GetDentistryToolsClinicalProceduresCompleted, and userState travels unchanged into those
        /// event args, where it also identifies the call to CancelAsync.
        /// </summary>
        public void GetDentistryToolsClinicalProceduresAsync(int pkOrganization, object userState) {
            // The callback delegate is built only on first use and kept in a field, so later calls
            // on this instance reuse the same delegate.
            if ((this.GetDentistryToolsClinicalProceduresOperationCompleted == null)) {
                this.GetDentistryToolsClinicalProceduresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDentistryToolsClinicalProceduresOperationCompleted);
            }
            // The argument array must match the blocking method's parameter list in order and
            // type, because InvokeAsync serializes it against that method's SOAP description.
            this.InvokeAsync("GetDentistryToolsClinicalProcedures", new object[] {
                        pkOrganization}, this.GetDentistryToolsClinicalProceduresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes, posted through the synchronization context captured when
        /// InvokeAsync began. In a UI application it therefore runs on the thread that started the
        /// call.
        /// </summary>
        private void OnGetDentistryToolsClinicalProceduresOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any Error, is dropped without
            // notice.
            if ((this.GetDentistryToolsClinicalProceduresCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which carries the
                // raw Results array together with the error, cancellation and state fields.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four fields are copied into a typed event-args object. Subscribers should
                // check Error and Cancelled first, since Results comes from a call that may have
                // failed.
                this.GetDentistryToolsClinicalProceduresCompleted(this, new GetDentistryToolsClinicalProceduresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding settings are the same as for the read operation above; only the action URI
        /// and the operation name differ, and the request carries one serialized link object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageDentistryToolsClinicalProcedures", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLink ManageDentistryToolsClinicalProcedures(DentalProcedureClinicalProcedureLink changes) {
            // The reply is a separately deserialized DentalProcedureClinicalProcedureLink, not the
            // changes argument itself, so callers wanting server-side values must use the return
            // value.
            return ((DentalProcedureClinicalProcedureLink)(this.Invoke("ManageDentistryToolsClinicalProcedures", new object[] {
                        changes})[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload, which makes this call indistinguishable
        /// from others in the completion event.
        /// </summary>
        public void ManageDentistryToolsClinicalProceduresAsync(DentalProcedureClinicalProcedureLink changes) {
            this.ManageDentistryToolsClinicalProceduresAsync(changes, null);
        }
        
        /// <summary>
        /// Starts the operation without blocking; the result arrives through
        /// ManageDentistryToolsClinicalProceduresCompleted, on the context that was current when
        /// this method was called.
        /// </summary>
        public void ManageDentistryToolsClinicalProceduresAsync(DentalProcedureClinicalProcedureLink changes, object userState) {
            if ((this.ManageDentistryToolsClinicalProceduresOperationCompleted == null)) {
                this.ManageDentistryToolsClinicalProceduresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDentistryToolsClinicalProceduresOperationCompleted);
            }
            // changes is the only argument and its position must match the blocking signature, or
            // the request is serialized against the wrong parameter.
            this.InvokeAsync("ManageDentistryToolsClinicalProcedures", new object[] {
                        changes}, this.ManageDentistryToolsClinicalProceduresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in
        /// ManageDentistryToolsClinicalProceduresCompletedEventArgs and raises the event only when
        /// a handler is attached.
        /// </summary>
        private void OnManageDentistryToolsClinicalProceduresOperationCompleted(object arg) {
            if ((this.ManageDentistryToolsClinicalProceduresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageDentistryToolsClinicalProceduresCompleted(this, new ManageDentistryToolsClinicalProceduresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two string literals join into one action URI, so splitting it across lines changes
        /// nothing in the SOAPAction header that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageDentistryToolsClinicalProcedures" +
            "Teeth", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DentalProcedureClinicalProcedureLinkToothLink ManageDentistryToolsClinicalProceduresTeeth(DentalProcedureClinicalProcedureLinkToothLink changes) {
            // Takes and returns a DentalProcedureClinicalProcedureLinkToothLink. As with the other
            // Manage operation, the reply is a new deserialized object, and the argument is left
            // as it was.
            return ((DentalProcedureClinicalProcedureLinkToothLink)(this.Invoke("ManageDentistryToolsClinicalProceduresTeeth", new object[] {
                        changes})[0]));
        }
        
        /// <summary>
        /// Passes null for userState, so completion handlers get no token to match this call with.
        /// </summary>
        public void ManageDentistryToolsClinicalProceduresTeethAsync(DentalProcedureClinicalProcedureLinkToothLink changes) {
            this.ManageDentistryToolsClinicalProceduresTeethAsync(changes, null);
        }
        
        /// <summary>
        /// The non-blocking form of the tooth link operation; its outcome is reported only through
        /// ManageDentistryToolsClinicalProceduresTeethCompleted.
        /// </summary>
        public void ManageDentistryToolsClinicalProceduresTeethAsync(DentalProcedureClinicalProcedureLinkToothLink changes, object userState) {
            if ((this.ManageDentistryToolsClinicalProceduresTeethOperationCompleted == null)) {
                this.ManageDentistryToolsClinicalProceduresTeethOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageDentistryToolsClinicalProceduresTeethOperationCompleted);
            }
            // The operation name string must stay equal to the blocking method's name, because
            // InvokeAsync looks up the SOAP description by that string.
            this.InvokeAsync("ManageDentistryToolsClinicalProceduresTeeth", new object[] {
                        changes}, this.ManageDentistryToolsClinicalProceduresTeethOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the tooth link completion event on the captured context; without subscribers the
        /// result, or any error, is discarded.
        /// </summary>
        private void OnManageDentistryToolsClinicalProceduresTeethOperationCompleted(object arg) {
            if ((this.ManageDentistryToolsClinicalProceduresTeethCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageDentistryToolsClinicalProceduresTeethCompleted(this, new ManageDentistryToolsClinicalProceduresTeethCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// actosAEliminar is serialized as a string array inside the wrapped request element for
        /// this action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagarActovalraLiosEstomatologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagarActovalraLiosEstomatologia(string[] actosAEliminar) {
            // An empty array is still sent, and the bool returned is whatever the server replies;
            // the proxy adds no check of its own on the input or the answer.
            return ((bool)(this.Invoke("ApagarActovalraLiosEstomatologia", new object[] {
                        actosAEliminar})[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void ApagarActovalraLiosEstomatologiaAsync(string[] actosAEliminar) {
            this.ApagarActovalraLiosEstomatologiaAsync(actosAEliminar, null);
        }
        
        /// <summary>
        /// Returns at once; the bool result is delivered later through
        /// ApagarActovalraLiosEstomatologiaCompleted together with the userState given here.
        /// </summary>
        public void ApagarActovalraLiosEstomatologiaAsync(string[] actosAEliminar, object userState) {
            if ((this.ApagarActovalraLiosEstomatologiaOperationCompleted == null)) {
                // The lazily created delegate is shared by every ApagarActovalraLiosEstomatologia
                // call on this instance.
                this.ApagarActovalraLiosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarActovalraLiosEstomatologiaOperationCompleted);
            }
            // The single array argument is wrapped in an object array so that InvokeAsync can
            // match it to the one parameter of the blocking method.
            this.InvokeAsync("ApagarActovalraLiosEstomatologia", new object[] {
                        actosAEliminar}, this.ApagarActovalraLiosEstomatologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into
        /// ApagarActovalraLiosEstomatologiaCompletedEventArgs, but only when something listens for
        /// the event.
        /// </summary>
        private void OnApagarActovalraLiosEstomatologiaOperationCompleted(object arg) {
            if ((this.ApagarActovalraLiosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagarActovalraLiosEstomatologiaCompleted(this, new ApagarActovalraLiosEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The three arguments, including the BreakTheGlassAccessDetail, are serialized in the
        /// order of the signature; that order is what ties each value to its request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemProblemasContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObtemProblemasContacto(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            // The DSContactoUtente reply is cast from element 0; a reply of another type would
            // throw InvalidCastException at this point.
            return ((DSContactoUtente)(this.Invoke("ObtemProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState, keeping the same three arguments in
        /// the same order.
        /// </summary>
        public void ObtemProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemProblemasContactoAsync(PkUtente, sqlUserName, btgDetail, null);
        }
        
        /// <summary>
        /// Starts ObtemProblemasContacto without blocking; the dataset arrives in
        /// ObtemProblemasContactoCompleted.
        /// </summary>
        public void ObtemProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemProblemasContactoOperationCompleted == null)) {
                this.ObtemProblemasContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemProblemasContactoOperationCompleted);
            }
            // This array lists PkUtente, sqlUserName and btgDetail in the same order as the
            // blocking call; swapping the two reference arguments would not be caught before the
            // request is serialized.
            this.InvokeAsync("ObtemProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail}, this.ObtemProblemasContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ObtemProblemasContactoCompletedEventArgs from the raw results and raises the
        /// event only if a handler exists.
        /// </summary>
        private void OnObtemProblemasContactoOperationCompleted(object arg) {
            if ((this.ObtemProblemasContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemProblemasContactoCompleted(this, new ObtemProblemasContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument list and reply type are the same as for ObtemProblemasContacto, so calling
        /// one in place of the other sends the request to the other operation without any type
        /// error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemOutrosProblemasContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObtemOutrosProblemasContacto(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            // Casts element 0 to DSContactoUtente, exactly as the sibling operation does; the two
            // differ only in the operation name sent.
            return ((DSContactoUtente)(this.Invoke("ObtemOutrosProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail})[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping calls cannot be told apart in the completion
        /// event.
        /// </summary>
        public void ObtemOutrosProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemOutrosProblemasContactoAsync(PkUtente, sqlUserName, btgDetail, null);
        }
        
        /// <summary>
        /// The non-blocking form; its result is reported through
        /// ObtemOutrosProblemasContactoCompleted, on the context captured at this call.
        /// </summary>
        public void ObtemOutrosProblemasContactoAsync(System.Guid PkUtente, string sqlUserName, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemOutrosProblemasContactoOperationCompleted == null)) {
                this.ObtemOutrosProblemasContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemOutrosProblemasContactoOperationCompleted);
            }
            // The operation name string selects both the SOAP action and the parameter description
            // used to serialize this array.
            this.InvokeAsync("ObtemOutrosProblemasContacto", new object[] {
                        PkUtente,
                        sqlUserName,
                        btgDetail}, this.ObtemOutrosProblemasContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObtemOutrosProblemasContactoCompleted with the wrapped results; with no
        /// subscriber, errors from the call go unseen.
        /// </summary>
        private void OnObtemOutrosProblemasContactoOperationCompleted(object arg) {
            if ((this.ObtemOutrosProblemasContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemOutrosProblemasContactoCompleted(this, new ObtemOutrosProblemasContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a pkContacto rather than a patient key, and replies with an
        /// ObterDSContactoUtenteResponse rather than a DSContactoUtente, unlike the two contact
        /// problem operations above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemMotivosContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSContactoUtenteResponse ObtemMotivosContacto(System.Guid pkContacto, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            // Element 0 is cast to ObterDSContactoUtenteResponse; the arguments go out in the
            // order pkContacto, sqlUserName, btgDetail.
            return ((ObterDSContactoUtenteResponse)(this.Invoke("ObtemMotivosContacto", new object[] {
                        pkContacto,
                        sqlUserName,
                        btgDetail})[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ObtemMotivosContactoAsync(System.Guid pkContacto, string sqlUserName, BreakTheGlassAccessDetail btgDetail) {
            this.ObtemMotivosContactoAsync(pkContacto, sqlUserName, btgDetail, null);
        }
        
        /// <summary>
        /// Starts ObtemMotivosContacto without blocking; the response object is delivered in
        /// ObtemMotivosContactoCompleted.
        /// </summary>
        public void ObtemMotivosContactoAsync(System.Guid pkContacto, string sqlUserName, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObtemMotivosContactoOperationCompleted == null)) {
                this.ObtemMotivosContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemMotivosContactoOperationCompleted);
            }
            // The array order must follow the blocking signature, because values are matched to
            // parameters by position.
            this.InvokeAsync("ObtemMotivosContacto", new object[] {
                        pkContacto,
                        sqlUserName,
                        btgDetail}, this.ObtemMotivosContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ObtemMotivosContactoCompletedEventArgs from the raw completion data when a
        /// handler is attached.
        /// </summary>
        private void OnObtemMotivosContactoOperationCompleted(object arg) {
            if ((this.ObtemMotivosContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemMotivosContactoCompleted(this, new ObtemMotivosContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the reply carries no return value, so the only outcomes are a normal
        /// return or an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravaMotivosContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravaMotivosContacto(DSContactoUtente ds) {
            // The object array that Invoke returns is ignored. A fault still raises an exception,
            // so success is signalled only by this method returning normally.
            this.Invoke("GravaMotivosContacto", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void GravaMotivosContactoAsync(DSContactoUtente ds) {
            this.GravaMotivosContactoAsync(ds, null);
        }
        
        /// <summary>
        /// The non-blocking save; completion is reported through GravaMotivosContactoCompleted,
        /// with no result value attached.
        /// </summary>
        public void GravaMotivosContactoAsync(DSContactoUtente ds, object userState) {
            if ((this.GravaMotivosContactoOperationCompleted == null)) {
                this.GravaMotivosContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaMotivosContactoOperationCompleted);
            }
            // ds is the only argument, wrapped in an object array to match the blocking method's
            // single parameter.
            this.InvokeAsync("GravaMotivosContacto", new object[] {
                        ds}, this.GravaMotivosContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler is attached; without one, a failed save
        /// goes unnoticed.
        /// </summary>
        private void OnGravaMotivosContactoOperationCompleted(object arg) {
            if ((this.GravaMotivosContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to pass, a plain AsyncCompletedEventArgs is raised, carrying only
                // Error, Cancelled and UserState; the Results array is not used here.
                this.GravaMotivosContactoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments are wrapped in one request element, with the bool verActosSaudeBucal
        /// serialized between the patient key and the user string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterActosEstomatologiaConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterActosEstomatologiaConsumosResponse ObterActosEstomatologiaConsumos(System.Guid pkUtente, bool verActosSaudeBucal, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The argument order in this array must match the signature, and the reply is cast
            // from element 0 to ObterActosEstomatologiaConsumosResponse.
            return ((ObterActosEstomatologiaConsumosResponse)(this.Invoke("ObterActosEstomatologiaConsumos", new object[] {
                        pkUtente,
                        verActosSaudeBucal,
                        utilizadorIns,
                        btgDetail})[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes the same four values on with a null userState.
        /// </summary>
        public void ObterActosEstomatologiaConsumosAsync(System.Guid pkUtente, bool verActosSaudeBucal, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterActosEstomatologiaConsumosAsync(pkUtente, verActosSaudeBucal, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the response object arrives in
        /// ObterActosEstomatologiaConsumosCompleted.
        /// </summary>
        public void ObterActosEstomatologiaConsumosAsync(System.Guid pkUtente, bool verActosSaudeBucal, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterActosEstomatologiaConsumosOperationCompleted == null)) {
                this.ObterActosEstomatologiaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActosEstomatologiaConsumosOperationCompleted);
            }
            // The same four values, in the same order as the blocking call, because InvokeAsync
            // serializes them against that signature.
            this.InvokeAsync("ObterActosEstomatologiaConsumos", new object[] {
                        pkUtente,
                        verActosSaudeBucal,
                        utilizadorIns,
                        btgDetail}, this.ObterActosEstomatologiaConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in ObterActosEstomatologiaConsumosCompletedEventArgs and raises the
        /// event when subscribed.
        /// </summary>
        private void OnObterActosEstomatologiaConsumosOperationCompleted(object arg) {
            if ((this.ObterActosEstomatologiaConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterActosEstomatologiaConsumosCompleted(this, new ObterActosEstomatologiaConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int pkDente, two Guid keys and a DateTime, and receives a single bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ExisteActoDenteEstomatologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteActoDenteEstomatologia(int pkDente, System.Guid pkUtente, System.Guid pkActoClinico, System.DateTime Data) {
            // Data is serialized as an XML date-time, and its Kind decides how the time zone is
            // written. Element 0 is unboxed to bool.
            return ((bool)(this.Invoke("ExisteActoDenteEstomatologia", new object[] {
                        pkDente,
                        pkUtente,
                        pkActoClinico,
                        Data})[0]));
        }
        
        /// <summary>
        /// Forwards the four arguments with a null userState.
        /// </summary>
        public void ExisteActoDenteEstomatologiaAsync(int pkDente, System.Guid pkUtente, System.Guid pkActoClinico, System.DateTime Data) {
            this.ExisteActoDenteEstomatologiaAsync(pkDente, pkUtente, pkActoClinico, Data, null);
        }
        
        /// <summary>
        /// The non-blocking check; the bool answer comes back through
        /// ExisteActoDenteEstomatologiaCompleted.
        /// </summary>
        public void ExisteActoDenteEstomatologiaAsync(int pkDente, System.Guid pkUtente, System.Guid pkActoClinico, System.DateTime Data, object userState) {
            if ((this.ExisteActoDenteEstomatologiaOperationCompleted == null)) {
                this.ExisteActoDenteEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteActoDenteEstomatologiaOperationCompleted);
            }
            // pkDente comes first and Data last, matching the blocking signature position by
            // position.
            this.InvokeAsync("ExisteActoDenteEstomatologia", new object[] {
                        pkDente,
                        pkUtente,
                        pkActoClinico,
                        Data}, this.ExisteActoDenteEstomatologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExisteActoDenteEstomatologiaCompleted with the wrapped results only when a
        /// handler exists.
        /// </summary>
        private void OnExisteActoDenteEstomatologiaOperationCompleted(object arg) {
            if ((this.ExisteActoDenteEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteActoDenteEstomatologiaCompleted(this, new ExisteActoDenteEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSObterActosMedicos together with a user name and a patient key, and gets a
        /// dataset of the same type back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDentesActos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ActualizarDentesActos(DSObterActosMedicos ds, string sqlUsername, System.Guid PkUtente) {
            // The reply is deserialized into a separate DSObterActosMedicos, so callers that want
            // the server's version must use the return value rather than ds.
            return ((DSObterActosMedicos)(this.Invoke("ActualizarDentesActos", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente})[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void ActualizarDentesActosAsync(DSObterActosMedicos ds, string sqlUsername, System.Guid PkUtente) {
            this.ActualizarDentesActosAsync(ds, sqlUsername, PkUtente, null);
        }
        
        /// <summary>
        /// The non-blocking update; the returned dataset is delivered in
        /// ActualizarDentesActosCompleted.
        /// </summary>
        public void ActualizarDentesActosAsync(DSObterActosMedicos ds, string sqlUsername, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDentesActosOperationCompleted == null)) {
                this.ActualizarDentesActosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDentesActosOperationCompleted);
            }
            // The arguments are ordered ds, sqlUsername, PkUtente, matching the blocking method.
            this.InvokeAsync("ActualizarDentesActos", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente}, this.ActualizarDentesActosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ActualizarDentesActosCompletedEventArgs from the raw results when a handler is
        /// attached.
        /// </summary>
        private void OnActualizarDentesActosOperationCompleted(object arg) {
            if ((this.ActualizarDentesActosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDentesActosCompleted(this, new ActualizarDentesActosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSActosEstomatologia with a user name and returns a DSActosEstomatologia from
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologiaDentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEstomatologia ActualizarDSActosEstomatologiaDentes(DSActosEstomatologia ds, string sqlUsername) {
            // As with ActualizarDentesActos, the returned dataset is a separate object from ds,
            // built from the server's response.
            return ((DSActosEstomatologia)(this.Invoke("ActualizarDSActosEstomatologiaDentes", new object[] {
                        ds,
                        sqlUsername})[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ActualizarDSActosEstomatologiaDentesAsync(DSActosEstomatologia ds, string sqlUsername) {
            this.ActualizarDSActosEstomatologiaDentesAsync(ds, sqlUsername, null);
        }
        
        /// <summary>
        /// Starts the dataset update without blocking; the result appears in
        /// ActualizarDSActosEstomatologiaDentesCompleted.
        /// </summary>
        public void ActualizarDSActosEstomatologiaDentesAsync(DSActosEstomatologia ds, string sqlUsername, object userState) {
            if ((this.ActualizarDSActosEstomatologiaDentesOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaDentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaDentesOperationCompleted);
            }
            // The two-element array must keep ds before sqlUsername, as in the blocking signature.
            this.InvokeAsync("ActualizarDSActosEstomatologiaDentes", new object[] {
                        ds,
                        sqlUsername}, this.ActualizarDSActosEstomatologiaDentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event with typed args; without subscribers the returned dataset is
        /// discarded.
        /// </summary>
        private void OnActualizarDSActosEstomatologiaDentesOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaDentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaDentesCompleted(this, new ActualizarDSActosEstomatologiaDentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the typed DSActosEstomatologia and a plain DataSet log in one request, and reduces
        /// the outcome to a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActosEstomatologia(DSActosEstomatologia ds, System.Data.DataSet log, string sqlUsername) {
            // Three arguments in the order ds, log, sqlUsername; element 0 of the reply is unboxed
            // to bool.
            return ((bool)(this.Invoke("ActualizarDSActosEstomatologia", new object[] {
                        ds,
                        log,
                        sqlUsername})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ActualizarDSActosEstomatologiaAsync(DSActosEstomatologia ds, System.Data.DataSet log, string sqlUsername) {
            this.ActualizarDSActosEstomatologiaAsync(ds, log, sqlUsername, null);
        }
        
        /// <summary>
        /// The non-blocking form; the bool result comes back through
        /// ActualizarDSActosEstomatologiaCompleted.
        /// </summary>
        public void ActualizarDSActosEstomatologiaAsync(DSActosEstomatologia ds, System.Data.DataSet log, string sqlUsername, object userState) {
            if ((this.ActualizarDSActosEstomatologiaOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaOperationCompleted);
            }
            // The order of this array must match the blocking signature, because the two dataset
            // arguments are matched to parameters by position.
            this.InvokeAsync("ActualizarDSActosEstomatologia", new object[] {
                        ds,
                        log,
                        sqlUsername}, this.ActualizarDSActosEstomatologiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in ActualizarDSActosEstomatologiaCompletedEventArgs only when a
        /// handler is attached.
        /// </summary>
        private void OnActualizarDSActosEstomatologiaOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaCompleted(this, new ActualizarDSActosEstomatologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ActualizarDSActosEstomatologia but without a user name: only the dataset and the
        /// log DataSet are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologiaConsumos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActosEstomatologiaConsumos(DSActosEstomatologia ds, System.Data.DataSet log) {
            // ds comes before log in this array, and the reply's first value is unboxed to bool.
            return ((bool)(this.Invoke("ActualizarDSActosEstomatologiaConsumos", new object[] {
                        ds,
                        log})[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void ActualizarDSActosEstomatologiaConsumosAsync(DSActosEstomatologia ds, System.Data.DataSet log) {
            this.ActualizarDSActosEstomatologiaConsumosAsync(ds, log, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; its outcome is reported in
        /// ActualizarDSActosEstomatologiaConsumosCompleted.
        /// </summary>
        public void ActualizarDSActosEstomatologiaConsumosAsync(DSActosEstomatologia ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSActosEstomatologiaConsumosOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaConsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaConsumosOperationCompleted);
            }
            // The argument positions follow the blocking method, so ds and log must not be
            // swapped.
            this.InvokeAsync("ActualizarDSActosEstomatologiaConsumos", new object[] {
                        ds,
                        log}, this.ActualizarDSActosEstomatologiaConsumosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the consumption update event with typed args when subscribed.
        /// </summary>
        private void OnActualizarDSActosEstomatologiaConsumosOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaConsumosCompleted(this, new ActualizarDSActosEstomatologiaConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the DSActosEstomatologia, with no log or user name, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSActosEstomatologiaExecutantes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActosEstomatologiaExecutantes(DSActosEstomatologia ds) {
            // Element 0 of the reply is unboxed to bool; a fault raises an exception instead of
            // returning false.
            return ((bool)(this.Invoke("ActualizarDSActosEstomatologiaExecutantes", new object[] {
                        ds})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSActosEstomatologiaExecutantesAsync(DSActosEstomatologia ds) {
            this.ActualizarDSActosEstomatologiaExecutantesAsync(ds, null);
        }
        
        /// <summary>
        /// The non-blocking form; the bool result arrives through
        /// ActualizarDSActosEstomatologiaExecutantesCompleted.
        /// </summary>
        public void ActualizarDSActosEstomatologiaExecutantesAsync(DSActosEstomatologia ds, object userState) {
            if ((this.ActualizarDSActosEstomatologiaExecutantesOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaExecutantesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaExecutantesOperationCompleted);
            }
            // ds is the single argument and matches the one parameter of the blocking method.
            this.InvokeAsync("ActualizarDSActosEstomatologiaExecutantes", new object[] {
                        ds}, this.ActualizarDSActosEstomatologiaExecutantesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ActualizarDSActosEstomatologiaExecutantesCompletedEventArgs from the raw data
        /// only when a handler exists.
        /// </summary>
        private void OnActualizarDSActosEstomatologiaExecutantesOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaExecutantesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaExecutantesCompleted(this, new ActualizarDSActosEstomatologiaExecutantesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an untyped DataSet and returns a bool, using the same namespace and binding
        /// settings as every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // Element 0 of the reply is unboxed to bool; a SOAP fault surfaces as an exception
            // from this call.
            return ((bool)(this.Invoke("ActualizarLog", new object[] {
                        ds})[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// Starts ActualizarLog without blocking; userState is handed back unchanged when the call
        /// completes.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            // As with the other operations, the completion delegate is created once and kept in
            // its field for later calls.
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            // The dataset is the only argument, and the operation name must stay equal to the
            // blocking method's name for the lookup to succeed.
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
    }
}
