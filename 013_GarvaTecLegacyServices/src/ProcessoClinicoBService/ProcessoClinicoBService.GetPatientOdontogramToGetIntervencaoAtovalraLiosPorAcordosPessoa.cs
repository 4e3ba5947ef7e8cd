/*
 * Client proxy calls to a remote SOAP web service for dental odontogram records, procedure details
 * and consumptions, pathologies, organization lookups and patient contact editing. Each operation
 * is offered as a blocking call and, for most of them, as an event-based asynchronous pair. A
 * blocking method packs its arguments in declaration order into an object array and passes it to
 * the inherited Invoke, which sends a document/literal wrapped request and returns an object array
 * with the return value first and any out values after it. Each async method creates one
 * SendOrPostCallback for its operation on first use and keeps it in a field for reuse. When the
 * reply arrives, that callback wraps the raw results in operation-specific event args and raises
 * the matching Completed event, but only if a handler is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the UpdatePrescriberNotes asynchronous call, which InvokeAsync
        /// runs once the reply or failure is known. It turns the framework's generic completion
        /// data into the typed args that UpdatePrescriberNotesCompleted subscribers expect.
        /// </summary>
        private void OnUpdatePrescriberNotesOperationCompleted(object arg) {
            // With no subscriber the reply is dropped: nothing is stored, and no error is thrown
            // even if the call failed.
            if ((this.UpdatePrescriberNotesCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that InvokeAsync builds, so
                // this cast holds for any callback registered through InvokeAsync; it is an
                // unchecked cast, not a type test.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged; a server fault
                // or transport failure reaches the handler through Error instead of being thrown
                // on this thread.
                this.UpdatePrescriberNotesCompleted(this, new UpdatePrescriberNotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute gives the SOAPAction header value and the request and response namespaces,
        /// and selects literal, wrapped encoding: the request body is one element named after the
        /// method, with one child element per parameter named exactly as the parameter. Renaming a
        /// parameter here therefore changes the message sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientOdontogram", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientOdontogram GetPatientOdontogram(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, out bool firstTime) {
            // Invoke looks up this method's SOAP metadata by the name string, serializes the two
            // inputs in this order and blocks until the response is parsed. A SOAP fault from the
            // server surfaces as an exception thrown from this call.
            object[] results = this.Invoke("GetPatientOdontogram", new object[] {
                        pkPatient,
                        btgDetail});
            // Out values come back after the return value. With one out parameter the array has
            // two entries, so firstTime is at index 1. Unboxing to bool requires the entry to hold
            // a boolean, which the response schema for this method supplies.
            firstTime = ((bool)(results[1]));
            // Index 0 is always the method's return value; a missing or nil element deserializes
            // to null, and casting null to a reference type simply yields null.
            return ((PatientOdontogram)(results[0]));
        }

        /// <summary>
        /// Overload with no caller state; it passes null as userState, so the completed event args
        /// carry a null UserState.
        /// </summary>
        public void GetPatientOdontogramAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            // Delegates to the full overload so the callback setup and the InvokeAsync call stay
            // in one place.
            this.GetPatientOdontogramAsync(pkPatient, btgDetail, null);
        }

        /// <summary>
        /// Starts the request and returns without waiting. The outcome, including firstTime, is
        /// delivered only through GetPatientOdontogramCompleted, so a handler must be attached
        /// before calling if the result is needed.
        /// </summary>
        public void GetPatientOdontogramAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created on first use and reused by every later asynchronous call of
            // this operation on the same proxy instance.
            if ((this.GetPatientOdontogramOperationCompleted == null)) {
                this.GetPatientOdontogramOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientOdontogramOperationCompleted);
            }
            // InvokeAsync takes the same operation name and argument order as the blocking call.
            // It resolves the SOAP metadata from the attributed blocking method, so both must keep
            // the same name. The userState value travels unchanged to the completed event, letting
            // a handler tell overlapping calls apart.
            this.InvokeAsync("GetPatientOdontogram", new object[] {
                        pkPatient,
                        btgDetail}, this.GetPatientOdontogramOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetPatientOdontogram reply is ready. It is posted through the
        /// synchronization context captured when InvokeAsync was called, so a UI caller gets it
        /// back on its own thread.
        /// </summary>
        private void OnGetPatientOdontogramOperationCompleted(object arg) {
            if ((this.GetPatientOdontogramCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, which holds the odontogram at
                // index 0 and the firstTime flag at index 1, matching the blocking call's layout.
                this.GetPatientOdontogramCompleted(this, new GetPatientOdontogramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch of initial-odontogram rows and gets back an array of the same row type;
        /// the wire element for the single parameter is named changes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientInitialOdontograms", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_ORTOGRAMAS_UTENTES_INICIAL[] ManagePatientInitialOdontograms(CLI_ORTOGRAMAS_UTENTES_INICIAL[] changes) {
            // The array travels as one wrapped parameter; a null array is passed to the serializer
            // as-is.
            object[] results = this.Invoke("ManagePatientInitialOdontograms", new object[] {
                        changes});
            // The returned array comes from the response body, not from the input array; the input
            // is only serialized, never updated, by this call.
            return ((CLI_ORTOGRAMAS_UTENTES_INICIAL[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload that supplies a null userState.
        /// </summary>
        public void ManagePatientInitialOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_INICIAL[] changes) {
            this.ManagePatientInitialOdontogramsAsync(changes, null);
        }
        
        /// <summary>
        /// Event-based counterpart of ManagePatientInitialOdontograms; the returned array is
        /// available only through the completed event.
        /// </summary>
        public void ManagePatientInitialOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_INICIAL[] changes, object userState) {
            if ((this.ManagePatientInitialOdontogramsOperationCompleted == null)) {
                this.ManagePatientInitialOdontogramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientInitialOdontogramsOperationCompleted);
            }
            // The operation name must stay identical to the attributed blocking method, because
            // InvokeAsync finds the SOAP metadata by that name.
            this.InvokeAsync("ManagePatientInitialOdontograms", new object[] {
                        changes}, this.ManagePatientInitialOdontogramsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the reply of ManagePatientInitialOdontogramsAsync to subscribers; with none
        /// attached, the reply is discarded.
        /// </summary>
        private void OnManagePatientInitialOdontogramsOperationCompleted(object arg) {
            if ((this.ManagePatientInitialOdontogramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the returned row array, the same slot the blocking call
                // reads.
                this.ManagePatientInitialOdontogramsCompleted(this, new ManagePatientInitialOdontogramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ManagePatientInitialOdontograms but for action rows: an array of changes
        /// is sent and an array of the same row type is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientOdontograms", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_ORTOGRAMAS_UTENTES_ACCOES[] ManagePatientOdontograms(CLI_ORTOGRAMAS_UTENTES_ACCOES[] changes) {
            // Blocks the calling thread until the server answers or the request times out; any
            // failure is thrown from here.
            object[] results = this.Invoke("ManagePatientOdontograms", new object[] {
                        changes});
            // Only index 0 is read because this operation has no out parameters.
            return ((CLI_ORTOGRAMAS_UTENTES_ACCOES[])(results[0]));
        }
        
        public void ManagePatientOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_ACCOES[] changes) {
            this.ManagePatientOdontogramsAsync(changes, null);
        }
        
        /// <summary>
        /// Starts the action-row batch without blocking; the result arrives on
        /// ManagePatientOdontogramsCompleted, and overlapping calls are told apart by userState.
        /// </summary>
        public void ManagePatientOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_ACCOES[] changes, object userState) {
            if ((this.ManagePatientOdontogramsOperationCompleted == null)) {
                this.ManagePatientOdontogramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientOdontogramsOperationCompleted);
            }
            // The one-element argument array mirrors the blocking call, so both paths serialize
            // the same request.
            this.InvokeAsync("ManagePatientOdontograms", new object[] {
                        changes}, this.ManagePatientOdontogramsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into ManagePatientOdontogramsCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnManagePatientOdontogramsOperationCompleted(object arg) {
            if ((this.ManagePatientOdontogramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientOdontogramsCompleted(this, new ManagePatientOdontogramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a patient odontogram by patient key. Unlike GetPatientOdontogram it declares no
        /// out parameter, so the response carries only the odontogram.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientOdontogramObs", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientOdontogram GetPatientOdontogramObs(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            // Patient key and break-the-glass detail are serialized in this order as child
            // elements named pkPatient and btgDetail.
            object[] results = this.Invoke("GetPatientOdontogramObs", new object[] {
                        pkPatient,
                        btgDetail});
            // Reading index 0 is enough here; the response has no further values.
            return ((PatientOdontogram)(results[0]));
        }
        
        public void GetPatientOdontogramObsAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            this.GetPatientOdontogramObsAsync(pkPatient, btgDetail, null);
        }

        /// <summary>
        /// Async form of GetPatientOdontogramObs; the lazily created callback is stored per
        /// operation, so it never collides with the callback of GetPatientOdontogram.
        /// </summary>
        public void GetPatientOdontogramObsAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.GetPatientOdontogramObsOperationCompleted == null)) {
                this.GetPatientOdontogramObsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientOdontogramObsOperationCompleted);
            }
            this.InvokeAsync("GetPatientOdontogramObs", new object[] {
                        pkPatient,
                        btgDetail}, this.GetPatientOdontogramObsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPatientOdontogramObsCompleted with the reply, error or cancellation flag of
        /// the matching asynchronous call.
        /// </summary>
        private void OnGetPatientOdontogramObsOperationCompleted(object arg) {
            if ((this.GetPatientOdontogramObsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientOdontogramObsCompleted(this, new GetPatientOdontogramObsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one odontogram record, not an array, and gets back a boolean reported by the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientOdontogramObs", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManagePatientOdontogramObs(CLI_ORTOGRAMAS_UTENTES changes) {
            // The single record is the only argument; the server's answer decides the returned
            // flag.
            object[] results = this.Invoke("ManagePatientOdontogramObs", new object[] {
                        changes});
            // Unboxes the boolean response value at index 0; the response must carry a boolean
            // there for the unboxing to succeed.
            return ((bool)(results[0]));
        }
        
        public void ManagePatientOdontogramObsAsync(CLI_ORTOGRAMAS_UTENTES changes) {
            this.ManagePatientOdontogramObsAsync(changes, null);
        }
        
        /// <summary>
        /// Non-blocking form; the boolean becomes available only in
        /// ManagePatientOdontogramObsCompleted.
        /// </summary>
        public void ManagePatientOdontogramObsAsync(CLI_ORTOGRAMAS_UTENTES changes, object userState) {
            if ((this.ManagePatientOdontogramObsOperationCompleted == null)) {
                this.ManagePatientOdontogramObsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientOdontogramObsOperationCompleted);
            }
            this.InvokeAsync("ManagePatientOdontogramObs", new object[] {
                        changes}, this.ManagePatientOdontogramObsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the boolean result, any error and the cancellation flag to subscribers of
        /// ManagePatientOdontogramObsCompleted.
        /// </summary>
        private void OnManagePatientOdontogramObsOperationCompleted(object arg) {
            if ((this.ManagePatientOdontogramObsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientOdontogramObsCompleted(this, new ManagePatientOdontogramObsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one patient procedure record by its key, passing the break-the-glass access
        /// detail along with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientProcedureDetail", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_ACTOS_CLINICOS_UTENTES GetPatientProcedureDetail(System.Guid pkPatientProcedure, BreakTheGlassAccessDetail btgDetail) {
            // Element names sent are pkPatientProcedure and btgDetail, taken from the parameter
            // names.
            object[] results = this.Invoke("GetPatientProcedureDetail", new object[] {
                        pkPatientProcedure,
                        btgDetail});
            return ((CLI_ACTOS_CLINICOS_UTENTES)(results[0]));
        }
        
        public void GetPatientProcedureDetailAsync(System.Guid pkPatientProcedure, BreakTheGlassAccessDetail btgDetail) {
            this.GetPatientProcedureDetailAsync(pkPatientProcedure, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the procedure-detail request; the record arrives in
        /// GetPatientProcedureDetailCompleted together with the userState supplied here.
        /// </summary>
        public void GetPatientProcedureDetailAsync(System.Guid pkPatientProcedure, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.GetPatientProcedureDetailOperationCompleted == null)) {
                this.GetPatientProcedureDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientProcedureDetailOperationCompleted);
            }
            this.InvokeAsync("GetPatientProcedureDetail", new object[] {
                        pkPatientProcedure,
                        btgDetail}, this.GetPatientProcedureDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for GetPatientProcedureDetailAsync; without a subscriber, the fetched
        /// record is lost.
        /// </summary>
        private void OnGetPatientProcedureDetailOperationCompleted(object arg) {
            if ((this.GetPatientProcedureDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientProcedureDetailCompleted(this, new GetPatientProcedureDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a dataset-typed result for one procedure key, sending a SQL user name and the
        /// access detail as well. The first parameter's capitalised name is also its XML element
        /// name, so it must not be renamed casually.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientProcedureConsumptions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos GetPatientProcedureConsumptions(System.Guid PkActoClinicoUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // Three arguments are serialized in signature order; a null sqlUsername or
            // accessPatientInfo is passed to the serializer unchanged.
            object[] results = this.Invoke("GetPatientProcedureConsumptions", new object[] {
                        PkActoClinicoUtente,
                        sqlUsername,
                        accessPatientInfo});
            return ((DSObterActosMedicos)(results[0]));
        }
        
        public void GetPatientProcedureConsumptionsAsync(System.Guid PkActoClinicoUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            this.GetPatientProcedureConsumptionsAsync(PkActoClinicoUtente, sqlUsername, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Async variant with the same three inputs plus userState; the dataset is delivered
        /// through GetPatientProcedureConsumptionsCompleted.
        /// </summary>
        public void GetPatientProcedureConsumptionsAsync(System.Guid PkActoClinicoUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            if ((this.GetPatientProcedureConsumptionsOperationCompleted == null)) {
                this.GetPatientProcedureConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientProcedureConsumptionsOperationCompleted);
            }
            this.InvokeAsync("GetPatientProcedureConsumptions", new object[] {
                        PkActoClinicoUtente,
                        sqlUsername,
                        accessPatientInfo}, this.GetPatientProcedureConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion into GetPatientProcedureConsumptionsCompletedEventArgs, with
        /// the dataset at Results index 0.
        /// </summary>
        private void OnGetPatientProcedureConsumptionsOperationCompleted(object arg) {
            if ((this.GetPatientProcedureConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientProcedureConsumptionsCompleted(this, new GetPatientProcedureConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the server to create the starting odontogram state for a patient; the boolean flag
        /// is sent as the element crianca, and the created odontogram is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CreatePatientOdontogramInitialStatus", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientOdontogram CreatePatientOdontogramInitialStatus(System.Guid pkUtente, bool crianca) {
            // No access-detail argument is part of this request; only the patient key and the flag
            // are sent.
            object[] results = this.Invoke("CreatePatientOdontogramInitialStatus", new object[] {
                        pkUtente,
                        crianca});
            return ((PatientOdontogram)(results[0]));
        }
        
        public void CreatePatientOdontogramInitialStatusAsync(System.Guid pkUtente, bool crianca) {
            this.CreatePatientOdontogramInitialStatusAsync(pkUtente, crianca, null);
        }
        
        /// <summary>
        /// Non-blocking creation request. Every call sends a new request, so issuing it twice sends
        /// two creation requests.
        /// </summary>
        public void CreatePatientOdontogramInitialStatusAsync(System.Guid pkUtente, bool crianca, object userState) {
            if ((this.CreatePatientOdontogramInitialStatusOperationCompleted == null)) {
                this.CreatePatientOdontogramInitialStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePatientOdontogramInitialStatusOperationCompleted);
            }
            this.InvokeAsync("CreatePatientOdontogramInitialStatus", new object[] {
                        pkUtente,
                        crianca}, this.CreatePatientOdontogramInitialStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the created odontogram, or the failure, to
        /// CreatePatientOdontogramInitialStatusCompleted subscribers.
        /// </summary>
        private void OnCreatePatientOdontogramInitialStatusOperationCompleted(object arg) {
            if ((this.CreatePatientOdontogramInitialStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePatientOdontogramInitialStatusCompleted(this, new CreatePatientOdontogramInitialStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches pathology data for one value of the health-program enum; the enum is written by
        /// its XML serialization name, not its number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPathology", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatologiaService GetPathology(ProgramasSaudeEnum healthProgram) {
            // The enum value is the sole argument, serialized as the element healthProgram.
            object[] results = this.Invoke("GetPathology", new object[] {
                        healthProgram});
            return ((PatologiaService)(results[0]));
        }
        
        public void GetPathologyAsync(ProgramasSaudeEnum healthProgram) {
            this.GetPathologyAsync(healthProgram, null);
        }
        
        /// <summary>
        /// Async lookup by health program; the result surfaces through GetPathologyCompleted.
        /// </summary>
        public void GetPathologyAsync(ProgramasSaudeEnum healthProgram, object userState) {
            if ((this.GetPathologyOperationCompleted == null)) {
                this.GetPathologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPathologyOperationCompleted);
            }
            this.InvokeAsync("GetPathology", new object[] {
                        healthProgram}, this.GetPathologyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPathologyCompleted with the PatologiaService-typed result at Results index 0.
        /// </summary>
        private void OnGetPathologyOperationCompleted(object arg) {
            if ((this.GetPathologyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPathologyCompleted(this, new GetPathologyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a pathology for a patient. The method returns nothing, so success is shown only
        /// by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/InsertPathology", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertPathology(System.Guid pkClassification, System.Guid pkPatient, System.Guid pkPathology, string codePathology, System.DateTime dateBegin, string sqlUsername, string observations) {
            // The Invoke result is ignored because the response has no return value. All seven
            // values are sent in signature order, including the free-text observations, which may
            // be null.
            this.Invoke("InsertPathology", new object[] {
                        pkClassification,
                        pkPatient,
                        pkPathology,
                        codePathology,
                        dateBegin,
                        sqlUsername,
                        observations});
        }
        
        /// <summary>
        /// Shortcut that passes a null userState to the full asynchronous overload.
        /// </summary>
        public void InsertPathologyAsync(System.Guid pkClassification, System.Guid pkPatient, System.Guid pkPathology, string codePathology, System.DateTime dateBegin, string sqlUsername, string observations) {
            this.InsertPathologyAsync(pkClassification, pkPatient, pkPathology, codePathology, dateBegin, sqlUsername, observations, null);
        }
        
        /// <summary>
        /// Fire-and-wait-for-event variant of InsertPathology; handlers learn only whether it
        /// failed or was cancelled, since there is no payload.
        /// </summary>
        public void InsertPathologyAsync(System.Guid pkClassification, System.Guid pkPatient, System.Guid pkPathology, string codePathology, System.DateTime dateBegin, string sqlUsername, string observations, object userState) {
            if ((this.InsertPathologyOperationCompleted == null)) {
                this.InsertPathologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPathologyOperationCompleted);
            }
            this.InvokeAsync("InsertPathology", new object[] {
                        pkClassification,
                        pkPatient,
                        pkPathology,
                        codePathology,
                        dateBegin,
                        sqlUsername,
                        observations}, this.InsertPathologyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsertPathologyAsync, which has no return data to forward.
        /// </summary>
        private void OnInsertPathologyOperationCompleted(object arg) {
            if ((this.InsertPathologyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used instead of a typed subclass because the
                // operation yields no Results; only Error, Cancelled and UserState are passed on.
                this.InsertPathologyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an organization key for an admission key; the result is a Guid value type, never
        /// null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkOrganizationPatientLocationsDuringAdmissions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkOrganizationPatientLocationsDuringAdmissions(System.Guid pkInternment) {
            // Sends the admission key as the element pkInternment and blocks for the reply.
            object[] results = this.Invoke("GetPkOrganizationPatientLocationsDuringAdmissions", new object[] {
                        pkInternment});
            // Unboxes the Guid at index 0; an all-zero Guid would come back as Guid.Empty rather
            // than null.
            return ((System.Guid)(results[0]));
        }
        
        public void GetPkOrganizationPatientLocationsDuringAdmissionsAsync(System.Guid pkInternment) {
            this.GetPkOrganizationPatientLocationsDuringAdmissionsAsync(pkInternment, null);
        }
        
        /// <summary>
        /// Async form; the Guid is delivered through
        /// GetPkOrganizationPatientLocationsDuringAdmissionsCompleted.
        /// </summary>
        public void GetPkOrganizationPatientLocationsDuringAdmissionsAsync(System.Guid pkInternment, object userState) {
            if ((this.GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted == null)) {
                this.GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted);
            }
            this.InvokeAsync("GetPkOrganizationPatientLocationsDuringAdmissions", new object[] {
                        pkInternment}, this.GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Guid result and completion status to subscribers of the matching Completed
        /// event.
        /// </summary>
        private void OnGetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted(object arg) {
            if ((this.GetPkOrganizationPatientLocationsDuringAdmissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkOrganizationPatientLocationsDuringAdmissionsCompleted(this, new GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a server-decided boolean for a requisition type and an organization. The first
        /// parameter is typed object, so the serializer writes whatever runtime value is passed,
        /// tagged with its type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaBitRequisicaoDataPassada", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaBitRequisicaoDataPassada(object pkTipoRequisicao, System.Guid PkOrganizacao) {
            // The object argument is serialized from its runtime type; a type the XML serializer
            // does not know fails during serialization, before anything is sent.
            object[] results = this.Invoke("VerificaBitRequisicaoDataPassada", new object[] {
                        pkTipoRequisicao,
                        PkOrganizacao});
            // Unboxes the boolean reply at index 0.
            return ((bool)(results[0]));
        }
        
        public void VerificaBitRequisicaoDataPassadaAsync(object pkTipoRequisicao, System.Guid PkOrganizacao) {
            this.VerificaBitRequisicaoDataPassadaAsync(pkTipoRequisicao, PkOrganizacao, null);
        }
        
        /// <summary>
        /// Async form taking the same untyped first argument; the boolean arrives in
        /// VerificaBitRequisicaoDataPassadaCompleted.
        /// </summary>
        public void VerificaBitRequisicaoDataPassadaAsync(object pkTipoRequisicao, System.Guid PkOrganizacao, object userState) {
            if ((this.VerificaBitRequisicaoDataPassadaOperationCompleted == null)) {
                this.VerificaBitRequisicaoDataPassadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaBitRequisicaoDataPassadaOperationCompleted);
            }
            this.InvokeAsync("VerificaBitRequisicaoDataPassada", new object[] {
                        pkTipoRequisicao,
                        PkOrganizacao}, this.VerificaBitRequisicaoDataPassadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boolean reply in VerificaBitRequisicaoDataPassadaCompletedEventArgs and raises
        /// the event if anyone listens.
        /// </summary>
        private void OnVerificaBitRequisicaoDataPassadaOperationCompleted(object arg) {
            if ((this.VerificaBitRequisicaoDataPassadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaBitRequisicaoDataPassadaCompleted(this, new VerificaBitRequisicaoDataPassadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates or edits a patient contact in one round trip. The three nullable parameters
        /// carry IsNullable=true, so a null is sent as an explicit nil element rather than left
        /// out. The reply holds a dataset plus three out values for the contact key, the
        /// participant key and whether a record was added.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/EditarSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente EditarSOAP(System.DateTime data, System.Guid idUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, long npUtente, System.Guid idPessoa, System.Guid idUnidadeSaudeActual, System.Guid idOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid idInstalacao, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEspecialidade, out System.Guid pkContacto, out System.Guid pkInterviniente, out bool adicionado) {
            // Seventeen inputs go out in exactly this order; the out parameters are not sent,
            // because the wrapped request contains only input elements.
            object[] results = this.Invoke("EditarSOAP", new object[] {
                        data,
                        idUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        npUtente,
                        idPessoa,
                        idUnidadeSaudeActual,
                        idOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        idInstalacao,
                        accessPatientInfo,
                        PkPatologiaContacto,
                        pkUnidadeOrganica,
                        pkEspecialidade});
            // Out values follow the return value in declaration order, so the contact key sits at
            // index 1.
            pkContacto = ((System.Guid)(results[1]));
            // The second out parameter, the participant key, is at index 2.
            pkInterviniente = ((System.Guid)(results[2]));
            // The third out parameter, whether a record was added, is at index 3 and must hold a
            // boolean for the unboxing to succeed.
            adicionado = ((bool)(results[3]));
            // The dataset return value is always at index 0, whatever the number of out
            // parameters.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. The nullable parameters lack the IsNullable attribute here,
        /// but InvokeAsync serializes with the attributed EditarSOAP metadata, so nulls are still
        /// written as nil.
        /// </summary>
        public void EditarSOAPAsync(System.DateTime data, System.Guid idUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, long npUtente, System.Guid idPessoa, System.Guid idUnidadeSaudeActual, System.Guid idOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid idInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkPatologiaContacto, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade) {
            this.EditarSOAPAsync(data, idUtilizador, pkUtente, sqlUsername, adicionar, npUtente, idPessoa, idUnidadeSaudeActual, idOrganizacao, exameMT, contactoMesmoDia, actoEnfermagem, idInstalacao, accessPatientInfo, PkPatologiaContacto, pkUnidadeOrganica, pkEspecialidade, null);
        }
        
        /// <summary>
        /// Non-blocking EditarSOAP. The three out values of the blocking form are available only
        /// inside the Results passed to EditarSOAPCompleted.
        /// </summary>
        public void EditarSOAPAsync(System.DateTime data, System.Guid idUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, long npUtente, System.Guid idPessoa, System.Guid idUnidadeSaudeActual, System.Guid idOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid idInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkPatologiaContacto, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade, object userState) {
            if ((this.EditarSOAPOperationCompleted == null)) {
                this.EditarSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditarSOAPOperationCompleted);
            }
            // The argument array must list the inputs in the same order as the blocking call,
            // because the serializer maps them to elements by position.
            this.InvokeAsync("EditarSOAP", new object[] {
                        data,
                        idUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        npUtente,
                        idPessoa,
                        idUnidadeSaudeActual,
                        idOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        idInstalacao,
                        accessPatientInfo,
                        PkPatologiaContacto,
                        pkUnidadeOrganica,
                        pkEspecialidade}, this.EditarSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EditarSOAPCompleted with the full Results array, holding the dataset at index 0
        /// and the three out values at indices 1 to 3.
        /// </summary>
        private void OnEditarSOAPOperationCompleted(object arg) {
            if ((this.EditarSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditarSOAPCompleted(this, new EditarSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a request object and gets back the same type filled in by the server, with an
        /// optional nullable parent event id that is written as nil when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSOAPContact", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSOAPContactMethodObject GetSOAPContact(GetSOAPContactMethodObject obj, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> sessionLoggingParentEventId) {
            // Passes the object and the nullable id as two wrapped elements; the returned object
            // is a new instance built from the response, not the one passed in.
            object[] results = this.Invoke("GetSOAPContact", new object[] {
                        obj,
                        sessionLoggingParentEventId});
            return ((GetSOAPContactMethodObject)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload passing a null userState.
        /// </summary>
        public void GetSOAPContactAsync(GetSOAPContactMethodObject obj, System.Nullable<long> sessionLoggingParentEventId) {
            this.GetSOAPContactAsync(obj, sessionLoggingParentEventId, null);
        }
        
        /// <summary>
        /// Async GetSOAPContact; the filled object arrives through GetSOAPContactCompleted along
        /// with the supplied userState.
        /// </summary>
        public void GetSOAPContactAsync(GetSOAPContactMethodObject obj, System.Nullable<long> sessionLoggingParentEventId, object userState) {
            if ((this.GetSOAPContactOperationCompleted == null)) {
                this.GetSOAPContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSOAPContactOperationCompleted);
            }
            this.InvokeAsync("GetSOAPContact", new object[] {
                        obj,
                        sessionLoggingParentEventId}, this.GetSOAPContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into GetSOAPContactCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetSOAPContactOperationCompleted(object arg) {
            if ((this.GetSOAPContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSOAPContactCompleted(this, new GetSOAPContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches nursing intervention acts for a numeric intervention key; this operation is
        /// offered only as a blocking call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencaoAtovalraLiosPorAcordosPessoa", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingInterventionAct[] GetIntervencaoAtovalraLiosPorAcordosPessoa(long pkNursingIntervention) {
            // The long key is the only argument, serialized as the element pkNursingIntervention.
            object[] results = this.Invoke("GetIntervencaoAtovalraLiosPorAcordosPessoa", new object[] {
                        pkNursingIntervention});
            // Returns the deserialized array at index 0; an absent or nil array element results in
            // null.
            return ((NursingInterventionAct[])(results[0]));
        }
    }
}
