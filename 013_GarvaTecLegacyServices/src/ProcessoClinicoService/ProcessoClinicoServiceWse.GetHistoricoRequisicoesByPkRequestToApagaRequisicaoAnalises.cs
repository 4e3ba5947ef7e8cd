/*
 * SOAP client calls for a clinical-process web service. Most operations here come as a blocking
 * method plus two asynchronous overloads and a completion handler. The blocking method packs its
 * arguments into an object array in declared order, passes it with the operation name to the
 * inherited Invoke, and casts the first element of the returned array to the declared result type.
 * The asynchronous overloads create a SendOrPostCallback on first use, store it in a field kept
 * for that operation, and pass the same array to InvokeAsync. When the call ends, the matching
 * handler wraps the outcome in typed event args and raises that operation's Completed event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol
    {
        /// <remarks/>
        public void AtualizarTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds)
        {
            // Passes a null userState, so a handler of the Completed event cannot tell overlapping
            // calls of this operation apart by their state object.
            this.AtualizarTranscricaoAnalisesUtenteAsync(ds, null);
        }

        /// <remarks/>
        public void AtualizarTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds, object userState)
        {
            // The callback delegate is built only on the first asynchronous call of this
            // operation. Later calls reuse the delegate stored in the field instead of allocating
            // a new one.
            if ((this.AtualizarTranscricaoAnalisesUtenteOperationCompleted == null))
            {
                // The delegate points at the private handler below, which turns the raw completion
                // argument into the public Completed event.
                this.AtualizarTranscricaoAnalisesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarTranscricaoAnalisesUtenteOperationCompleted);
            }
            // Returns without waiting for the response. The dataset is serialized from the object
            // passed here, and the outcome reaches the caller only through
            // AtualizarTranscricaoAnalisesUtenteCompleted.
            base.InvokeAsync("AtualizarTranscricaoAnalisesUtente", new object[] {
                        ds}, this.AtualizarTranscricaoAnalisesUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous call finishes, whether it succeeded, failed or was cancelled.
        /// The argument arrives as object because SendOrPostCallback has that signature.
        /// </summary>
        private void OnAtualizarTranscricaoAnalisesUtenteOperationCompleted(object arg)
        {
            // If no handler is attached, the response, any error and the cancellation flag are
            // dropped here, and the caller gets no other signal that the call ended.
            if ((this.AtualizarTranscricaoAnalisesUtenteCompleted != null))
            {
                // The cast holds because InvokeAsync was given this handler's delegate. It passes
                // InvokeCompletedEventArgs to it, and that type carries the results array, the
                // error, the cancellation flag and the userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed over unchanged, and the typed args class reads the
                // returned value from it. An error from the service travels in Error rather than
                // being thrown on this thread.
                this.AtualizarTranscricaoAnalisesUtenteCompleted(this, new AtualizarTranscricaoAnalisesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is the SOAPAction sent with the request. Wrapped style puts the
        /// parameters inside one element named after the operation, and Literal use serializes them
        /// by XML schema without SOAP encoding. Renaming the method or parameters changes the XML
        /// the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetHistoricoRequisicoesByPkRequest", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoricoRequisicoes GetHistoricoRequisicoesByPkRequest(int pkLaboratoryRequest)
        {
            // Blocks the calling thread until the response arrives or the call fails. A SOAP fault
            // or transport failure is thrown from here, not returned.
            object[] results = this.Invoke("GetHistoricoRequisicoesByPkRequest", new object[] {
                        pkLaboratoryRequest});
            // For a method with a return value, the returned value is the first element of the
            // results array, so index 0 is the requested history dataset.
            return ((DSHistoricoRequisicoes)(results[0]));
        }

        /// <remarks/>
        public void GetHistoricoRequisicoesByPkRequestAsync(int pkLaboratoryRequest)
        {
            // Same as the overload below with userState set to null.
            this.GetHistoricoRequisicoesByPkRequestAsync(pkLaboratoryRequest, null);
        }

        /// <remarks/>
        public void GetHistoricoRequisicoesByPkRequestAsync(int pkLaboratoryRequest, object userState)
        {
            // Lazily creates the callback once and keeps it in the field, as the other operations
            // do. Each operation has its own field, so callbacks never cross between operations.
            if ((this.GetHistoricoRequisicoesByPkRequestOperationCompleted == null))
            {
                this.GetHistoricoRequisicoesByPkRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoricoRequisicoesByPkRequestOperationCompleted);
            }
            // The operation name string must match the attributed blocking method. It is what
            // selects the SOAPAction and parameter layout used to serialize this argument array.
            base.InvokeAsync("GetHistoricoRequisicoesByPkRequest", new object[] {
                        pkLaboratoryRequest}, this.GetHistoricoRequisicoesByPkRequestOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the generic completion argument into
        /// GetHistoricoRequisicoesByPkRequestCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetHistoricoRequisicoesByPkRequestOperationCompleted(object arg)
        {
            // Without subscribers the retrieved dataset is discarded.
            if ((this.GetHistoricoRequisicoesByPkRequestCompleted != null))
            {
                // Same cast as in the other handlers. The runtime type is InvokeCompletedEventArgs
                // because the base class builds it for the delegate given to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole. The typed args class is expected to read the dataset
                // from its first element, matching the blocking method's cast.
                this.GetHistoricoRequisicoesByPkRequestCompleted(this, new GetHistoricoRequisicoesByPkRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAPAction URI is split into two string literals that the compiler joins into one
        /// constant. The joined value, not either piece, must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarTranscricaoAnalisesUtenteCriarPe" +
            "ndentesFaturacao", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacao(ref DSHistoricoRequisicoes ds, System.Guid[] pkAtovalraLios, System.Guid pkUtente, System.Guid pkOrganizacao)
        {
            // The array order must follow the method's parameter order: values are matched to the
            // declared parameters by position, not by name. pkAtovalraLios may be empty or null.
            // Neither is checked here, and both are simply serialized.
            object[] results = this.Invoke("AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacao", new object[] {
                        ds,
                        pkAtovalraLios,
                        pkUtente,
                        pkOrganizacao});
            // The parameter is ref and the method returns nothing, so the updated dataset comes
            // back as the first result. Assigning it replaces the caller's reference with the
            // server's copy; any other variable still holding the old dataset object does not see
            // the server's changes.
            ds = ((DSHistoricoRequisicoes)(results[0]));
        }

        /// <remarks/>
        public void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoAsync(DSHistoricoRequisicoes ds, System.Guid[] pkAtovalraLios, System.Guid pkUtente, System.Guid pkOrganizacao)
        {
            // Takes ds by value. Unlike the blocking form, the caller's variable is never
            // replaced, and the updated dataset is only available through the Completed event
            // args.
            this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoAsync(ds, pkAtovalraLios, pkUtente, pkOrganizacao, null);
        }

        /// <remarks/>
        public void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoAsync(DSHistoricoRequisicoes ds, System.Guid[] pkAtovalraLios, System.Guid pkUtente, System.Guid pkOrganizacao, object userState)
        {
            // One callback per operation, created on first use and then reused.
            if ((this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted == null))
            {
                this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted);
            }
            // Arguments must stay in the same order as in the blocking call, since both are
            // serialized against the same parameter list.
            base.InvokeAsync("AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacao", new object[] {
                        ds,
                        pkAtovalraLios,
                        pkUtente,
                        pkOrganizacao}, this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the ref-dataset operation. The server's returned dataset is
        /// carried inside Results, because an asynchronous call cannot write back to a ref
        /// parameter.
        /// </summary>
        private void OnAtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted(object arg)
        {
            // No subscriber means the updated dataset from the server is lost.
            if ((this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompleted != null))
            {
                // The base class supplies InvokeCompletedEventArgs for this delegate, so the cast
                // is expected to succeed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied so subscribers can tell a failed or
                // cancelled call from a successful one before reading the result.
                this.AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompleted(this, new AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// As with the other ref-dataset operation, the action URI is two joined literals. Wrapped,
        /// Literal serialization means parameter names are part of the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AtualizarAnalisesTranscricaoAnalisesUtent" +
            "e", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarAnalisesTranscricaoAnalisesUtente(ref DSHistoricoRequisicoes ds)
        {
            // Sends the caller's dataset as the single wrapped parameter and blocks until the
            // server replies.
            object[] results = this.Invoke("AtualizarAnalisesTranscricaoAnalisesUtente", new object[] {
                        ds});
            // The operation returns nothing, so the first result is the ref dataset coming back.
            // After this line ds refers to the deserialized response, not the object the caller
            // passed in.
            ds = ((DSHistoricoRequisicoes)(results[0]));
        }

        /// <remarks/>
        public void AtualizarAnalisesTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds)
        {
            // Forwards with a null userState.
            this.AtualizarAnalisesTranscricaoAnalisesUtenteAsync(ds, null);
        }

        /// <remarks/>
        public void AtualizarAnalisesTranscricaoAnalisesUtenteAsync(DSHistoricoRequisicoes ds, object userState)
        {
            // Lazily creates and caches the completion callback for this operation.
            if ((this.AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted == null))
            {
                this.AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted);
            }
            // The dataset goes out by value. The server's modified copy arrives only in the
            // Completed event's Results.
            base.InvokeAsync("AtualizarAnalisesTranscricaoAnalisesUtente", new object[] {
                        ds}, this.AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AtualizarAnalisesTranscricaoAnalisesUtenteCompleted with the returned dataset,
        /// error and cancellation state.
        /// </summary>
        private void OnAtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted(object arg)
        {
            // When nothing is subscribed, the outcome of the call is ignored.
            if ((this.AtualizarAnalisesTranscricaoAnalisesUtenteCompleted != null))
            {
                // Unwraps the generic argument that the base class passes to the delegate created
                // above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class receives the results array from which the returned dataset
                // is read.
                this.AtualizarAnalisesTranscricaoAnalisesUtenteCompleted(this, new AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// IsNullable on numberLastResults makes XmlSerializer send a null value as an element
        /// marked xsi:nil, not omit it. The server therefore sees an explicit null when no count is
        /// given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastClinicalParameterResultsForPrescr" +
            "iptionRecharacterization", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalParameterResult[] GetLastClinicalParameterResultsForPrescriptionRecharacterization(System.Guid pkPatient, System.Guid pkInpatientEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> numberLastResults, CaracterizacaoProduto[] products)
        {
            // Four values in declared order. A null numberLastResults is boxed as null and
            // serialized as nil, while a value such as 3 is sent as the integer 3.
            object[] results = this.Invoke("GetLastClinicalParameterResultsForPrescriptionRecharacterization", new object[] {
                        pkPatient,
                        pkInpatientEpisode,
                        numberLastResults,
                        products});
            // The first result is the deserialized array of clinical parameter results, cast to
            // the declared array type.
            return ((ClinicalParameterResult[])(results[0]));
        }

        /// <remarks/>
        public void GetLastClinicalParameterResultsForPrescriptionRecharacterizationAsync(System.Guid pkPatient, System.Guid pkInpatientEpisode, System.Nullable<int> numberLastResults, CaracterizacaoProduto[] products)
        {
            // Forwards with a null userState. The nullable count and the products array pass
            // through unchanged.
            this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationAsync(pkPatient, pkInpatientEpisode, numberLastResults, products, null);
        }

        /// <remarks/>
        public void GetLastClinicalParameterResultsForPrescriptionRecharacterizationAsync(System.Guid pkPatient, System.Guid pkInpatientEpisode, System.Nullable<int> numberLastResults, CaracterizacaoProduto[] products, object userState)
        {
            // Creates the completion callback once and stores it for later calls of this
            // operation.
            if ((this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted == null))
            {
                this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted);
            }
            // The Async overload has no IsNullable attribute of its own. Serialization follows the
            // blocking method named by the string, so a null count is still sent as nil.
            base.InvokeAsync("GetLastClinicalParameterResultsForPrescriptionRecharacterization", new object[] {
                        pkPatient,
                        pkInpatientEpisode,
                        numberLastResults,
                        products}, this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the clinical parameter lookup.
        /// </summary>
        private void OnGetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted(object arg)
        {
            // Skips all work when nothing listens for the result.
            if ((this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted != null))
            {
                // Casts the completion argument supplied by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array, from which subscribers read the ClinicalParameterResult
                // array, together with error, cancellation and state.
                this.GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted(this, new GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a patient key and an inpatient key and returns laboratory result values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestResultsToStocksHeader", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestResultValue[] GetLaboratoryTestResultsToStocksHeader(System.Guid PkPatient, System.Guid PkInternamento)
        {
            // The two Guid keys are passed in declared order; swapping them would send each value
            // under the other parameter's element name.
            object[] results = this.Invoke("GetLaboratoryTestResultsToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento});
            // Casts the first result to the laboratory value array.
            return ((LaboratoryTestResultValue[])(results[0]));
        }

        /// <remarks/>
        public void GetLaboratoryTestResultsToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento)
        {
            // Forwards with a null userState.
            this.GetLaboratoryTestResultsToStocksHeaderAsync(PkPatient, PkInternamento, null);
        }

        /// <remarks/>
        public void GetLaboratoryTestResultsToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento, object userState)
        {
            // Lazily creates the callback for this operation only.
            if ((this.GetLaboratoryTestResultsToStocksHeaderOperationCompleted == null))
            {
                this.GetLaboratoryTestResultsToStocksHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestResultsToStocksHeaderOperationCompleted);
            }
            // Sends the two keys without blocking; the result array arrives through
            // GetLaboratoryTestResultsToStocksHeaderCompleted.
            base.InvokeAsync("GetLaboratoryTestResultsToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento}, this.GetLaboratoryTestResultsToStocksHeaderOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the asynchronous completion into the typed event for this operation.
        /// </summary>
        private void OnGetLaboratoryTestResultsToStocksHeaderOperationCompleted(object arg)
        {
            // Nothing is raised, and the returned values are dropped, if there is no subscriber.
            if ((this.GetLaboratoryTestResultsToStocksHeaderCompleted != null))
            {
                // The argument is the InvokeCompletedEventArgs that the base class hands to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the returned array from the typed args, which are built from
                // Results.
                this.GetLaboratoryTestResultsToStocksHeaderCompleted(this, new GetLaboratoryTestResultsToStocksHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a single LaboratoryTestResultValue, not an array, for one patient key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLastPatientCreatinineValue", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestResultValue GetLastPatientCreatinineValue(System.Guid PkPatient)
        {
            // One wrapped parameter carrying the patient key.
            object[] results = this.Invoke("GetLastPatientCreatinineValue", new object[] {
                        PkPatient});
            // The first result holds the single returned value, cast to its declared type.
            return ((LaboratoryTestResultValue)(results[0]));
        }

        /// <remarks/>
        public void GetLastPatientCreatinineValueAsync(System.Guid PkPatient)
        {
            // Forwards with a null userState.
            this.GetLastPatientCreatinineValueAsync(PkPatient, null);
        }

        /// <remarks/>
        public void GetLastPatientCreatinineValueAsync(System.Guid PkPatient, object userState)
        {
            // Creates and caches this operation's completion callback on first use.
            if ((this.GetLastPatientCreatinineValueOperationCompleted == null))
            {
                this.GetLastPatientCreatinineValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPatientCreatinineValueOperationCompleted);
            }
            // Non-blocking form of the creatinine lookup; the value comes back through
            // GetLastPatientCreatinineValueCompleted.
            base.InvokeAsync("GetLastPatientCreatinineValue", new object[] {
                        PkPatient}, this.GetLastPatientCreatinineValueOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the creatinine lookup.
        /// </summary>
        private void OnGetLastPatientCreatinineValueOperationCompleted(object arg)
        {
            // Without a subscriber the fetched value is discarded.
            if ((this.GetLastPatientCreatinineValueCompleted != null))
            {
                // Casts the generic completion argument from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds typed args from the results array so the value can be read by
                // subscribers.
                this.GetLastPatientCreatinineValueCompleted(this, new GetLastPatientCreatinineValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Every nullable parameter carries IsNullable, so a missing height, weight, creatinine
        /// value or encounter is sent as an explicit nil element. The service receives all seven
        /// elements in every request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/SavePatientBiometricCreatinineData", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePatientBiometricCreatinineData(System.Guid patientId, System.Guid personId, System.DateTime evaluationDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<System.Guid> encounterId, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<decimal> patientHeight, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<decimal> patientWeight, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<decimal> creatinineValue)
        {
            // The operation returns nothing and has no ref parameters, so the results array is not
            // read; the call only sends data and throws on failure.
            this.Invoke("SavePatientBiometricCreatinineData", new object[] {
                        patientId,
                        personId,
                        evaluationDate,
                        encounterId,
                        patientHeight,
                        patientWeight,
                        creatinineValue});
        }

        /// <remarks/>
        public void SavePatientBiometricCreatinineDataAsync(System.Guid patientId, System.Guid personId, System.DateTime evaluationDate, System.Nullable<System.Guid> encounterId, System.Nullable<decimal> patientHeight, System.Nullable<decimal> patientWeight, System.Nullable<decimal> creatinineValue)
        {
            // Forwards with a null userState. All seven values pass through in the same order.
            this.SavePatientBiometricCreatinineDataAsync(patientId, personId, evaluationDate, encounterId, patientHeight, patientWeight, creatinineValue, null);
        }

        /// <remarks/>
        public void SavePatientBiometricCreatinineDataAsync(System.Guid patientId, System.Guid personId, System.DateTime evaluationDate, System.Nullable<System.Guid> encounterId, System.Nullable<decimal> patientHeight, System.Nullable<decimal> patientWeight, System.Nullable<decimal> creatinineValue, object userState)
        {
            // Creates and stores the callback once for this save operation.
            if ((this.SavePatientBiometricCreatinineDataOperationCompleted == null))
            {
                this.SavePatientBiometricCreatinineDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientBiometricCreatinineDataOperationCompleted);
            }
            // Sends the biometric and creatinine values without blocking; there is no returned
            // data, only success, failure or cancellation.
            base.InvokeAsync("SavePatientBiometricCreatinineData", new object[] {
                        patientId,
                        personId,
                        evaluationDate,
                        encounterId,
                        patientHeight,
                        patientWeight,
                        creatinineValue}, this.SavePatientBiometricCreatinineDataOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the save, which has no result value to pass on.
        /// </summary>
        private void OnSavePatientBiometricCreatinineDataOperationCompleted(object arg)
        {
            // With no subscriber, a failure of the asynchronous save goes unreported.
            if ((this.SavePatientBiometricCreatinineDataCompleted != null))
            {
                // Casts the argument supplied by the base class for this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry.
                // Subscribers must check Error and Cancelled to learn whether the save succeeded.
                this.SavePatientBiometricCreatinineDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same two keys as GetLaboratoryTestResultsToStocksHeader, but returns patient biometry
        /// records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometricValuesToStocksHeader", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientBiometry[] GetBiometricValuesToStocksHeader(System.Guid PkPatient, System.Guid PkInternamento)
        {
            // Patient key first, inpatient key second, matching the declared parameters.
            object[] results = this.Invoke("GetBiometricValuesToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento});
            // Casts the first result to the PatientBiometry array.
            return ((PatientBiometry[])(results[0]));
        }

        /// <remarks/>
        public void GetBiometricValuesToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento)
        {
            // Forwards with a null userState.
            this.GetBiometricValuesToStocksHeaderAsync(PkPatient, PkInternamento, null);
        }

        /// <remarks/>
        public void GetBiometricValuesToStocksHeaderAsync(System.Guid PkPatient, System.Guid PkInternamento, object userState)
        {
            // Lazily creates the callback for this operation.
            if ((this.GetBiometricValuesToStocksHeaderOperationCompleted == null))
            {
                this.GetBiometricValuesToStocksHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometricValuesToStocksHeaderOperationCompleted);
            }
            // The biometry array is delivered later through
            // GetBiometricValuesToStocksHeaderCompleted.
            base.InvokeAsync("GetBiometricValuesToStocksHeader", new object[] {
                        PkPatient,
                        PkInternamento}, this.GetBiometricValuesToStocksHeaderOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the biometry lookup.
        /// </summary>
        private void OnGetBiometricValuesToStocksHeaderOperationCompleted(object arg)
        {
            // Returns without effect when no handler is attached.
            if ((this.GetBiometricValuesToStocksHeaderCompleted != null))
            {
                // Casts the completion argument from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args are built from Results, error, cancellation and userState.
                this.GetBiometricValuesToStocksHeaderCompleted(this, new GetBiometricValuesToStocksHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a response object of type ObterDSBiometriasResponse rather than a bare dataset.
        /// Callers read the data from that object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBiometrias", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSBiometriasResponse ObterDSBiometrias(System.Guid utente, string utilizador, System.DateTime data, System.Guid contacto, BreakTheGlassAccessDetail accessInfoDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails)
        {
            // Six values in declared order, including an access detail object and an array of
            // detail entries; null reference arguments are passed into the array as null.
            object[] results = this.Invoke("ObterDSBiometrias", new object[] {
                        utente,
                        utilizador,
                        data,
                        contacto,
                        accessInfoDetail,
                        loadInvalidRecordsDetails});
            // The first result is the deserialized response object.
            return ((ObterDSBiometriasResponse)(results[0]));
        }

        /// <remarks/>
        public void ObterDSBiometriasAsync(System.Guid utente, string utilizador, System.DateTime data, System.Guid contacto, BreakTheGlassAccessDetail accessInfoDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails)
        {
            // Forwards with a null userState.
            this.ObterDSBiometriasAsync(utente, utilizador, data, contacto, accessInfoDetail, loadInvalidRecordsDetails, null);
        }

        /// <remarks/>
        public void ObterDSBiometriasAsync(System.Guid utente, string utilizador, System.DateTime data, System.Guid contacto, BreakTheGlassAccessDetail accessInfoDetail, ShowInvalidRecordsDetail[] loadInvalidRecordsDetails, object userState)
        {
            // Creates and caches this operation's completion callback.
            if ((this.ObterDSBiometriasOperationCompleted == null))
            {
                this.ObterDSBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasOperationCompleted);
            }
            // Same six arguments, same order as the blocking call, sent without blocking.
            base.InvokeAsync("ObterDSBiometrias", new object[] {
                        utente,
                        utilizador,
                        data,
                        contacto,
                        accessInfoDetail,
                        loadInvalidRecordsDetails}, this.ObterDSBiometriasOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the biometry dataset request.
        /// </summary>
        private void OnObterDSBiometriasOperationCompleted(object arg)
        {
            // No subscriber means the response object is dropped.
            if ((this.ObterDSBiometriasCompleted != null))
            {
                // Casts the generic argument from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the response object through the typed args built from Results.
                this.ObterDSBiometriasCompleted(this, new ObterDSBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes one patient key and returns a DSAnalisesDinamicas dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDinamicasSimples", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesDinamicas ObterDSAnalisesDinamicasSimples(System.Guid pkUtente)
        {
            // One wrapped parameter with the patient key.
            object[] results = this.Invoke("ObterDSAnalisesDinamicasSimples", new object[] {
                        pkUtente});
            // Casts the first result to the dataset type.
            return ((DSAnalisesDinamicas)(results[0]));
        }

        /// <remarks/>
        public void ObterDSAnalisesDinamicasSimplesAsync(System.Guid pkUtente)
        {
            // Forwards with a null userState.
            this.ObterDSAnalisesDinamicasSimplesAsync(pkUtente, null);
        }

        /// <remarks/>
        public void ObterDSAnalisesDinamicasSimplesAsync(System.Guid pkUtente, object userState)
        {
            // Creates the callback on first use and keeps it for later calls.
            if ((this.ObterDSAnalisesDinamicasSimplesOperationCompleted == null))
            {
                this.ObterDSAnalisesDinamicasSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDinamicasSimplesOperationCompleted);
            }
            // Sends the key without blocking; the dataset arrives through
            // ObterDSAnalisesDinamicasSimplesCompleted.
            base.InvokeAsync("ObterDSAnalisesDinamicasSimples", new object[] {
                        pkUtente}, this.ObterDSAnalisesDinamicasSimplesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the simple dataset request.
        /// </summary>
        private void OnObterDSAnalisesDinamicasSimplesOperationCompleted(object arg)
        {
            // Skips raising the event when there is no subscriber.
            if ((this.ObterDSAnalisesDinamicasSimplesCompleted != null))
            {
                // Casts the base class's completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds typed args from the results array and call state.
                this.ObterDSAnalisesDinamicasSimplesCompleted(this, new ObterDSAnalisesDinamicasSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameter and return type as ObterDSAnalisesDinamicasSimples, but a separate
        /// SOAPAction, so the server runs a different operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDinamicasSimplesApagadas", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesDinamicas ObterDSAnalisesDinamicasSimplesApagadas(System.Guid pkUtente)
        {
            // The operation name differs from the simple variant only by its suffix; using the
            // wrong name would call the other operation with the same argument.
            object[] results = this.Invoke("ObterDSAnalisesDinamicasSimplesApagadas", new object[] {
                        pkUtente});
            // Casts the first result to the dataset type.
            return ((DSAnalisesDinamicas)(results[0]));
        }

        /// <remarks/>
        public void ObterDSAnalisesDinamicasSimplesApagadasAsync(System.Guid pkUtente)
        {
            // Forwards with a null userState.
            this.ObterDSAnalisesDinamicasSimplesApagadasAsync(pkUtente, null);
        }

        /// <remarks/>
        public void ObterDSAnalisesDinamicasSimplesApagadasAsync(System.Guid pkUtente, object userState)
        {
            // Uses its own callback field, separate from the simple variant's, so completions of
            // the two operations raise different events.
            if ((this.ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted == null))
            {
                this.ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDinamicasSimplesApagadasOperationCompleted);
            }
            // Asynchronous form of the same request; the result arrives through
            // ObterDSAnalisesDinamicasSimplesApagadasCompleted.
            base.InvokeAsync("ObterDSAnalisesDinamicasSimplesApagadas", new object[] {
                        pkUtente}, this.ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for this variant.
        /// </summary>
        private void OnObterDSAnalisesDinamicasSimplesApagadasOperationCompleted(object arg)
        {
            // Nothing happens if no handler is attached.
            if ((this.ObterDSAnalisesDinamicasSimplesApagadasCompleted != null))
            {
                // Casts the completion argument from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the returned dataset together with error, cancellation and
                // state.
                this.ObterDSAnalisesDinamicasSimplesApagadasCompleted(this, new ObterDSAnalisesDinamicasSimplesApagadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Nine parameters, including a date range and an access detail object. Wrapped, Literal
        /// serialization sends each one as a child element named after its parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDinamicas", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesDinamicas ObterDSAnalisesDinamicas(System.Guid pkUtente, int utilizadorIns, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime dataInicio, System.DateTime dataFim, System.Guid pkEpisode, System.Guid pkUserProfile, BreakTheGlassAccessDetail infoAccessDetail)
        {
            // Values must stay in declared order: several are Guid keys of the same type, so a
            // misplaced one still compiles but is sent under the wrong element name.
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
            // Casts the first result to the dataset type.
            return ((DSAnalisesDinamicas)(results[0]));
        }

        /// <remarks/>
        public void ObterDSAnalisesDinamicasAsync(System.Guid pkUtente, int utilizadorIns, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime dataInicio, System.DateTime dataFim, System.Guid pkEpisode, System.Guid pkUserProfile, BreakTheGlassAccessDetail infoAccessDetail)
        {
            // Forwards all nine values with a null userState.
            this.ObterDSAnalisesDinamicasAsync(pkUtente, utilizadorIns, pkOrganizacao, pkAcidente, dataInicio, dataFim, pkEpisode, pkUserProfile, infoAccessDetail, null);
        }

        /// <remarks/>
        public void ObterDSAnalisesDinamicasAsync(System.Guid pkUtente, int utilizadorIns, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime dataInicio, System.DateTime dataFim, System.Guid pkEpisode, System.Guid pkUserProfile, BreakTheGlassAccessDetail infoAccessDetail, object userState)
        {
            // Lazily creates and caches the callback for this operation.
            if ((this.ObterDSAnalisesDinamicasOperationCompleted == null))
            {
                this.ObterDSAnalisesDinamicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDinamicasOperationCompleted);
            }
            // Same nine arguments in the same order as the blocking call, sent without waiting.
            base.InvokeAsync("ObterDSAnalisesDinamicas", new object[] {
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
        /// Completion handler for the full dataset request.
        /// </summary>
        private void OnObterDSAnalisesDinamicasOperationCompleted(object arg)
        {
            // Without a subscriber the dataset is discarded.
            if ((this.ObterDSAnalisesDinamicasCompleted != null))
            {
                // Casts the generic completion argument from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the dataset from typed args built from Results.
                this.ObterDSAnalisesDinamicasCompleted(this, new ObterDSAnalisesDinamicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a group identifier and an integer patient key and returns a boolean from the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaRequisicaoAnalises", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaRequisicaoAnalises(System.Guid PkGroupIdentifier, int M1SysClKeyPatient)
        {
            // The Guid and the integer are sent in declared order as two wrapped elements.
            object[] results = this.Invoke("ApagaRequisicaoAnalises", new object[] {
                        PkGroupIdentifier,
                        M1SysClKeyPatient});
            // The first result is the boxed boolean returned by the service, unboxed here to bool.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void ApagaRequisicaoAnalisesAsync(System.Guid PkGroupIdentifier, int M1SysClKeyPatient)
        {
            // Forwards both keys to the overload taking a userState, passing null for it.
            this.ApagaRequisicaoAnalisesAsync(PkGroupIdentifier, M1SysClKeyPatient, null);
        }
    }
}
