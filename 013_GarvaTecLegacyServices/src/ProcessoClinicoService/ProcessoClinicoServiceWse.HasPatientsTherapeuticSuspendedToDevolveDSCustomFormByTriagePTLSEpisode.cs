/*
 * Exposes operations of one SOAP service as client methods, all built the same way. A blocking
 * method packs its arguments into an object array, calls Invoke with the operation name and casts
 * slots of the returned array to the declared types. An asynchronous pair hands the same array to
 * InvokeAsync together with a completion callback and a caller-supplied state. Each callback
 * delegate lives in a per-operation field that is created on the first asynchronous call and
 * reused afterwards. The matching On...OperationCompleted method then raises that operation's
 * Completed event, which is the only way asynchronous results reach callers.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so concurrent calls started this way
        /// cannot be told apart by UserState when their completion events fire.
        /// </summary>
        public void EpisodeInternalPrescriptionUpdateAsync(System.Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged) {
            this.EpisodeInternalPrescriptionUpdateAsync(episodeId, nursingPrescriptionDomainEnum, prescriptionChanged, null);
        }
        
        /// <summary>
        /// Returns at once; whether the update succeeded, failed or was cancelled is reported later
        /// through EpisodeInternalPrescriptionUpdateCompleted, not by a return value or exception
        /// here.
        /// </summary>
        public void EpisodeInternalPrescriptionUpdateAsync(System.Guid episodeId, NursingPrescriptionDomainEnum nursingPrescriptionDomainEnum, bool prescriptionChanged, object userState) {
            // The delegate is built only while the field is still null and then cached, so every
            // later asynchronous call reuses the same delegate instead of allocating a new one.
            if ((this.EpisodeInternalPrescriptionUpdateOperationCompleted == null)) {
                this.EpisodeInternalPrescriptionUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEpisodeInternalPrescriptionUpdateOperationCompleted);
            }
            // The argument array is positional and must follow the order episodeId,
            // nursingPrescriptionDomainEnum, prescriptionChanged; the enum and bool are boxed into
            // object slots.
            this.InvokeAsync("EpisodeInternalPrescriptionUpdate", new object[] {
                        episodeId,
                        nursingPrescriptionDomainEnum,
                        prescriptionChanged}, this.EpisodeInternalPrescriptionUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends. If no handler is attached, the outcome is dropped,
        /// including any error. The operation returns nothing, so only Error, Cancelled and
        /// UserState are forwarded, in a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnEpisodeInternalPrescriptionUpdateOperationCompleted(object arg) {
            if ((this.EpisodeInternalPrescriptionUpdateCompleted != null)) {
                // The callback receives its state as object, so it is cast back to
                // InvokeCompletedEventArgs to reach Error, Cancelled, UserState and Results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EpisodeInternalPrescriptionUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the first argument is the SOAPAction value, and
        /// request and response bodies are wrapped in elements named after the operation within the
        /// given namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/HasPatientsTherapeuticSuspended", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UtenteTerapeuticaSuspensa[] HasPatientsTherapeuticSuspended(TherapeuticChanges[] patientTherapeuticChanges) {
            // The array is wrapped in a new object[] on purpose. Reference-type arrays convert to
            // object[], so passing it bare would spread its elements into separate parameters
            // instead of sending one argument.
            object[] results = this.Invoke("HasPatientsTherapeuticSuspended", new object[] {
                        patientTherapeuticChanges});
            // Slot 0 of the reply holds the return value; a null there casts to a null array
            // rather than throwing, so callers must handle null as well as an empty array.
            return ((UtenteTerapeuticaSuspensa[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same query without blocking, with a null userState; the array comes back
        /// through HasPatientsTherapeuticSuspendedCompleted.
        /// </summary>
        public void HasPatientsTherapeuticSuspendedAsync(TherapeuticChanges[] patientTherapeuticChanges) {
            this.HasPatientsTherapeuticSuspendedAsync(patientTherapeuticChanges, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other asynchronous methods. The argument array is
        /// wrapped for the same reason as in the blocking call, so the service sees one array
        /// parameter.
        /// </summary>
        public void HasPatientsTherapeuticSuspendedAsync(TherapeuticChanges[] patientTherapeuticChanges, object userState) {
            if ((this.HasPatientsTherapeuticSuspendedOperationCompleted == null)) {
                this.HasPatientsTherapeuticSuspendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasPatientsTherapeuticSuspendedOperationCompleted);
            }
            this.InvokeAsync("HasPatientsTherapeuticSuspended", new object[] {
                        patientTherapeuticChanges}, this.HasPatientsTherapeuticSuspendedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this forwards invokeArgs.Results so that
        /// HasPatientsTherapeuticSuspendedCompletedEventArgs can expose the returned array to the
        /// handler.
        /// </summary>
        private void OnHasPatientsTherapeuticSuspendedOperationCompleted(object arg) {
            if ((this.HasPatientsTherapeuticSuspendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasPatientsTherapeuticSuspendedCompleted(this, new HasPatientsTherapeuticSuspendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two out parameters are not sent; under the wrapped style they come back as extra
        /// elements of the response and land in the results array after the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/LoadInternalTherapeuticChanges", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SuspendedNursingPrescription[] LoadInternalTherapeuticChanges(TherapeuticChanges therapeuticChanges, out string lastAcknowledgedUser, out System.DateTime lastAcknowledgeDate) {
            // Only therapeuticChanges is packed into the request, because out parameters carry no
            // input value.
            object[] results = this.Invoke("LoadInternalTherapeuticChanges", new object[] {
                        therapeuticChanges});
            // Reply layout is return value first, then out parameters in declaration order. For a
            // three-element reply {list, name, timestamp}, lastAcknowledgedUser takes results[1]
            // and lastAcknowledgeDate takes results[2].
            lastAcknowledgedUser = ((string)(results[1]));
            // DateTime is a value type, so this unboxing cast needs slot 2 to hold a boxed
            // DateTime; a null there throws NullReferenceException, whereas the string and array
            // slots simply yield null.
            lastAcknowledgeDate = ((System.DateTime)(results[2]));
            // Both out parameters are assigned before the return, as C# requires every out
            // parameter to be set on each normal exit.
            return ((SuspendedNursingPrescription[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with a null userState. Out parameters cannot be used asynchronously,
        /// so their values arrive inside the completion event's results instead.
        /// </summary>
        public void LoadInternalTherapeuticChangesAsync(TherapeuticChanges therapeuticChanges) {
            this.LoadInternalTherapeuticChangesAsync(therapeuticChanges, null);
        }
        
        /// <summary>
        /// Same pattern as the other asynchronous starters; only therapeuticChanges is sent,
        /// matching the blocking call.
        /// </summary>
        public void LoadInternalTherapeuticChangesAsync(TherapeuticChanges therapeuticChanges, object userState) {
            if ((this.LoadInternalTherapeuticChangesOperationCompleted == null)) {
                this.LoadInternalTherapeuticChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadInternalTherapeuticChangesOperationCompleted);
            }
            this.InvokeAsync("LoadInternalTherapeuticChanges", new object[] {
                        therapeuticChanges}, this.LoadInternalTherapeuticChangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The whole Results array is handed to LoadInternalTherapeuticChangesCompletedEventArgs,
        /// so slots 1 and 2, the user and date that the blocking call returns as out parameters,
        /// travel with it.
        /// </summary>
        private void OnLoadInternalTherapeuticChangesOperationCompleted(object arg) {
            if ((this.LoadInternalTherapeuticChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadInternalTherapeuticChangesCompleted(this, new LoadInternalTherapeuticChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared void, so the response carries no return element that a caller needs to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ManageInternalTherapeuticChanges", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ManageInternalTherapeuticChanges(SuspendedNursingPrescriptionAcknowledgement[] prescriptionsList) {
            // Invoke still returns an array here, but it is discarded because the operation yields
            // no value; a failure is the only outcome the caller can observe.
            this.Invoke("ManageInternalTherapeuticChanges", new object[] {
                        prescriptionsList});
        }
        
        /// <summary>
        /// Null-userState overload of the asynchronous acknowledgement call.
        /// </summary>
        public void ManageInternalTherapeuticChangesAsync(SuspendedNursingPrescriptionAcknowledgement[] prescriptionsList) {
            this.ManageInternalTherapeuticChangesAsync(prescriptionsList, null);
        }
        
        /// <summary>
        /// The list is wrapped in its own object[] so the whole array is sent as the single
        /// prescriptionsList parameter.
        /// </summary>
        public void ManageInternalTherapeuticChangesAsync(SuspendedNursingPrescriptionAcknowledgement[] prescriptionsList, object userState) {
            if ((this.ManageInternalTherapeuticChangesOperationCompleted == null)) {
                this.ManageInternalTherapeuticChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageInternalTherapeuticChangesOperationCompleted);
            }
            this.InvokeAsync("ManageInternalTherapeuticChanges", new object[] {
                        prescriptionsList}, this.ManageInternalTherapeuticChangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other void operation, no Results are forwarded; handlers should inspect
        /// Error and Cancelled to learn whether the list was accepted.
        /// </summary>
        private void OnManageInternalTherapeuticChangesOperationCompleted(object arg) {
            if ((this.ManageInternalTherapeuticChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageInternalTherapeuticChangesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same element type as LoadInternalTherapeuticChanges, but is keyed by one
        /// prescription Guid and has no out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPrescriptionSuspensions", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SuspendedNursingPrescription[] GetPrescriptionSuspensions(System.Guid pkPrescription) {
            // The Guid is boxed into the argument array and sent as is; no check is made on its
            // value before the request.
            object[] results = this.Invoke("GetPrescriptionSuspensions", new object[] {
                        pkPrescription});
            // A null slot 0 casts to a null array, so a reply with no suspensions may arrive as
            // null rather than as an empty array.
            return ((SuspendedNursingPrescription[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload; results come through GetPrescriptionSuspensionsCompleted.
        /// </summary>
        public void GetPrescriptionSuspensionsAsync(System.Guid pkPrescription) {
            this.GetPrescriptionSuspensionsAsync(pkPrescription, null);
        }
        
        /// <summary>
        /// Builds the cached callback on first use, then queues the request with pkPrescription as
        /// the only argument.
        /// </summary>
        public void GetPrescriptionSuspensionsAsync(System.Guid pkPrescription, object userState) {
            if ((this.GetPrescriptionSuspensionsOperationCompleted == null)) {
                this.GetPrescriptionSuspensionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionSuspensionsOperationCompleted);
            }
            this.InvokeAsync("GetPrescriptionSuspensions", new object[] {
                        pkPrescription}, this.GetPrescriptionSuspensionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through so GetPrescriptionSuspensionsCompletedEventArgs can expose the
        /// array; Error is also forwarded, and reading a result after a failure depends on that
        /// args type.
        /// </summary>
        private void OnGetPrescriptionSuspensionsOperationCompleted(object arg) {
            if ((this.GetPrescriptionSuspensionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrescriptionSuspensionsCompleted(this, new GetPrescriptionSuspensionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DSOpcoesMapaUtentes instance deserialized from the response;
        /// ActualizarDSOpcoesMapaUtentes sends the same type back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSOpcoesMapaUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSOpcoesMapaUtentes ObterDSOpcoesMapaUtentes(System.Guid PkOrganizacao, System.Guid PkUtilizador, int Mapa_lista_utentes) {
            // Both Guid parameters share a type, so swapping PkOrganizacao and PkUtilizador would
            // still compile but send each value under the other's name; the order must follow the
            // signature.
            object[] results = this.Invoke("ObterDSOpcoesMapaUtentes", new object[] {
                        PkOrganizacao,
                        PkUtilizador,
                        Mapa_lista_utentes});
            // The cast is a reference conversion, so a null response element yields null instead
            // of an exception.
            return ((DSOpcoesMapaUtentes)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that forwards all three arguments unchanged.
        /// </summary>
        public void ObterDSOpcoesMapaUtentesAsync(System.Guid PkOrganizacao, System.Guid PkUtilizador, int Mapa_lista_utentes) {
            this.ObterDSOpcoesMapaUtentesAsync(PkOrganizacao, PkUtilizador, Mapa_lista_utentes, null);
        }
        
        /// <summary>
        /// Same three-slot argument order as the blocking call; the int is boxed into the array.
        /// </summary>
        public void ObterDSOpcoesMapaUtentesAsync(System.Guid PkOrganizacao, System.Guid PkUtilizador, int Mapa_lista_utentes, object userState) {
            if ((this.ObterDSOpcoesMapaUtentesOperationCompleted == null)) {
                this.ObterDSOpcoesMapaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSOpcoesMapaUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSOpcoesMapaUtentes", new object[] {
                        PkOrganizacao,
                        PkUtilizador,
                        Mapa_lista_utentes}, this.ObterDSOpcoesMapaUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSOpcoesMapaUtentesCompleted only when a handler is attached; otherwise the
        /// returned data set is discarded.
        /// </summary>
        private void OnObterDSOpcoesMapaUtentesOperationCompleted(object arg) {
            if ((this.ObterDSOpcoesMapaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSOpcoesMapaUtentesCompleted(this, new ObterDSOpcoesMapaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DSOpcoesMapaUtentes and receives an int; what that count or code means is
        /// decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSOpcoesMapaUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSOpcoesMapaUtentes(DSOpcoesMapaUtentes ds) {
            object[] results = this.Invoke("ActualizarDSOpcoesMapaUtentes", new object[] {
                        ds});
            // int is a value type, so this unboxing cast needs slot 0 to hold a boxed int; a null
            // there throws NullReferenceException and any other boxed type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the asynchronous save.
        /// </summary>
        public void ActualizarDSOpcoesMapaUtentesAsync(DSOpcoesMapaUtentes ds) {
            this.ActualizarDSOpcoesMapaUtentesAsync(ds, null);
        }
        
        /// <summary>
        /// The data set goes as one argument; the int result arrives later through
        /// ActualizarDSOpcoesMapaUtentesCompletedEventArgs.
        /// </summary>
        public void ActualizarDSOpcoesMapaUtentesAsync(DSOpcoesMapaUtentes ds, object userState) {
            if ((this.ActualizarDSOpcoesMapaUtentesOperationCompleted == null)) {
                this.ActualizarDSOpcoesMapaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSOpcoesMapaUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSOpcoesMapaUtentes", new object[] {
                        ds}, this.ActualizarDSOpcoesMapaUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results so the handler can read the int the blocking method would have returned.
        /// </summary>
        private void OnActualizarDSOpcoesMapaUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSOpcoesMapaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSOpcoesMapaUtentesCompleted(this, new ActualizarDSOpcoesMapaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Guid and returns one Guid, unlike DevolveInternamentoUtente, which also takes
        /// a DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveInternamentoAtivoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveInternamentoAtivoUtente(System.Guid PkUtente) {
            // A single boxed Guid is sent; nothing checks it before the request is made.
            object[] results = this.Invoke("DevolveInternamentoAtivoUtente", new object[] {
                        PkUtente});
            // Guid is a value type, so slot 0 must hold a boxed Guid; a null there throws instead
            // of yielding a default Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void DevolveInternamentoAtivoUtenteAsync(System.Guid PkUtente) {
            this.DevolveInternamentoAtivoUtenteAsync(PkUtente, null);
        }
        
        /// <summary>
        /// Queues the request with PkUtente only; the Guid result is carried by
        /// DevolveInternamentoAtivoUtenteCompletedEventArgs.
        /// </summary>
        public void DevolveInternamentoAtivoUtenteAsync(System.Guid PkUtente, object userState) {
            if ((this.DevolveInternamentoAtivoUtenteOperationCompleted == null)) {
                this.DevolveInternamentoAtivoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInternamentoAtivoUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveInternamentoAtivoUtente", new object[] {
                        PkUtente}, this.DevolveInternamentoAtivoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the handler can read the returned Guid once Error is known to be
        /// null.
        /// </summary>
        private void OnDevolveInternamentoAtivoUtenteOperationCompleted(object arg) {
            if ((this.DevolveInternamentoAtivoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveInternamentoAtivoUtenteCompleted(this, new DevolveInternamentoAtivoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same return type as DevolveInternamentoAtivoUtente, with an extra DateTime argument sent
        /// along with the Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveInternamentoUtente(System.Guid PkUtente, System.DateTime data) {
            // Positional order PkUtente then data; the DateTime is serialized with its Kind, so a
            // local or UTC value may reach the service differently.
            object[] results = this.Invoke("DevolveInternamentoUtente", new object[] {
                        PkUtente,
                        data});
            // Same unboxing rule as DevolveInternamentoAtivoUtente: a null slot 0 throws rather
            // than producing a Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that keeps the argument order.
        /// </summary>
        public void DevolveInternamentoUtenteAsync(System.Guid PkUtente, System.DateTime data) {
            this.DevolveInternamentoUtenteAsync(PkUtente, data, null);
        }
        
        /// <summary>
        /// Queues the request with both arguments in signature order; the result comes back through
        /// DevolveInternamentoUtenteCompleted.
        /// </summary>
        public void DevolveInternamentoUtenteAsync(System.Guid PkUtente, System.DateTime data, object userState) {
            if ((this.DevolveInternamentoUtenteOperationCompleted == null)) {
                this.DevolveInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveInternamentoUtente", new object[] {
                        PkUtente,
                        data}, this.DevolveInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed args wrap Results so the Guid can be read by the handler.
        /// </summary>
        private void OnDevolveInternamentoUtenteOperationCompleted(object arg) {
            if ((this.DevolveInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveInternamentoUtenteCompleted(this, new DevolveInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Loads a DSGuiasTransporte; ActualizarDSGuiasTransporte accepts the same type back
        /// together with a separate log DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSGuiasTransporte", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGuiasTransporte ObterDSGuiasTransporte(System.Guid PkUtente, System.Guid PkPessoa, bool carregaTabelasLocais) {
            // Two Guids then a bool, in signature order; PkUtente and PkPessoa share a type, so
            // the compiler cannot catch them being swapped.
            object[] results = this.Invoke("ObterDSGuiasTransporte", new object[] {
                        PkUtente,
                        PkPessoa,
                        carregaTabelasLocais});
            // Reference cast, so a null response element yields null.
            return ((DSGuiasTransporte)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload forwarding all three values.
        /// </summary>
        public void ObterDSGuiasTransporteAsync(System.Guid PkUtente, System.Guid PkPessoa, bool carregaTabelasLocais) {
            this.ObterDSGuiasTransporteAsync(PkUtente, PkPessoa, carregaTabelasLocais, null);
        }
        
        /// <summary>
        /// Same three-slot array as the blocking call, queued with the cached callback.
        /// </summary>
        public void ObterDSGuiasTransporteAsync(System.Guid PkUtente, System.Guid PkPessoa, bool carregaTabelasLocais, object userState) {
            if ((this.ObterDSGuiasTransporteOperationCompleted == null)) {
                this.ObterDSGuiasTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSGuiasTransporteOperationCompleted);
            }
            this.InvokeAsync("ObterDSGuiasTransporte", new object[] {
                        PkUtente,
                        PkPessoa,
                        carregaTabelasLocais}, this.ObterDSGuiasTransporteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so ObterDSGuiasTransporteCompletedEventArgs can hand the data set to
        /// the handler.
        /// </summary>
        private void OnObterDSGuiasTransporteOperationCompleted(object arg) {
            if ((this.ObterDSGuiasTransporteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSGuiasTransporteCompleted(this, new ObterDSGuiasTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two data sets, the typed DSGuiasTransporte and a plain System.Data.DataSet, and
        /// returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSGuiasTransporte", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSGuiasTransporte(DSGuiasTransporte ds, System.Data.DataSet dsLog) {
            // Both data sets go in one request, in the order ds then dsLog; a null in either slot
            // is still sent as an argument.
            object[] results = this.Invoke("ActualizarDSGuiasTransporte", new object[] {
                        ds,
                        dsLog});
            // Unboxing to int needs a boxed int in slot 0, otherwise it throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the asynchronous save.
        /// </summary>
        public void ActualizarDSGuiasTransporteAsync(DSGuiasTransporte ds, System.Data.DataSet dsLog) {
            this.ActualizarDSGuiasTransporteAsync(ds, dsLog, null);
        }
        
        /// <summary>
        /// Queues both data sets in signature order; the int result comes through
        /// ActualizarDSGuiasTransporteCompleted.
        /// </summary>
        public void ActualizarDSGuiasTransporteAsync(DSGuiasTransporte ds, System.Data.DataSet dsLog, object userState) {
            if ((this.ActualizarDSGuiasTransporteOperationCompleted == null)) {
                this.ActualizarDSGuiasTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSGuiasTransporteOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSGuiasTransporte", new object[] {
                        ds,
                        dsLog}, this.ActualizarDSGuiasTransporteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the handler can read the int, after checking Error and Cancelled.
        /// </summary>
        private void OnActualizarDSGuiasTransporteOperationCompleted(object arg) {
            if ((this.ActualizarDSGuiasTransporteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSGuiasTransporteCompleted(this, new ActualizarDSGuiasTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a ValidacaoApagarFormulario built from the response for one form key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ValidaFormularioParaApagar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidacaoApagarFormulario ValidaFormularioParaApagar(System.Guid PkForm) {
            // One boxed Guid is sent; the reply's slot 0 is cast by reference, so a missing result
            // becomes null.
            object[] results = this.Invoke("ValidaFormularioParaApagar", new object[] {
                        PkForm});
            return ((ValidacaoApagarFormulario)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ValidaFormularioParaApagarAsync(System.Guid PkForm) {
            this.ValidaFormularioParaApagarAsync(PkForm, null);
        }
        
        /// <summary>
        /// Queues the request with PkForm only, using the cached callback.
        /// </summary>
        public void ValidaFormularioParaApagarAsync(System.Guid PkForm, object userState) {
            if ((this.ValidaFormularioParaApagarOperationCompleted == null)) {
                this.ValidaFormularioParaApagarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaFormularioParaApagarOperationCompleted);
            }
            this.InvokeAsync("ValidaFormularioParaApagar", new object[] {
                        PkForm}, this.ValidaFormularioParaApagarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in ValidaFormularioParaApagarCompletedEventArgs for the handler.
        /// </summary>
        private void OnValidaFormularioParaApagarOperationCompleted(object arg) {
            if ((this.ValidaFormularioParaApagarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaFormularioParaApagarCompleted(this, new ValidaFormularioParaApagarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of three operations that return DevolveDSCustomFormResponse. This one is keyed by
        /// the int pkSoap, and btgDetail is sent last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormBySoap", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormBySoap(System.Guid pkTipoFormulario, System.Guid pkUser, int pkSoap, BreakTheGlassAccessDetail btgDetail) {
            // Argument order is pkTipoFormulario, pkUser, pkSoap, btgDetail. The two Guids share a
            // type, so swapping them would compile but send the wrong values.
            object[] results = this.Invoke("DevolveDSCustomFormBySoap", new object[] {
                        pkTipoFormulario,
                        pkUser,
                        pkSoap,
                        btgDetail});
            // Reference cast of slot 0; a null reply yields a null response object.
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload forwarding all four arguments.
        /// </summary>
        public void DevolveDSCustomFormBySoapAsync(System.Guid pkTipoFormulario, System.Guid pkUser, int pkSoap, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDSCustomFormBySoapAsync(pkTipoFormulario, pkUser, pkSoap, btgDetail, null);
        }
        
        /// <summary>
        /// Same four-slot positional array as the blocking call, with btgDetail passed through
        /// unchanged.
        /// </summary>
        public void DevolveDSCustomFormBySoapAsync(System.Guid pkTipoFormulario, System.Guid pkUser, int pkSoap, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDSCustomFormBySoapOperationCompleted == null)) {
                this.DevolveDSCustomFormBySoapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormBySoapOperationCompleted);
            }
            this.InvokeAsync("DevolveDSCustomFormBySoap", new object[] {
                        pkTipoFormulario,
                        pkUser,
                        pkSoap,
                        btgDetail}, this.DevolveDSCustomFormBySoapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to DevolveDSCustomFormBySoapCompletedEventArgs so the handler can reach
        /// the response.
        /// </summary>
        private void OnDevolveDSCustomFormBySoapOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormBySoapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSCustomFormBySoapCompleted(this, new DevolveDSCustomFormBySoapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike DevolveDSCustomFormBySoap, pkUtente comes first and pkTipoFormulario second, and
        /// four of the five parameters are Guids, so their order has to be matched with care.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormByPlanificacaoEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormByPlanificacaoEnfermagem(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkPlanificacaoEnf, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            // Five slots: pkUtente, pkTipoFormulario, pkPlanificacaoEnf, pkUser, btgDetail. Only
            // btgDetail has a distinct type, so the compiler cannot catch the four Guids being
            // reordered.
            object[] results = this.Invoke("DevolveDSCustomFormByPlanificacaoEnfermagem", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkPlanificacaoEnf,
                        pkUser,
                        btgDetail});
            // Same response type and null behaviour as the other DevolveDSCustomForm calls.
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload keeping the five-argument order.
        /// </summary>
        public void DevolveDSCustomFormByPlanificacaoEnfermagemAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkPlanificacaoEnf, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDSCustomFormByPlanificacaoEnfermagemAsync(pkUtente, pkTipoFormulario, pkPlanificacaoEnf, pkUser, btgDetail, null);
        }
        
        /// <summary>
        /// Queues the five arguments in signature order with the cached callback.
        /// </summary>
        public void DevolveDSCustomFormByPlanificacaoEnfermagemAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkPlanificacaoEnf, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted == null)) {
                this.DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted);
            }
            this.InvokeAsync("DevolveDSCustomFormByPlanificacaoEnfermagem", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkPlanificacaoEnf,
                        pkUser,
                        btgDetail}, this.DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results through DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventArgs.
        /// </summary>
        private void OnDevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormByPlanificacaoEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSCustomFormByPlanificacaoEnfermagemCompleted(this, new DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter layout as DevolveDSCustomFormByPlanificacaoEnfermagem, except that the
        /// third key is the int pkEpisode rather than a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormByTriagePTLSEpisode", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormByTriagePTLSEpisode(System.Guid pkUtente, System.Guid pkTipoFormulario, int pkEpisode, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            // Order is pkUtente, pkTipoFormulario, pkEpisode, pkUser, btgDetail; the int in the
            // third slot is boxed along with the rest.
            object[] results = this.Invoke("DevolveDSCustomFormByTriagePTLSEpisode", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkEpisode,
                        pkUser,
                        btgDetail});
            // Reference cast of slot 0 to the shared response type; a null reply yields null.
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that forwards the five arguments unchanged.
        /// </summary>
        public void DevolveDSCustomFormByTriagePTLSEpisodeAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, int pkEpisode, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDSCustomFormByTriagePTLSEpisodeAsync(pkUtente, pkTipoFormulario, pkEpisode, pkUser, btgDetail, null);
        }
        
        /// <summary>
        /// Asynchronous start; the outcome is delivered through the callback held in
        /// DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted.
        /// </summary>
        public void DevolveDSCustomFormByTriagePTLSEpisodeAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, int pkEpisode, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate is created only on the first asynchronous call and reused for later
            // ones, as with every other operation here.
            if ((this.DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted == null)) {
                this.DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted);
            }
            // Same five-slot positional array as the blocking call, queued with the cached
            // callback and the caller's userState.
            this.InvokeAsync("DevolveDSCustomFormByTriagePTLSEpisode", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkEpisode,
                        pkUser,
                        btgDetail}, this.DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted, userState);
        }
    }
}
