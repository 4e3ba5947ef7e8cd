/*
 * Client-side proxy operations that turn calls on this partial SOAP client into requests to a
 * remote clinical-process web service: nursing prescriptions and their planning, an
 * issued-prescription log, inpatient locations and maps, SOS medication, and consumed products.
 * Each operation follows one pattern. A synchronous method packs its arguments into an object
 * array in declaration order, calls the base Invoke under its own name, and casts element 0 of the
 * reply. Paired Async overloads start the same call through InvokeAsync. A private handler turns
 * the framework's completion object into an operation-specific event, raised only when someone has
 * subscribed.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The first argument is sent as the SOAPAction header. With Literal use and Wrapped style,
        /// the five arguments are written as child elements of a single element named after the
        /// operation, in the request namespace. The reply is read from the response namespace given
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrescricoesEnfermagemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes ObterDSPrescricoesEnfermagemUtentes(System.Guid pkUtente, string utilizador, System.Guid pkMarcacao, BreakTheGlassAccessDetail accessDetail, string pkUser) {
            // Invoke finds this method's SOAP metadata by the name passed in, so the string must
            // match the proxy method's own name. The array order must also match the declared
            // parameter order, because values are paired with parameters by position. The call
            // blocks until the reply arrives and throws on a SOAP fault or a transport failure.
            object[] results = this.Invoke("ObterDSPrescricoesEnfermagemUtentes", new object[] {
                        pkUtente,
                        utilizador,
                        pkMarcacao,
                        accessDetail,
                        pkUser});
            // Element 0 of the result array holds the operation's return value. If the reply
            // carries no dataset, the reference cast lets null through to the caller.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }

        /// <summary>
        /// This overload starts the call with a null userState, so the completion event's UserState
        /// is null and cannot tell concurrent calls apart.
        /// </summary>
        public void ObterDSPrescricoesEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, System.Guid pkMarcacao, BreakTheGlassAccessDetail accessDetail, string pkUser) { 
            this.ObterDSPrescricoesEnfermagemUtentesAsync(pkUtente, utilizador, pkMarcacao, accessDetail, pkUser, null); 
        } 
          
        /// <summary>
        /// This overload starts the operation without blocking. userState travels unchanged to the
        /// completion event's UserState, and the same object can be passed to CancelAsync to cancel
        /// this particular call.
        /// </summary>
        public void ObterDSPrescricoesEnfermagemUtentesAsync(System.Guid pkUtente, string utilizador, System.Guid pkMarcacao, BreakTheGlassAccessDetail accessDetail, string pkUser, object userState) { 
            // The callback delegate is built on the first asynchronous call and stored in this
            // field. Later calls on the same client instance reuse it instead of allocating a new
            // one.
            if ((this.ObterDSPrescricoesEnfermagemUtentesOperationCompleted == null)) { 
                this.ObterDSPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrescricoesEnfermagemUtentesOperationCompleted); 
            }
            // InvokeAsync looks up this operation by name, just like the synchronous path, so the
            // attributes on ObterDSPrescricoesEnfermagemUtentes also shape this request. The
            // callback is posted to the synchronization context captured when the call starts,
            // such as a UI thread.
            this.InvokeAsync("ObterDSPrescricoesEnfermagemUtentes", new object[] {
                        pkUtente, 
                        utilizador, 
                        pkMarcacao, 
                        accessDetail, 
                        pkUser}, this.ObterDSPrescricoesEnfermagemUtentesOperationCompleted, userState); 
        }

        /// <summary>
        /// Receives the framework's completion object and passes it on to subscribers as the
        /// operation-specific event args.
        /// </summary>
        private void OnObterDSPrescricoesEnfermagemUtentesOperationCompleted(object arg) { 
            // With no subscriber, the outcome of the call is dropped, including any error. Callers
            // must attach a handler before starting the call if they need the result.
            if ((this.ObterDSPrescricoesEnfermagemUtentesCompleted != null)) { 
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // plain cast from object is used here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); 
                // The raw Results array, Error, Cancelled and UserState are passed on unchanged. A
                // failed call therefore reaches subscribers through Error rather than as a thrown
                // exception.
                this.ObterDSPrescricoesEnfermagemUtentesCompleted(this, new ObterDSPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); 
            } 
        }

        /// <summary>
        /// The action URI here is sent as the SOAPAction header for the copy-paste request.
        /// Namespaces and binding style match those of the other operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste(System.Guid pkAppointmentToCopy, System.Guid pkAppointmentNew, string sqlUsername, System.DateTime dateToPaste, BreakTheGlassAccessDetail accessDetail) {
            // Sends the source appointment key, target appointment key, user name, paste date and
            // access detail, in that order. The DateTime is written in XML date-time form, so its
            // Kind decides whether a time-zone offset is included.
            object[] results = this.Invoke("VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste", new object[] {
                        pkAppointmentToCopy,
                        pkAppointmentNew,
                        sqlUsername,
                        dateToPaste,
                        accessDetail});
            // Returns the same dataset type as ObterDSPrescricoesEnfermagemUtentes, taken from
            // element 0 of the reply. It is cast without further checks.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState, so the completion event cannot be
        /// matched to a specific call by state.
        /// </summary>
        public void VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteAsync(System.Guid pkAppointmentToCopy, System.Guid pkAppointmentNew, string sqlUsername, System.DateTime dateToPaste, BreakTheGlassAccessDetail accessDetail) { 
            this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteAsync(pkAppointmentToCopy, pkAppointmentNew, sqlUsername, dateToPaste, accessDetail, null); 
        } 
          
        /// <summary>
        /// Non-blocking form of the copy-paste call. The work happens on the server, and this
        /// method returns before any reply has come back.
        /// </summary>
        public void VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteAsync(System.Guid pkAppointmentToCopy, System.Guid pkAppointmentNew, string sqlUsername, System.DateTime dateToPaste, BreakTheGlassAccessDetail accessDetail, object userState) { 
            // The completion delegate for the copy-paste operation is created once per client
            // instance and then reused.
            if ((this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted == null)) { 
                this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted); 
            }
            // The argument array mirrors the synchronous overload exactly, so both paths produce
            // the same request body for the same inputs.
            this.InvokeAsync("VerifyAndCreateTreatmentsScheduleByAppointentCopyPaste", new object[] {
                        pkAppointmentToCopy, 
                        pkAppointmentNew, 
                        sqlUsername, 
                        dateToPaste, 
                        accessDetail}, this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted, userState); 
        }

        /// <summary>
        /// Relays the finished copy-paste call to
        /// VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompleted, but only if a handler
        /// is attached.
        /// </summary>
        private void OnVerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted(object arg) { 
            if ((this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompleted != null)) { 
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); 
                // The event args wrap the raw results. When Error is set, subscribers should read
                // the error rather than the returned dataset.
                this.VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompleted(this, new VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); 
            } 
        }

        /// <summary>
        /// This save operation uses the same literal, wrapped message layout as the rest of the
        /// class. Its action URI is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrescricoesEnfermagemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SaveDSPrescricoesEnfermagemUtentesResult ActualizarDSPrescricoesEnfermagemUtentes(PatientNursingPrescriptionParams patientNursingPrescriptionParams) {
            // The parameters object is the only wrapped argument. All of its public members are
            // serialized as one nested element, so changing that type's shape changes the message
            // on the wire.
            object[] results = this.Invoke("ActualizarDSPrescricoesEnfermagemUtentes", new object[] {
                        patientNursingPrescriptionParams});
            // The save result object from element 0 is returned as received. The proxy does not
            // inspect its contents.
            return ((SaveDSPrescricoesEnfermagemUtentesResult)(results[0]));
        }

        /// <summary>
        /// Starts the save with no caller state attached.
        /// </summary>
        public void ActualizarDSPrescricoesEnfermagemUtentesAsync(PatientNursingPrescriptionParams patientNursingPrescriptionParams) { 
            this.ActualizarDSPrescricoesEnfermagemUtentesAsync(patientNursingPrescriptionParams, null); 
        } 
          
        /// <summary>
        /// Non-blocking save. userState is carried through to the completion event so the caller
        /// can match the reply to this request.
        /// </summary>
        public void ActualizarDSPrescricoesEnfermagemUtentesAsync(PatientNursingPrescriptionParams patientNursingPrescriptionParams, object userState) { 
            // The completion delegate for the save operation is created lazily on first use and
            // kept for later calls.
            if ((this.ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted == null)) { 
                this.ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrescricoesEnfermagemUtentesOperationCompleted); 
            }
            // The single parameters object is sent exactly as in the synchronous save.
            this.InvokeAsync("ActualizarDSPrescricoesEnfermagemUtentes", new object[] {
                        patientNursingPrescriptionParams}, this.ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted, userState); 
        }

        /// <summary>
        /// Converts the completion of the save into
        /// ActualizarDSPrescricoesEnfermagemUtentesCompleted for any subscribers.
        /// </summary>
        private void OnActualizarDSPrescricoesEnfermagemUtentesOperationCompleted(object arg) { 
            if ((this.ActualizarDSPrescricoesEnfermagemUtentesCompleted != null)) { 
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg)); 
                // The save result is not unpacked here. The raw array, error flag data and user
                // state are forwarded as they are.
                this.ActualizarDSPrescricoesEnfermagemUtentesCompleted(this, new ActualizarDSPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState)); 
            } 
        }

        /// <summary>
        /// The parameter name PkClinicalEpisode begins with a capital letter. In a wrapped literal
        /// message, element names come from parameter names, so renaming this parameter would
        /// change the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidatesExistenceInterventionsByEpisode", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodeRepeatedNursingIntervention[] ValidatesExistenceInterventionsByEpisode(System.Guid PkClinicalEpisode, long[] interventions) {
            // Sends the episode key and the intervention identifiers. The long array is serialized
            // as a nested list of its values in array order.
            object[] results = this.Invoke("ValidatesExistenceInterventionsByEpisode", new object[] {
                        PkClinicalEpisode,
                        interventions});
            // The reply is cast to an array of repeated-intervention records. If the reply holds
            // no array, null passes through the cast.
            return ((EpisodeRepeatedNursingIntervention[])(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ValidatesExistenceInterventionsByEpisodeAsync(System.Guid PkClinicalEpisode, long[] interventions) {
            this.ValidatesExistenceInterventionsByEpisodeAsync(PkClinicalEpisode, interventions, null);
        }

        /// <summary>
        /// Non-blocking check of the given interventions against the episode. The answer arrives
        /// only through ValidatesExistenceInterventionsByEpisodeCompleted.
        /// </summary>
        public void ValidatesExistenceInterventionsByEpisodeAsync(System.Guid PkClinicalEpisode, long[] interventions, object userState) {
            // Creates the completion delegate once per client instance so that later checks reuse
            // it.
            if ((this.ValidatesExistenceInterventionsByEpisodeOperationCompleted == null)) {
                this.ValidatesExistenceInterventionsByEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidatesExistenceInterventionsByEpisodeOperationCompleted);
            }
            // The argument order matches the synchronous method, which keeps both paths' requests
            // identical.
            this.InvokeAsync("ValidatesExistenceInterventionsByEpisode", new object[] {
                        PkClinicalEpisode,
                        interventions}, this.ValidatesExistenceInterventionsByEpisodeOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the finished intervention check to subscribers, if there are any.
        /// </summary>
        private void OnValidatesExistenceInterventionsByEpisodeOperationCompleted(object arg) {
            if ((this.ValidatesExistenceInterventionsByEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed array is not extracted here. Subscribers receive the raw results
                // together with any error and the cancel flag.
                this.ValidatesExistenceInterventionsByEpisodeCompleted(this, new ValidatesExistenceInterventionsByEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This log update is posted with its own action URI, and its only argument is an untyped
        /// DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarLogReceitasEmitidasOnAfterDelete", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLogReceitasEmitidasOnAfterDelete(System.Data.DataSet dslog) {
            // The DataSet is serialized as XML that carries its own schema, so the service can
            // read its tables without a typed contract.
            object[] results = this.Invoke("ActualizarLogReceitasEmitidasOnAfterDelete", new object[] {
                        dslog});
            // The boolean in element 0 is unboxed and returned directly to the caller.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts the log update with a null userState.
        /// </summary>
        public void ActualizarLogReceitasEmitidasOnAfterDeleteAsync(System.Data.DataSet dslog) {
            this.ActualizarLogReceitasEmitidasOnAfterDeleteAsync(dslog, null);
        }

        /// <summary>
        /// Non-blocking log update. The DataSet is serialized when the request is sent, so changing
        /// it before the call starts affects what is sent.
        /// </summary>
        public void ActualizarLogReceitasEmitidasOnAfterDeleteAsync(System.Data.DataSet dslog, object userState) {
            // The log-update completion delegate is built once and reused.
            if ((this.ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted == null)) {
                this.ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted);
            }
            // The same single DataSet argument is sent as in the synchronous path.
            this.InvokeAsync("ActualizarLogReceitasEmitidasOnAfterDelete", new object[] {
                        dslog}, this.ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ActualizarLogReceitasEmitidasOnAfterDeleteCompleted for subscribers once the log
        /// update finishes.
        /// </summary>
        private void OnActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted(object arg) {
            if ((this.ActualizarLogReceitasEmitidasOnAfterDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply stays inside the raw results array passed to the event args.
                this.ActualizarLogReceitasEmitidasOnAfterDeleteCompleted(this, new ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The planning read takes one appointment key and returns a typed planning dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanificacaoPrescricoesEnfermagemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacaoPrescricoesEnfermagemUtentes ObterDSPlanificacaoPrescricoesEnfermagemUtentes(System.Guid pkMarcacao) {
            // The single key is wrapped as the only child element of the request.
            object[] results = this.Invoke("ObterDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        pkMarcacao});
            // Element 0 is cast to the typed planning dataset. A missing dataset passes through as
            // null.
            return ((DSPlanificacaoPrescricoesEnfermagemUtentes)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ObterDSPlanificacaoPrescricoesEnfermagemUtentesAsync(System.Guid pkMarcacao) {
            this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesAsync(pkMarcacao, null);
        }

        /// <summary>
        /// Non-blocking planning read, reported through
        /// ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompleted.
        /// </summary>
        public void ObterDSPlanificacaoPrescricoesEnfermagemUtentesAsync(System.Guid pkMarcacao, object userState) {
            // The planning-read completion delegate is created on first use.
            if ((this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // Sends the same single key as the synchronous read.
            this.InvokeAsync("ObterDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        pkMarcacao}, this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }

        /// <summary>
        /// Passes the planning read's outcome on to subscribers when at least one is attached.
        /// </summary>
        private void OnObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            if ((this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompleted(this, new ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The planning save sends the typed dataset back under its own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes(DSPlanificacaoPrescricoesEnfermagemUtentes ds) {
            // The whole planning dataset goes in one request. The service replies with a single
            // value for the entire dataset, not one per row.
            object[] results = this.Invoke("ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        ds});
            // Unboxes that single boolean from element 0.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Starts the planning save with a null userState.
        /// </summary>
        public void ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesAsync(DSPlanificacaoPrescricoesEnfermagemUtentes ds) {
            this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesAsync(ds, null);
        }

        /// <summary>
        /// Non-blocking planning save. Its boolean answer is available only through the completion
        /// event.
        /// </summary>
        public void ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesAsync(DSPlanificacaoPrescricoesEnfermagemUtentes ds, object userState) {
            // Lazily binds the planning-save completion delegate.
            if ((this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // Sends the dataset exactly as the synchronous save does.
            this.InvokeAsync("ActualizarDSPlanificacaoPrescricoesEnfermagemUtentes", new object[] {
                        ds}, this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompleted with the raw
        /// outcome.
        /// </summary>
        private void OnActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompleted(this, new ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This location query takes a person key and a flag, and returns an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetAccessibleInpatientLocations", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAccessibleInpatientLocations(System.Guid pkPessoa, bool showInactiveBeds) {
            // showInactiveBeds is written as an XML boolean right after the person key, matching
            // the declared parameter order.
            object[] results = this.Invoke("GetAccessibleInpatientLocations", new object[] {
                        pkPessoa,
                        showInactiveBeds});
            // The reply is an untyped DataSet, so callers must read its tables and columns by
            // name.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetAccessibleInpatientLocationsAsync(System.Guid pkPessoa, bool showInactiveBeds) {
            this.GetAccessibleInpatientLocationsAsync(pkPessoa, showInactiveBeds, null);
        }

        /// <summary>
        /// Non-blocking location query. The DataSet reaches callers only through
        /// GetAccessibleInpatientLocationsCompleted.
        /// </summary>
        public void GetAccessibleInpatientLocationsAsync(System.Guid pkPessoa, bool showInactiveBeds, object userState) {
            // The location-query completion delegate is created once and reused.
            if ((this.GetAccessibleInpatientLocationsOperationCompleted == null)) {
                this.GetAccessibleInpatientLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccessibleInpatientLocationsOperationCompleted);
            }
            // The person key and flag are sent in the same order as in the synchronous method.
            this.InvokeAsync("GetAccessibleInpatientLocations", new object[] {
                        pkPessoa,
                        showInactiveBeds}, this.GetAccessibleInpatientLocationsOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the location query's completion to subscribers.
        /// </summary>
        private void OnGetAccessibleInpatientLocationsOperationCompleted(object arg) {
            if ((this.GetAccessibleInpatientLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccessibleInpatientLocationsCompleted(this, new GetAccessibleInpatientLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// IsNullable=true on each key means a null value is sent as an element marked xsi:nil
        /// instead of being left out. The server therefore sees all four filters explicitly, with
        /// or without values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetInpatientMap", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaInternamentos GetInpatientMap([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganicUnit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInpatientArea, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganization, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkInpatientRoom, string user) {
            // The four optional keys and the user name are packed in declaration order. A key left
            // null still takes its position in the array.
            object[] results = this.Invoke("GetInpatientMap", new object[] {
                        pkOrganicUnit,
                        pkInpatientArea,
                        pkOrganization,
                        pkInpatientRoom,
                        user});
            // Casts element 0 to the inpatient map dataset.
            return ((DSMapaInternamentos)(results[0]));
        }

        /// <summary>
        /// The Async overloads declare no element attributes of their own. Serialization still
        /// follows the nil handling on GetInpatientMap, because InvokeAsync looks that method up by
        /// name.
        /// </summary>
        public void GetInpatientMapAsync(System.Nullable<System.Guid> pkOrganicUnit, System.Nullable<System.Guid> pkInpatientArea, System.Nullable<System.Guid> pkOrganization, System.Nullable<System.Guid> pkInpatientRoom, string user) {
            this.GetInpatientMapAsync(pkOrganicUnit, pkInpatientArea, pkOrganization, pkInpatientRoom, user, null);
        }

        /// <summary>
        /// Non-blocking map request. userState is returned in the completion event.
        /// </summary>
        public void GetInpatientMapAsync(System.Nullable<System.Guid> pkOrganicUnit, System.Nullable<System.Guid> pkInpatientArea, System.Nullable<System.Guid> pkOrganization, System.Nullable<System.Guid> pkInpatientRoom, string user, object userState) {
            // The map completion delegate is built lazily once per client instance.
            if ((this.GetInpatientMapOperationCompleted == null)) {
                this.GetInpatientMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInpatientMapOperationCompleted);
            }
            // The argument array matches the synchronous map call, so the same keys are sent.
            this.InvokeAsync("GetInpatientMap", new object[] {
                        pkOrganicUnit,
                        pkInpatientArea,
                        pkOrganization,
                        pkInpatientRoom,
                        user}, this.GetInpatientMapOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetInpatientMapCompleted only when a handler is subscribed.
        /// </summary>
        private void OnGetInpatientMapOperationCompleted(object arg) {
            if ((this.GetInpatientMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInpatientMapCompleted(this, new GetInpatientMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The room query returns the same map dataset type as GetInpatientMap, but for a single
        /// room key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetInpatientRoom", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaInternamentos GetInpatientRoom(System.Guid pkRoom, string user) {
            // Sends the room key, then the user name.
            object[] results = this.Invoke("GetInpatientRoom", new object[] {
                        pkRoom,
                        user});
            // Casts element 0 to the map dataset. A null dataset is passed through as is.
            return ((DSMapaInternamentos)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetInpatientRoomAsync(System.Guid pkRoom, string user) {
            this.GetInpatientRoomAsync(pkRoom, user, null);
        }

        /// <summary>
        /// Non-blocking room query, reported through GetInpatientRoomCompleted.
        /// </summary>
        public void GetInpatientRoomAsync(System.Guid pkRoom, string user, object userState) {
            // Creates the room-query completion delegate on first use.
            if ((this.GetInpatientRoomOperationCompleted == null)) {
                this.GetInpatientRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInpatientRoomOperationCompleted);
            }
            // Sends the same two values as the synchronous room query.
            this.InvokeAsync("GetInpatientRoom", new object[] {
                        pkRoom,
                        user}, this.GetInpatientRoomOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the room query's completion to any subscribers.
        /// </summary>
        private void OnGetInpatientRoomOperationCompleted(object arg) {
            if ((this.GetInpatientRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInpatientRoomCompleted(this, new GetInpatientRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This map variant takes six filters. Unlike GetInpatientMap, its keys are non-nullable
        /// Guid values, so every filter is always sent with a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSMapaInternamentos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaInternamentos ObterDSMapaInternamentos(System.Guid pkUnidadeOrganica, System.Guid pkArea, System.Guid pkSala, System.Guid pkCama, System.Guid pkOrganizacao, string pkUtilizador) {
            // Sends the six values in this order: organic unit, area, room, bed, organization,
            // user. The server pairs them by element name taken from these parameter names.
            object[] results = this.Invoke("ObterDSMapaInternamentos", new object[] {
                        pkUnidadeOrganica,
                        pkArea,
                        pkSala,
                        pkCama,
                        pkOrganizacao,
                        pkUtilizador});
            // Returns the map dataset from element 0.
            return ((DSMapaInternamentos)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ObterDSMapaInternamentosAsync(System.Guid pkUnidadeOrganica, System.Guid pkArea, System.Guid pkSala, System.Guid pkCama, System.Guid pkOrganizacao, string pkUtilizador) {
            this.ObterDSMapaInternamentosAsync(pkUnidadeOrganica, pkArea, pkSala, pkCama, pkOrganizacao, pkUtilizador, null);
        }

        /// <summary>
        /// Non-blocking six-filter map request.
        /// </summary>
        public void ObterDSMapaInternamentosAsync(System.Guid pkUnidadeOrganica, System.Guid pkArea, System.Guid pkSala, System.Guid pkCama, System.Guid pkOrganizacao, string pkUtilizador, object userState) {
            // The completion delegate for this map variant is created once and reused.
            if ((this.ObterDSMapaInternamentosOperationCompleted == null)) {
                this.ObterDSMapaInternamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMapaInternamentosOperationCompleted);
            }
            // Keeps the same six-value order as the synchronous call.
            this.InvokeAsync("ObterDSMapaInternamentos", new object[] {
                        pkUnidadeOrganica,
                        pkArea,
                        pkSala,
                        pkCama,
                        pkOrganizacao,
                        pkUtilizador}, this.ObterDSMapaInternamentosOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ObterDSMapaInternamentosCompleted with the raw outcome when subscribed.
        /// </summary>
        private void OnObterDSMapaInternamentosOperationCompleted(object arg) {
            if ((this.ObterDSMapaInternamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMapaInternamentosCompleted(this, new ObterDSMapaInternamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOS medication query takes a patient key and an admission key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSMedicacaoSOS", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicacaoSOS ObterDSMedicacaoSOS(System.Guid pk_utente, System.Guid pk_internamento) {
            // The two keys are wrapped as child elements named after the underscore-style
            // parameter names.
            object[] results = this.Invoke("ObterDSMedicacaoSOS", new object[] {
                        pk_utente,
                        pk_internamento});
            // Casts element 0 to the SOS medication dataset.
            return ((DSMedicacaoSOS)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ObterDSMedicacaoSOSAsync(System.Guid pk_utente, System.Guid pk_internamento) {
            this.ObterDSMedicacaoSOSAsync(pk_utente, pk_internamento, null);
        }

        /// <summary>
        /// Non-blocking SOS medication query, answered through ObterDSMedicacaoSOSCompleted.
        /// </summary>
        public void ObterDSMedicacaoSOSAsync(System.Guid pk_utente, System.Guid pk_internamento, object userState) {
            // Lazily binds the SOS completion delegate.
            if ((this.ObterDSMedicacaoSOSOperationCompleted == null)) {
                this.ObterDSMedicacaoSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMedicacaoSOSOperationCompleted);
            }
            // Sends the same two keys as the synchronous query.
            this.InvokeAsync("ObterDSMedicacaoSOS", new object[] {
                        pk_utente,
                        pk_internamento}, this.ObterDSMedicacaoSOSOperationCompleted, userState);
        }

        /// <summary>
        /// Passes the SOS query result on to subscribers, if there are any.
        /// </summary>
        private void OnObterDSMedicacaoSOSOperationCompleted(object arg) {
            if ((this.ObterDSMedicacaoSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMedicacaoSOSCompleted(this, new ObterDSMedicacaoSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The consumed-products operation takes fourteen inputs and returns a boolean plus an out
        /// array of keys. Only pkContacto is marked nillable, so a null contact is sent as xsi:nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarProdutosConsumidos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdicionarProdutosConsumidos(DSProdutosConsumidos ds, System.Guid pk_pessoa, int pk_local, System.Guid pk_cirurgia, System.Guid pk_organizacao, string utilizadorIns, System.DateTime dataIns, System.Guid pkLocalRealizacao, int pk_entidade, System.Guid pk_plano_saude_utente, bool utentePagaTudo, bool atualizarConsumosAtovalraLios, System.Guid PkUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkContacto, out System.Guid[] PksConsumos) {
            // The fourteen inputs are packed in declaration order. The out parameter is not sent,
            // because it travels only in the reply.
            object[] results = this.Invoke("AdicionarProdutosConsumidos", new object[] {
                        ds,
                        pk_pessoa,
                        pk_local,
                        pk_cirurgia,
                        pk_organizacao,
                        utilizadorIns,
                        dataIns,
                        pkLocalRealizacao,
                        pk_entidade,
                        pk_plano_saude_utente,
                        utentePagaTudo,
                        atualizarConsumosAtovalraLios,
                        PkUtente,
                        pkContacto});
            // Out values follow the return value in the result array, so element 1 is the only out
            // value. It is assigned before returning because C# requires every out parameter to be
            // set.
            PksConsumos = ((System.Guid[])(results[1]));
            // The boolean return is unboxed from element 0 after the out array has been filled.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The Async overloads have no out parameter. The keys returned by the server reach
        /// subscribers only inside the completion event's results array.
        /// </summary>
        public void AdicionarProdutosConsumidosAsync(DSProdutosConsumidos ds, System.Guid pk_pessoa, int pk_local, System.Guid pk_cirurgia, System.Guid pk_organizacao, string utilizadorIns, System.DateTime dataIns, System.Guid pkLocalRealizacao, int pk_entidade, System.Guid pk_plano_saude_utente, bool utentePagaTudo, bool atualizarConsumosAtovalraLios, System.Guid PkUtente, System.Nullable<System.Guid> pkContacto) {
            this.AdicionarProdutosConsumidosAsync(ds, pk_pessoa, pk_local, pk_cirurgia, pk_organizacao, utilizadorIns, dataIns, pkLocalRealizacao, pk_entidade, pk_plano_saude_utente, utentePagaTudo, atualizarConsumosAtovalraLios, PkUtente, pkContacto, null);
        }

        /// <summary>
        /// Non-blocking consumed-products call. userState is attached so the reply can be matched
        /// to this request.
        /// </summary>
        public void AdicionarProdutosConsumidosAsync(DSProdutosConsumidos ds, System.Guid pk_pessoa, int pk_local, System.Guid pk_cirurgia, System.Guid pk_organizacao, string utilizadorIns, System.DateTime dataIns, System.Guid pkLocalRealizacao, int pk_entidade, System.Guid pk_plano_saude_utente, bool utentePagaTudo, bool atualizarConsumosAtovalraLios, System.Guid PkUtente, System.Nullable<System.Guid> pkContacto, object userState) {
            // The completion delegate is bound on the first asynchronous call and reused by later
            // calls on this instance.
            if ((this.AdicionarProdutosConsumidosOperationCompleted == null)) {
                this.AdicionarProdutosConsumidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarProdutosConsumidosOperationCompleted);
            }
            // The fourteen inputs mirror the synchronous call. The nil handling for pkContacto
            // comes from the attribute on the synchronous method, because InvokeAsync looks that
            // method up by name.
            this.InvokeAsync("AdicionarProdutosConsumidos", new object[] {
                        ds,
                        pk_pessoa,
                        pk_local,
                        pk_cirurgia,
                        pk_organizacao,
                        utilizadorIns,
                        dataIns,
                        pkLocalRealizacao,
                        pk_entidade,
                        pk_plano_saude_utente,
                        utentePagaTudo,
                        atualizarConsumosAtovalraLios,
                        PkUtente,
                        pkContacto}, this.AdicionarProdutosConsumidosOperationCompleted, userState);
        }
    }
}
