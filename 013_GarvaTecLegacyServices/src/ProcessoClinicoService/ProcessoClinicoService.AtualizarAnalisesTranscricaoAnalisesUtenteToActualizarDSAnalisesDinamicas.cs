#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the SOAP action header value and document/literal wrapped style. The request body
        /// is one element named after the operation in the request namespace, with one child
        /// element per parameter in declaration order. The reply is read from the response
        /// namespace. These strings must match the server's contract exactly, or the call is
        /// rejected or its result cannot be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarAnalisesTranscricaoAnalisesUte" +
            "nte", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarAnalisesTranscricaoAnalisesUtente(ref DSHistoricoRequisicoes ds) {
            // Invoke serializes the data set, posts the request synchronously and blocks until the
            // reply arrives. It throws on a SOAP fault or a transport error. In that case the next
            // line never runs and the caller's ds keeps its original reference.
            object[] results = this.Invoke("AtualizarAnalisesTranscricaoAnalisesUtente", new object[] {
                        ds});
            // The operation returns nothing, but ds is passed by ref, so the server's version of
            // the data set comes back as the only element of results. The caller's variable is
            // reassigned to that newly deserialized object. Any other reference to the instance
            // passed in still sees the data as it was before the call.
            ds = ((DSHistoricoRequisicoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. Unlike the blocking version, this cannot write the
        /// updated data set back into the argument. The server's copy reaches the caller only
        /// through the Results handed to the completion event's arguments.
        /// </summary>
        public void AtualizarAnalisesTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds) {
            this.AtualizarAnalisesTranscricaoAnalisesUtenteAsync(ds, null);
        }
        
        public void AtualizarAnalisesTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds, object userState) {
            // The callback delegate is built on the first asynchronous call for this operation on
            // this client instance and is reused by every later call. It always targets the
            // private completion handler below.
            if ((this.AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted == null)) {
                this.AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, it posts the callback with an
            // InvokeCompletedEventArgs through the synchronization context captured when the call
            // began, so in a UI application the handler runs on the thread that started the call.
            // userState is carried through unchanged so callers can tell concurrent calls apart.
            this.InvokeAsync("AtualizarAnalisesTranscricaoAnalisesUtente", new object[] {
                        ds}, this.AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the call succeeds, fails or is cancelled. If no handler is attached to the
        /// Completed event, the returned data and any error are dropped without notice.
        /// </summary>
        private void OnAtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted(object arg) {
            if ((this.AtualizarAnalisesTranscricaoAnalisesUtenteCompleted != null)) {
                // The callback's argument is the InvokeCompletedEventArgs that InvokeAsync
                // supplies, so this cast matches the registration made above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are into the typed
                // event arguments. A failed call therefore still raises the event, with Error set
                // instead of an exception being thrown here.
                this.AtualizarAnalisesTranscricaoAnalisesUtenteCompleted(this, new AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split over two string literals that join into one constant. Any edit
        /// must keep the joined text identical to the server's action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastClinicalParameterResultsForPresc" +
            "riptionRecharacterization", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalParameterResult[] GetLastClinicalParameterResultsForPrescriptionRecharacterization(System.Guid pkPatient, System.Guid pkInpatientEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> numberLastResults, CaracterizacaoProduto[] products) {
            // Arguments go out in this order, one child element each. numberLastResults is marked
            // IsNullable, so a null value is sent as an element flagged xsi:nil="true" rather than
            // left out. For example, null gives a nil element and 5 gives a numberLastResults
            // element containing 5.
            object[] results = this.Invoke("GetLastClinicalParameterResultsForPrescriptionRecharacterization", new object[] {
                        pkPatient,
                        pkInpatientEpisode,
                        numberLastResults,
                        products});
            // results[0] holds the deserialized return value. A null element casts to a null array
            // rather than an empty one, so callers that iterate the result should check for null
            // first.
            return ((ClinicalParameterResult[])(results[0]));
        }
        
        /// <summary>
        /// Uses the default null user state. The result is delivered only through
        /// GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted.
        /// </summary>
        public void GetLastClinicalParameterResultsForPrescriptionRecharacterizationAsync(System.Guid pkPatient, System.Guid pkInpatientEpisode, System.Nullable<int> numberLastResults, CaracterizacaoProduto[] products) {
            this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationAsync(pkPatient, pkInpatientEpisode, numberLastResults, products, null);
        }
        
        /// <summary>
        /// The same four arguments as the blocking call, in the same order. The extra userState is
        /// handed back in the completion event to identify this call.
        /// </summary>
        public void GetLastClinicalParameterResultsForPrescriptionRecharacterizationAsync(System.Guid pkPatient, System.Guid pkInpatientEpisode, System.Nullable<int> numberLastResults, CaracterizacaoProduto[] products, object userState) {
            // Created lazily and cached in the field, so repeated asynchronous calls reuse one
            // delegate that points at the handler below.
            if ((this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted == null)) {
                this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted);
            }
            this.InvokeAsync("GetLastClinicalParameterResultsForPrescriptionRecharacterization", new object[] {
                        pkPatient,
                        pkInpatientEpisode,
                        numberLastResults,
                        products}, this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion data into this operation's typed event arguments. If
        /// no subscriber exists, nothing is raised and the result is discarded.
        /// </summary>
        private void OnGetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted(object arg) {
            if ((this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted(this, new GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string ends with an empty literal that adds nothing to the value. The joined
        /// text is the operation name alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestResultsToStocksHeader" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestResultValue[] GetLaboratoryTestResultsToStocksHeader(System.Guid PkPatient, System.Guid PkInternamento) {
            // In wrapped style the parameter names PkPatient and PkInternamento become the child
            // element names on the wire. Renaming either parameter changes the request XML, and
            // the server would no longer bind it.
            object[] results = this.Invoke("GetLaboratoryTestResultsToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento});
            // Casts the returned array. A null element yields a null array, which callers must
            // handle separately from an empty one.
            return ((LaboratoryTestResultValue[])(results[0]));
        }
        
        /// <summary>
        /// Default overload with no user state. The completion arrives through
        /// GetLaboratoryTestResultsToStocksHeaderCompleted.
        /// </summary>
        public void GetLaboratoryTestResultsToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento) {
            this.GetLaboratoryTestResultsToStocksHeaderAsync(PkPatient, PkInternamento, null);
        }
        
        public void GetLaboratoryTestResultsToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento, object userState) {
            // The delegate is only created when the field is still null, so the first asynchronous
            // call pays for the allocation and later calls reuse it.
            if ((this.GetLaboratoryTestResultsToStocksHeaderOperationCompleted == null)) {
                this.GetLaboratoryTestResultsToStocksHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestResultsToStocksHeaderOperationCompleted);
            }
            this.InvokeAsync("GetLaboratoryTestResultsToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento}, this.GetLaboratoryTestResultsToStocksHeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on completion of the asynchronous laboratory results request. Errors travel in
        /// the event arguments rather than being thrown.
        /// </summary>
        private void OnGetLaboratoryTestResultsToStocksHeaderOperationCompleted(object arg) {
            if ((this.GetLaboratoryTestResultsToStocksHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLaboratoryTestResultsToStocksHeaderCompleted(this, new GetLaboratoryTestResultsToStocksHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastPatientCreatinineValue", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestResultValue GetLastPatientCreatinineValue(System.Guid PkPatient) {
            // A single patient key is sent. The reply carries one value rather than an array.
            object[] results = this.Invoke("GetLastPatientCreatinineValue", new object[] {
                        PkPatient});
            // results[0] is cast to a single LaboratoryTestResultValue. A null element passes
            // through the reference cast as null, so callers should treat null as "no value
            // returned".
            return ((LaboratoryTestResultValue)(results[0]));
        }
        
        public void GetLastPatientCreatinineValueAsync(System.Guid PkPatient) {
            this.GetLastPatientCreatinineValueAsync(PkPatient, null);
        }
        
        /// <summary>
        /// userState is passed back in GetLastPatientCreatinineValueCompletedEventArgs so
        /// overlapping requests for different patients can be matched to their replies.
        /// </summary>
        public void GetLastPatientCreatinineValueAsync(System.Guid PkPatient, object userState) {
            if ((this.GetLastPatientCreatinineValueOperationCompleted == null)) {
                this.GetLastPatientCreatinineValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPatientCreatinineValueOperationCompleted);
            }
            this.InvokeAsync("GetLastPatientCreatinineValue", new object[] {
                        PkPatient}, this.GetLastPatientCreatinineValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler only forwards the outcome when a subscriber is attached to
        /// GetLastPatientCreatinineValueCompleted.
        /// </summary>
        private void OnGetLastPatientCreatinineValueOperationCompleted(object arg) {
            if ((this.GetLastPatientCreatinineValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastPatientCreatinineValueCompleted(this, new GetLastPatientCreatinineValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four nullable parameters are marked IsNullable, so null goes out as an xsi:nil
        /// element. This lets the server tell an absent value from a zero: a null patientWeight is
        /// sent as nil, while 0 is sent as a patientWeight element containing 0. patientId,
        /// personId and evaluationDate are value types and are always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SavePatientBiometricCreatinineData", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePatientBiometricCreatinineData(System.Guid patientId, System.Guid personId, System.DateTime evaluationDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> encounterId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> patientHeight, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> patientWeight, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> creatinineValue) {
            // The operation declares no return value, so Invoke's result array is not read.
            // Success is signalled only by the absence of an exception.
            this.Invoke("SavePatientBiometricCreatinineData", new object[] {
                        patientId,
                        personId,
                        evaluationDate,
                        encounterId,
                        patientHeight,
                        patientWeight,
                        creatinineValue});
        }
        
        /// <summary>
        /// Forwards all seven values with a null user state. The nullable arguments keep their
        /// nil-versus-value meaning in the asynchronous path as well.
        /// </summary>
        public void SavePatientBiometricCreatinineDataAsync(System.Guid patientId, System.Guid personId, System.DateTime evaluationDate, System.Nullable<System.Guid> encounterId, System.Nullable<decimal> patientHeight, System.Nullable<decimal> patientWeight, System.Nullable<decimal> creatinineValue) {
            this.SavePatientBiometricCreatinineDataAsync(patientId, personId, evaluationDate, encounterId, patientHeight, patientWeight, creatinineValue, null);
        }
        
        public void SavePatientBiometricCreatinineDataAsync(System.Guid patientId, System.Guid personId, System.DateTime evaluationDate, System.Nullable<System.Guid> encounterId, System.Nullable<decimal> patientHeight, System.Nullable<decimal> patientWeight, System.Nullable<decimal> creatinineValue, object userState) {
            // As in the other operations, the completion delegate is created once and then reused
            // for every later save on this client.
            if ((this.SavePatientBiometricCreatinineDataOperationCompleted == null)) {
                this.SavePatientBiometricCreatinineDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientBiometricCreatinineDataOperationCompleted);
            }
            // The argument order must match the blocking call, because both build the same wrapped
            // request element.
            this.InvokeAsync("SavePatientBiometricCreatinineData", new object[] {
                        patientId,
                        personId,
                        evaluationDate,
                        encounterId,
                        patientHeight,
                        patientWeight,
                        creatinineValue}, this.SavePatientBiometricCreatinineDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no return value, so the plain AsyncCompletedEventArgs is used and
        /// invokeArgs.Results is ignored. Handlers can only inspect Error, Cancelled and UserState.
        /// </summary>
        private void OnSavePatientBiometricCreatinineDataOperationCompleted(object arg) {
            if ((this.SavePatientBiometricCreatinineDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientBiometricCreatinineDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricValuesToStocksHeader", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientBiometry[] GetBiometricValuesToStocksHeader(System.Guid PkPatient, System.Guid PkInternamento) {
            // Patient and inpatient-episode keys are sent in that order as PkPatient and
            // PkInternamento elements.
            object[] results = this.Invoke("GetBiometricValuesToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento});
            // A null element becomes a null array after the cast, not an empty one.
            return ((PatientBiometry[])(results[0]));
        }
        
        /// <summary>
        /// Default overload. The outcome arrives via GetBiometricValuesToStocksHeaderCompleted.
        /// </summary>
        public void GetBiometricValuesToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento) {
            this.GetBiometricValuesToStocksHeaderAsync(PkPatient, PkInternamento, null);
        }
        
        /// <summary>
        /// The user state lets one client keep several biometric requests in flight and tell their
        /// completions apart.
        /// </summary>
        public void GetBiometricValuesToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento, object userState) {
            if ((this.GetBiometricValuesToStocksHeaderOperationCompleted == null)) {
                this.GetBiometricValuesToStocksHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricValuesToStocksHeaderOperationCompleted);
            }
            this.InvokeAsync("GetBiometricValuesToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento}, this.GetBiometricValuesToStocksHeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the biometric results, or the error, to subscribers if any exist.
        /// </summary>
        private void OnGetBiometricValuesToStocksHeaderOperationCompleted(object arg) {
            if ((this.GetBiometricValuesToStocksHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBiometricValuesToStocksHeaderCompleted(this, new GetBiometricValuesToStocksHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a response wrapper object rather than a bare data set. The accessInfoDetail and
        /// loadInvalidRecordsDetails arguments are passed through unchanged for the server to
        /// interpret.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSBiometriasResponse ObterDSBiometrias(System.Guid utente, string utilizador, System.DateTime data, System.Guid contacto, BreakTheGlassAccessDetail accessInfoDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            // Six arguments go out in declaration order. data is a non-nullable DateTime, so it is
            // always sent, and its Kind decides whether a time-zone offset is written in the
            // xs:dateTime text.
            object[] results = this.Invoke("ObterDSBiometrias", new object[] {
                        utente,
                        utilizador,
                        data,
                        contacto,
                        accessInfoDetail,
                        loadInvalidRecordsDetails});
            // results[0] is cast to the wrapper type. A null element yields null.
            return ((ObterDSBiometriasResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the full overload below.
        /// </summary>
        public void ObterDSBiometriasAsync(System.Guid utente, string utilizador, System.DateTime data, System.Guid contacto, BreakTheGlassAccessDetail accessInfoDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails) {
            this.ObterDSBiometriasAsync(utente, utilizador, data, contacto, accessInfoDetail, loadInvalidRecordsDetails, null);
        }
        
        /// <summary>
        /// Same six arguments plus userState, which is returned in
        /// ObterDSBiometriasCompletedEventArgs.
        /// </summary>
        public void ObterDSBiometriasAsync(System.Guid utente, string utilizador, System.DateTime data, System.Guid contacto, BreakTheGlassAccessDetail accessInfoDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails, object userState) {
            if ((this.ObterDSBiometriasOperationCompleted == null)) {
                this.ObterDSBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasOperationCompleted);
            }
            this.InvokeAsync("ObterDSBiometrias", new object[] {
                        utente,
                        utilizador,
                        data,
                        contacto,
                        accessInfoDetail,
                        loadInvalidRecordsDetails}, this.ObterDSBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSBiometriasCompleted only when a handler is attached. Otherwise the
        /// response wrapper is discarded.
        /// </summary>
        private void OnObterDSBiometriasOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasCompleted(this, new ObterDSBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its single parameter and return type with the Apagadas variant that follows. Only
        /// the action and operation name differ, so those strings alone decide which server method
        /// runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDinamicasSimples", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesDinamicas ObterDSAnalisesDinamicasSimples(System.Guid pkUtente) {
            // Only the patient key is sent. No date range, user or episode filter travels with
            // this request.
            object[] results = this.Invoke("ObterDSAnalisesDinamicasSimples", new object[] {
                        pkUtente});
            // The data set deserialized from the reply is returned. Its contents depend entirely
            // on the server.
            return ((DSAnalisesDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Default overload. Results arrive via ObterDSAnalisesDinamicasSimplesCompleted.
        /// </summary>
        public void ObterDSAnalisesDinamicasSimplesAsync(System.Guid pkUtente) {
            this.ObterDSAnalisesDinamicasSimplesAsync(pkUtente, null);
        }
        
        public void ObterDSAnalisesDinamicasSimplesAsync(System.Guid pkUtente, object userState) {
            // The cached delegate for this operation is separate from the Apagadas variant's, so
            // their completions raise different events.
            if ((this.ObterDSAnalisesDinamicasSimplesOperationCompleted == null)) {
                this.ObterDSAnalisesDinamicasSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDinamicasSimplesOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesDinamicasSimples", new object[] {
                        pkUtente}, this.ObterDSAnalisesDinamicasSimplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for the simple dynamic-analyses request.
        /// </summary>
        private void OnObterDSAnalisesDinamicasSimplesOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesDinamicasSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesDinamicasSimplesCompleted(this, new ObterDSAnalisesDinamicasSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDinamicasSimplesApagadas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesDinamicas ObterDSAnalisesDinamicasSimplesApagadas(System.Guid pkUtente) {
            // Same request shape as the simple call above. The operation name passed here selects
            // the different server method.
            object[] results = this.Invoke("ObterDSAnalisesDinamicasSimplesApagadas", new object[] {
                        pkUtente});
            // Returns the data set from the reply, cast from results[0].
            return ((DSAnalisesDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterDSAnalisesDinamicasSimplesApagadasAsync(System.Guid pkUtente) {
            this.ObterDSAnalisesDinamicasSimplesApagadasAsync(pkUtente, null);
        }
        
        /// <summary>
        /// The result reaches ObterDSAnalisesDinamicasSimplesApagadasCompleted, not the event of
        /// the simple variant.
        /// </summary>
        public void ObterDSAnalisesDinamicasSimplesApagadasAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted == null)) {
                this.ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDinamicasSimplesApagadasOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesDinamicasSimplesApagadas", new object[] {
                        pkUtente}, this.ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Apagadas completion event only when a handler is attached.
        /// </summary>
        private void OnObterDSAnalisesDinamicasSimplesApagadasOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesDinamicasSimplesApagadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesDinamicasSimplesApagadasCompleted(this, new ObterDSAnalisesDinamicasSimplesApagadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDinamicas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesDinamicas ObterDSAnalisesDinamicas(System.Guid pkUtente, int utilizadorIns, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime dataInicio, System.DateTime dataFim, System.Guid pkEpisode, System.Guid pkUserProfile, BreakTheGlassAccessDetail infoAccessDetail) {
            // Nine arguments go out in this exact order. The DateTime and Guid parameters are
            // value types and are always sent, so a Guid.Empty or DateTime.MinValue reaches the
            // server as a real value rather than as an absent element.
            object[] results = this.Invoke("ObterDSAnalisesDinamicas", new object[] {
                        pkUtente,
                        utilizadorIns,
                        pkOrganizacao,
                        pkAcidente,
                        dataInicio,
                        dataFim,
                        pkEpisode,
                        pkUserProfile,
                        infoAccessDetail});
            // Casts the first result to the data set type. A null element yields a null data set.
            return ((DSAnalisesDinamicas)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nine values with a null user state.
        /// </summary>
        public void ObterDSAnalisesDinamicasAsync(System.Guid pkUtente, int utilizadorIns, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime dataInicio, System.DateTime dataFim, System.Guid pkEpisode, System.Guid pkUserProfile, BreakTheGlassAccessDetail infoAccessDetail) {
            this.ObterDSAnalisesDinamicasAsync(pkUtente, utilizadorIns, pkOrganizacao, pkAcidente, dataInicio, dataFim, pkEpisode, pkUserProfile, infoAccessDetail, null);
        }
        
        /// <summary>
        /// Builds the same nine-element request asynchronously. userState comes back in
        /// ObterDSAnalisesDinamicasCompletedEventArgs.
        /// </summary>
        public void ObterDSAnalisesDinamicasAsync(System.Guid pkUtente, int utilizadorIns, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime dataInicio, System.DateTime dataFim, System.Guid pkEpisode, System.Guid pkUserProfile, BreakTheGlassAccessDetail infoAccessDetail, object userState) {
            if ((this.ObterDSAnalisesDinamicasOperationCompleted == null)) {
                this.ObterDSAnalisesDinamicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDinamicasOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesDinamicas", new object[] {
                        pkUtente,
                        utilizadorIns,
                        pkOrganizacao,
                        pkAcidente,
                        dataInicio,
                        dataFim,
                        pkEpisode,
                        pkUserProfile,
                        infoAccessDetail}, this.ObterDSAnalisesDinamicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of the full dynamic-analyses query to subscribers.
        /// </summary>
        private void OnObterDSAnalisesDinamicasOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesDinamicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesDinamicasCompleted(this, new ObterDSAnalisesDinamicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaRequisicaoAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaRequisicaoAnalises(System.Guid PkGroupIdentifier, int M1SysClKeyPatient) {
            // Sends the group identifier Guid and the int patient key, in that order.
            object[] results = this.Invoke("ApagaRequisicaoAnalises", new object[] {
                        PkGroupIdentifier,
                        M1SysClKeyPatient});
            // Unboxes the first result to bool. Unboxing needs a non-null boxed bool, so a null
            // element would raise an exception here rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Default overload for the asynchronous removal call.
        /// </summary>
        public void ApagaRequisicaoAnalisesAsync(System.Guid PkGroupIdentifier, int M1SysClKeyPatient) {
            this.ApagaRequisicaoAnalisesAsync(PkGroupIdentifier, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// The bool outcome reaches the caller only through
        /// ApagaRequisicaoAnalisesCompletedEventArgs, built from the completion results.
        /// </summary>
        public void ApagaRequisicaoAnalisesAsync(System.Guid PkGroupIdentifier, int M1SysClKeyPatient, object userState) {
            if ((this.ApagaRequisicaoAnalisesOperationCompleted == null)) {
                this.ApagaRequisicaoAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaRequisicaoAnalisesOperationCompleted);
            }
            this.InvokeAsync("ApagaRequisicaoAnalises", new object[] {
                        PkGroupIdentifier,
                        M1SysClKeyPatient}, this.ApagaRequisicaoAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once the removal call completes. Error is set instead of an exception when the
        /// call fails.
        /// </summary>
        private void OnApagaRequisicaoAnalisesOperationCompleted(object arg) {
            if ((this.ApagaRequisicaoAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaRequisicaoAnalisesCompleted(this, new ApagaRequisicaoAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AnularRequisicoesAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnularRequisicoesAnalises(System.Guid PkRequisicao, int PkMotivoAnulacao, System.Guid PkUtente) {
            // No return value is declared, so nothing in the results is read. A failure surfaces
            // only as an exception from Invoke.
            this.Invoke("AnularRequisicoesAnalises", new object[] {
                        PkRequisicao,
                        PkMotivoAnulacao,
                        PkUtente});
        }
        
        /// <summary>
        /// Forwards the request key, reason code and patient key with a null user state.
        /// </summary>
        public void AnularRequisicoesAnalisesAsync(System.Guid PkRequisicao, int PkMotivoAnulacao, System.Guid PkUtente) {
            this.AnularRequisicoesAnalisesAsync(PkRequisicao, PkMotivoAnulacao, PkUtente, null);
        }
        
        /// <summary>
        /// Same three arguments in the same order as the blocking call.
        /// </summary>
        public void AnularRequisicoesAnalisesAsync(System.Guid PkRequisicao, int PkMotivoAnulacao, System.Guid PkUtente, object userState) {
            if ((this.AnularRequisicoesAnalisesOperationCompleted == null)) {
                this.AnularRequisicoesAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnularRequisicoesAnalisesOperationCompleted);
            }
            this.InvokeAsync("AnularRequisicoesAnalises", new object[] {
                        PkRequisicao,
                        PkMotivoAnulacao,
                        PkUtente}, this.AnularRequisicoesAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// With nothing to return, this uses AsyncCompletedEventArgs, so handlers see only Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnAnularRequisicoesAnalisesOperationCompleted(object arg) {
            if ((this.AnularRequisicoesAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnularRequisicoesAnalisesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetActiveAllergy", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientAllergy[] GetActiveAllergy(System.Guid PkPatient) {
            // Sends one patient key and expects an array of allergies in reply.
            object[] results = this.Invoke("GetActiveAllergy", new object[] {
                        PkPatient});
            // A null element casts to a null array. Callers should not assume an empty array when
            // the patient has no entries.
            return ((PatientAllergy[])(results[0]));
        }
        
        /// <summary>
        /// Default overload. The result arrives via GetActiveAllergyCompleted.
        /// </summary>
        public void GetActiveAllergyAsync(System.Guid PkPatient) {
            this.GetActiveAllergyAsync(PkPatient, null);
        }
        
        /// <summary>
        /// The per-operation delegate is created on first use and reused, as with every other
        /// operation here.
        /// </summary>
        public void GetActiveAllergyAsync(System.Guid PkPatient, object userState) {
            if ((this.GetActiveAllergyOperationCompleted == null)) {
                this.GetActiveAllergyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveAllergyOperationCompleted);
            }
            this.InvokeAsync("GetActiveAllergy", new object[] {
                        PkPatient}, this.GetActiveAllergyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the allergy results, or the error, to subscribers.
        /// </summary>
        private void OnGetActiveAllergyOperationCompleted(object arg) {
            if ((this.GetActiveAllergyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveAllergyCompleted(this, new GetActiveAllergyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a data set of changes together with a LaboratoryTestData object and returns a
        /// typed result object rather than a bool or void.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSAnalisesDinamicas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizarDSAnalisesDinamicasResult ActualizarDSAnalisesDinamicas(DSAnalisesDinamicas dsAlteracoes, LaboratoryTestData laboratoryTestData) {
            // The data set and the laboratory data are serialized in that order as the two
            // children of the wrapped request element.
            object[] results = this.Invoke("ActualizarDSAnalisesDinamicas", new object[] {
                        dsAlteracoes,
                        laboratoryTestData});
            // The deserialized result object is returned. A null element yields null, so callers
            // should check before reading its members.
            return ((ActualizarDSAnalisesDinamicasResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments with a null user state.
        /// </summary>
        public void ActualizarDSAnalisesDinamicasAsync(DSAnalisesDinamicas dsAlteracoes, LaboratoryTestData laboratoryTestData) {
            this.ActualizarDSAnalisesDinamicasAsync(dsAlteracoes, laboratoryTestData, null);
        }
        
        public void ActualizarDSAnalisesDinamicasAsync(DSAnalisesDinamicas dsAlteracoes, LaboratoryTestData laboratoryTestData, object userState) {
            // The delegate stored here is passed to InvokeAsync below. It is assigned on the first
            // asynchronous update and reused afterwards.
            if ((this.ActualizarDSAnalisesDinamicasOperationCompleted == null)) {
                this.ActualizarDSAnalisesDinamicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAnalisesDinamicasOperationCompleted);
            }
            // Starts the update and returns at once. The outcome arrives later through the
            // callback held in ActualizarDSAnalisesDinamicasOperationCompleted.
            this.InvokeAsync("ActualizarDSAnalisesDinamicas", new object[] {
                        dsAlteracoes,
                        laboratoryTestData}, this.ActualizarDSAnalisesDinamicasOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
