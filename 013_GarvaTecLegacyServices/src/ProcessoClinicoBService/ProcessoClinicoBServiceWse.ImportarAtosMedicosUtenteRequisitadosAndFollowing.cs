/*
 * Acts as a typed client for a SOAP web service. Each operation is exposed as a blocking method, a
 * pair of event-style asynchronous overloads and, for most operations, a private completion
 * handler that raises a public event. A blocking call packs its arguments, in declared order, into
 * an object array, hands it to the inherited Invoke along with the operation name, and casts the
 * first result. An asynchronous call hands the same array to InvokeAsync together with a lazily
 * created completion delegate stored in a field, and returns at once. When the call ends, the
 * handler receives an InvokeCompletedEventArgs and wraps its result, error, cancellation flag and
 * caller state in operation-specific event arguments. All operations share one request/response
 * namespace and use document-literal, wrapped messages, so each parameter name becomes a child
 * element of the request.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The attribute gives the SOAPAction header value, the XML namespaces for the request and
        /// response wrapper elements, literal encoding and wrapped parameters. The action literal
        /// is split across two lines, but the halves join into a single string, so the trailing
        /// empty part changes nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ImportarAtosMedicosUtenteRequisitados" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ImportarAtosMedicosUtenteRequisitados(System.Guid[] pkAtovalraLiosUtente, string sqlUsername, bool criarPendentesFaturacao, RuleToBill regraFaturacao, System.Guid pkOrganizacao, System.Guid pkInternamento) {
            // Invoke finds the serialization metadata by this operation-name string, so it must
            // match the method's own name. The array's order must follow the parameter list,
            // because values are bound to parameters by position. The call blocks until the
            // response arrives, and a SOAP fault comes back as an exception.
            object[] results = this.Invoke("ImportarAtosMedicosUtenteRequisitados", new object[] {
                        pkAtovalraLiosUtente,
                        sqlUsername,
                        criarPendentesFaturacao,
                        regraFaturacao,
                        pkOrganizacao,
                        pkInternamento});
            // For a wrapped response, slot 0 holds the deserialized return value; any out
            // parameters would follow it. The cast assumes the server's return element maps to
            // DSObterActosMedicos.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. A caller that starts several of these calls at once cannot then
        /// tell their completions apart in the Completed event.
        /// </summary>
        public void ImportarAtosMedicosUtenteRequisitadosAsync(System.Guid[] pkAtovalraLiosUtente, string sqlUsername, bool criarPendentesFaturacao, RuleToBill regraFaturacao, System.Guid pkOrganizacao, System.Guid pkInternamento) {
            this.ImportarAtosMedicosUtenteRequisitadosAsync(pkAtovalraLiosUtente, sqlUsername, criarPendentesFaturacao, regraFaturacao, pkOrganizacao, pkInternamento, null);
        }
        
        /// <summary>
        /// userState is returned unchanged in the completion event arguments, so a caller can match
        /// each completion to the call that started it.
        /// </summary>
        public void ImportarAtosMedicosUtenteRequisitadosAsync(System.Guid[] pkAtovalraLiosUtente, string sqlUsername, bool criarPendentesFaturacao, RuleToBill regraFaturacao, System.Guid pkOrganizacao, System.Guid pkInternamento, object userState) {
            // The delegate is created on first use and then reused for every later call of this
            // operation. If two threads race here, each only stores an equivalent delegate.
            if ((this.ImportarAtosMedicosUtenteRequisitadosOperationCompleted == null)) {
                this.ImportarAtosMedicosUtenteRequisitadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportarAtosMedicosUtenteRequisitadosOperationCompleted);
            }
            // Returns before the request is sent. The outcome, including any failure, reaches the
            // caller only through the completion delegate, which is posted to the synchronization
            // context that was current at this call.
            this.InvokeAsync("ImportarAtosMedicosUtenteRequisitados", new object[] {
                        pkAtovalraLiosUtente,
                        sqlUsername,
                        criarPendentesFaturacao,
                        regraFaturacao,
                        pkOrganizacao,
                        pkInternamento}, this.ImportarAtosMedicosUtenteRequisitadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is whatever InvokeAsync handed to the posted callback, which is an
        /// InvokeCompletedEventArgs for this operation.
        /// </summary>
        private void OnImportarAtosMedicosUtenteRequisitadosOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, and so is any error the call raised,
            // so a caller that skips the Completed event never learns of a failure.
            if ((this.ImportarAtosMedicosUtenteRequisitadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through whole. The typed event arguments are what expose slot
                // 0 as the operation's return value.
                this.ImportarAtosMedicosUtenteRequisitadosCompleted(this, new ImportarAtosMedicosUtenteRequisitadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single-act variant of the import above. It returns the same DSObterActosMedicos type,
        /// but takes one key plus an optional surgery key. Because the parameter carries
        /// IsNullable=true, a null pkCirurgia is written as an element marked xsi:nil rather than
        /// left out, so the server always sees the element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ImportarAtoMedicoUtenteRequisitado", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos ImportarAtoMedicoUtenteRequisitado(System.Guid pkAtoClinicoUtente, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkCirurgia) {
            // The nullable Guid is boxed as it is, so a null goes into the array as a null entry
            // and is serialized as nil.
            object[] results = this.Invoke("ImportarAtoMedicoUtenteRequisitado", new object[] {
                        pkAtoClinicoUtente,
                        sqlUsername,
                        pkCirurgia});
            // Same cast as the multi-act import, since both operations share a response type.
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller state.
        /// </summary>
        public void ImportarAtoMedicoUtenteRequisitadoAsync(System.Guid pkAtoClinicoUtente, string sqlUsername, System.Nullable<System.Guid> pkCirurgia) {
            this.ImportarAtoMedicoUtenteRequisitadoAsync(pkAtoClinicoUtente, sqlUsername, pkCirurgia, null);
        }
        
        /// <summary>
        /// Takes the same arguments as the blocking form plus userState. The nullable surgery key
        /// is passed on unchanged.
        /// </summary>
        public void ImportarAtoMedicoUtenteRequisitadoAsync(System.Guid pkAtoClinicoUtente, string sqlUsername, System.Nullable<System.Guid> pkCirurgia, object userState) {
            // Kept in its own field, separate from the multi-act import's delegate, so the two
            // operations' completions are never routed to each other's events.
            if ((this.ImportarAtoMedicoUtenteRequisitadoOperationCompleted == null)) {
                this.ImportarAtoMedicoUtenteRequisitadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportarAtoMedicoUtenteRequisitadoOperationCompleted);
            }
            // The argument array must keep the same three-item order as the blocking call, because
            // both go through the same operation metadata.
            this.InvokeAsync("ImportarAtoMedicoUtenteRequisitado", new object[] {
                        pkAtoClinicoUtente,
                        sqlUsername,
                        pkCirurgia}, this.ImportarAtoMedicoUtenteRequisitadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the asynchronous call started.
        /// </summary>
        private void OnImportarAtoMedicoUtenteRequisitadoOperationCompleted(object arg) {
            if ((this.ImportarAtoMedicoUtenteRequisitadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancellation flags are passed through unchanged; reading the typed
                // result is meaningful only when Error is null and Cancelled is false.
                this.ImportarAtoMedicoUtenteRequisitadoCompleted(this, new ImportarAtoMedicoUtenteRequisitadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes seven arguments, including an access-detail object and a start/end date pair, and
        /// returns a response wrapper type rather than the dataset type returned by the import
        /// operations above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSObterActosMedicos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSObterActosMedicosResponse ObterDSObterActosMedicos(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, System.Guid pkInternamento, System.Guid pkClinicalEpisode, System.DateTime startDate, System.DateTime endDate) {
            // The DateTime values go out through XML serialization, so their Kind affects how the
            // timestamps are written on the wire.
            object[] results = this.Invoke("ObterDSObterActosMedicos", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo,
                        pkInternamento,
                        pkClinicalEpisode,
                        startDate,
                        endDate});
            // The result is cast to ObterDSObterActosMedicosResponse, the same type the
            // ComEstadoGuia variant below returns.
            return ((ObterDSObterActosMedicosResponse)(results[0]));
        }
        
        /// <summary>
        /// The seven query arguments are forwarded as they are, with a null caller state.
        /// </summary>
        public void ObterDSObterActosMedicosAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, System.Guid pkInternamento, System.Guid pkClinicalEpisode, System.DateTime startDate, System.DateTime endDate) {
            this.ObterDSObterActosMedicosAsync(pkUtente, sqlUsername, accessPatientInfo, pkInternamento, pkClinicalEpisode, startDate, endDate, null);
        }
        
        /// <summary>
        /// The asynchronous form of the seven-argument query. It keeps the same parameter order so
        /// that both forms serialize the same way.
        /// </summary>
        public void ObterDSObterActosMedicosAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, System.Guid pkInternamento, System.Guid pkClinicalEpisode, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.ObterDSObterActosMedicosOperationCompleted == null)) {
                this.ObterDSObterActosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObterActosMedicosOperationCompleted);
            }
            // The date range and identifiers are placed in exactly the order the blocking method
            // declares them.
            this.InvokeAsync("ObterDSObterActosMedicos", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo,
                        pkInternamento,
                        pkClinicalEpisode,
                        startDate,
                        endDate}, this.ObterDSObterActosMedicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of the date-range query to its public event.
        /// </summary>
        private void OnObterDSObterActosMedicosOperationCompleted(object arg) {
            if ((this.ObterDSObterActosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped Results array in the event-argument type specific to this
                // query.
                this.ObterDSObterActosMedicosCompleted(this, new ObterDSObterActosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A three-argument query returning the same response type as ObterDSObterActosMedicos,
        /// without the admission, episode or date-range arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSObterActosMedicosComEstadoGuia" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSObterActosMedicosResponse ObterDSObterActosMedicosComEstadoGuia(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // Only the patient key, user name and access detail are sent; the server receives no
            // date bounds from this call.
            object[] results = this.Invoke("ObterDSObterActosMedicosComEstadoGuia", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo});
            // The response shares its type with the seven-argument query, so callers can handle
            // both results with the same code.
            return ((ObterDSObterActosMedicosResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three query arguments with a null caller state.
        /// </summary>
        public void ObterDSObterActosMedicosComEstadoGuiaAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            this.ObterDSObterActosMedicosComEstadoGuiaAsync(pkUtente, sqlUsername, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Uses its own completion delegate field, distinct from the seven-argument query's field.
        /// </summary>
        public void ObterDSObterActosMedicosComEstadoGuiaAsync(System.Guid pkUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            if ((this.ObterDSObterActosMedicosComEstadoGuiaOperationCompleted == null)) {
                this.ObterDSObterActosMedicosComEstadoGuiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSObterActosMedicosComEstadoGuiaOperationCompleted);
            }
            this.InvokeAsync("ObterDSObterActosMedicosComEstadoGuia", new object[] {
                        pkUtente,
                        sqlUsername,
                        accessPatientInfo}, this.ObterDSObterActosMedicosComEstadoGuiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the ComEstadoGuia completion event only when someone has subscribed to it.
        /// </summary>
        private void OnObterDSObterActosMedicosComEstadoGuiaOperationCompleted(object arg) {
            if ((this.ObterDSObterActosMedicosComEstadoGuiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses its own event-argument type even though the blocking result type is shared
                // with the other query.
                this.ObterDSObterActosMedicosComEstadoGuiaCompleted(this, new ObterDSObterActosMedicosComEstadoGuiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first operation here to return a bool instead of a dataset or response object. The
        /// SOAPAction literal is again split in two and joined into one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagarActovalraLiosMedicamentosFornec" +
            "idos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagarActovalraLiosMedicamentosFornecidos(System.Guid pkConsumo, string sqlUsername) {
            // Sends only the consumption key and the user name.
            object[] results = this.Invoke("ApagarActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        sqlUsername});
            // An unboxing cast, so a null in slot 0 would throw a NullReferenceException rather
            // than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no caller state for the bool-returning delete.
        /// </summary>
        public void ApagarActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, string sqlUsername) {
            this.ApagarActovalraLiosMedicamentosFornecidosAsync(pkConsumo, sqlUsername, null);
        }
        
        /// <summary>
        /// userState is handed back in the completion arguments.
        /// </summary>
        public void ApagarActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, string sqlUsername, object userState) {
            if ((this.ApagarActovalraLiosMedicamentosFornecidosOperationCompleted == null)) {
                this.ApagarActovalraLiosMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarActovalraLiosMedicamentosFornecidosOperationCompleted);
            }
            // The argument order must match ApagarActovalraLiosMedicamentosFornecidos, because
            // both forms name the same operation.
            this.InvokeAsync("ApagarActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        sqlUsername}, this.ApagarActovalraLiosMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the public completion event for the delete operation.
        /// </summary>
        private void OnApagarActovalraLiosMedicamentosFornecidosOperationCompleted(object arg) {
            if ((this.ApagarActovalraLiosMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool outcome stays in Results; the typed event arguments expose it to the
                // subscriber.
                this.ApagarActovalraLiosMedicamentosFornecidosCompleted(this, new ApagarActovalraLiosMedicamentosFornecidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation. Its SOAP response carries no return value, so the blocking method
        /// discards Invoke's result and completes without returning anything.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarQuantidadeActovalraLiosMedic" +
            "amentosFornecidos", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarQuantidadeActovalraLiosMedicamentosFornecidos(System.Guid pkConsumo, System.Guid PkArmazem, System.Guid PkLote, decimal quantidade, string sqlUsername) {
            // The decimal quantity is serialized as an XML decimal, so its value reaches the
            // server without binary floating-point rounding. Any failure shows up only as an
            // exception from Invoke.
            this.Invoke("ActualizarQuantidadeActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        PkArmazem,
                        PkLote,
                        quantidade,
                        sqlUsername});
        }
        
        /// <summary>
        /// Forwards all five update arguments with a null caller state.
        /// </summary>
        public void ActualizarQuantidadeActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, System.Guid PkArmazem, System.Guid PkLote, decimal quantidade, string sqlUsername) {
            this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosAsync(pkConsumo, PkArmazem, PkLote, quantidade, sqlUsername, null);
        }
        
        /// <summary>
        /// Takes the same five arguments plus userState, in the same order as the blocking form.
        /// </summary>
        public void ActualizarQuantidadeActovalraLiosMedicamentosFornecidosAsync(System.Guid pkConsumo, System.Guid PkArmazem, System.Guid PkLote, decimal quantidade, string sqlUsername, object userState) {
            if ((this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted == null)) {
                this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted);
            }
            // The warehouse and lot keys sit between the consumption key and the quantity;
            // swapping them would still compile, because both are Guids, but it would send each
            // value under the other's element.
            this.InvokeAsync("ActualizarQuantidadeActovalraLiosMedicamentosFornecidos", new object[] {
                        pkConsumo,
                        PkArmazem,
                        PkLote,
                        quantidade,
                        sqlUsername}, this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the void quantity update.
        /// </summary>
        private void OnActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted(object arg) {
            if ((this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to expose;
                // subscribers check only Error, Cancelled and UserState.
                this.ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters Data and PkUtilizador are capitalized, and since wrapped literal messages
        /// name child elements after the parameters, renaming them would change the request the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSoapByPatientData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSoapByPatientDataReturn GetSoapByPatientData(System.DateTime Data, System.Guid pkUtente, System.Guid PkUtilizador) {
            // Sends a date, a patient key and a user key. Unlike most operations here, it passes
            // no user-name string.
            object[] results = this.Invoke("GetSoapByPatientData", new object[] {
                        Data,
                        pkUtente,
                        PkUtilizador});
            // Returns a GetSoapByPatientDataReturn object taken from slot 0.
            return ((GetSoapByPatientDataReturn)(results[0]));
        }
        
        /// <summary>
        /// Passes the date and both keys with a null caller state.
        /// </summary>
        public void GetSoapByPatientDataAsync(System.DateTime Data, System.Guid pkUtente, System.Guid PkUtilizador) {
            this.GetSoapByPatientDataAsync(Data, pkUtente, PkUtilizador, null);
        }
        
        /// <summary>
        /// The asynchronous form with the same three arguments plus userState.
        /// </summary>
        public void GetSoapByPatientDataAsync(System.DateTime Data, System.Guid pkUtente, System.Guid PkUtilizador, object userState) {
            if ((this.GetSoapByPatientDataOperationCompleted == null)) {
                this.GetSoapByPatientDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoapByPatientDataOperationCompleted);
            }
            // Keeps the Data, pkUtente, PkUtilizador order of the blocking call.
            this.InvokeAsync("GetSoapByPatientData", new object[] {
                        Data,
                        pkUtente,
                        PkUtilizador}, this.GetSoapByPatientDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of GetSoapByPatientData to its event.
        /// </summary>
        private void OnGetSoapByPatientDataOperationCompleted(object arg) {
            if ((this.GetSoapByPatientDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so that the typed return object is available to handlers.
                this.GetSoapByPatientDataCompleted(this, new GetSoapByPatientDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a DSContactoUtente by date and patient key. Three of the following operations
        /// return the same dataset type but select it by different keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimples", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimples(System.DateTime data, System.Guid pkUtente) {
            // Only two arguments are sent: the date, then the patient key.
            object[] results = this.Invoke("ObterDSContactoUtenteSimples", new object[] {
                        data,
                        pkUtente});
            // The cast result is the same DSContactoUtente type that GravarDSContactoUtenteSimples
            // later sends back to the server.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// No-state overload for the date-and-patient lookup.
        /// </summary>
        public void ObterDSContactoUtenteSimplesAsync(System.DateTime data, System.Guid pkUtente) {
            this.ObterDSContactoUtenteSimplesAsync(data, pkUtente, null);
        }
        
        /// <summary>
        /// The asynchronous lookup keeps the date-first argument order.
        /// </summary>
        public void ObterDSContactoUtenteSimplesAsync(System.DateTime data, System.Guid pkUtente, object userState) {
            if ((this.ObterDSContactoUtenteSimplesOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimples", new object[] {
                        data,
                        pkUtente}, this.ObterDSContactoUtenteSimplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the completion of the date-and-patient lookup to its own event, separate from the
        /// other DSContactoUtente lookups.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the dataset at index 0, which is exposed through the typed event
                // arguments.
                this.ObterDSContactoUtenteSimplesCompleted(this, new ObterDSContactoUtenteSimplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects the contact dataset by contact key together with a user name, rather than by
        /// date and patient.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimplesPorContact" +
            "o", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimplesPorContacto(System.Guid pkContacto, string sqlUsername) {
            // Unlike the date-based lookup, this operation sends a user-name string.
            object[] results = this.Invoke("ObterDSContactoUtenteSimplesPorContacto", new object[] {
                        pkContacto,
                        sqlUsername});
            // Returns the same dataset type as the other contact lookups.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards the contact key and user name with a null caller state.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorContactoAsync(System.Guid pkContacto, string sqlUsername) {
            this.ObterDSContactoUtenteSimplesPorContactoAsync(pkContacto, sqlUsername, null);
        }
        
        /// <summary>
        /// Asynchronous form of the lookup by contact.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorContactoAsync(System.Guid pkContacto, string sqlUsername, object userState) {
            if ((this.ObterDSContactoUtenteSimplesPorContactoOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesPorContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesPorContactoOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimplesPorContacto", new object[] {
                        pkContacto,
                        sqlUsername}, this.ObterDSContactoUtenteSimplesPorContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the PorContacto completion event when it has subscribers.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesPorContactoOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesPorContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Its event-argument type is specific to this lookup, even though the payload type
                // is shared.
                this.ObterDSContactoUtenteSimplesPorContactoCompleted(this, new ObterDSContactoUtenteSimplesPorContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a patient Guid together with an int protocol key, not a Guid, so the key types
        /// differ between these two arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimplesPorEpisod" +
            "ioUrgenciaAberto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAberto(System.Guid pkUtente, int pkTriageProtocol) {
            // The int is boxed into the argument array and serialized as an XML integer.
            object[] results = this.Invoke("ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAberto", new object[] {
                        pkUtente,
                        pkTriageProtocol});
            // Returns the contact dataset found through the open urgency episode.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// No-state overload for the open-episode lookup.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoAsync(System.Guid pkUtente, int pkTriageProtocol) {
            this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoAsync(pkUtente, pkTriageProtocol, null);
        }
        
        /// <summary>
        /// Asynchronous form with the same Guid and int arguments in the same order.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoAsync(System.Guid pkUtente, int pkTriageProtocol, object userState) {
            if ((this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAberto", new object[] {
                        pkUtente,
                        pkTriageProtocol}, this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the open-episode lookup's completion.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry this lookup's dataset result.
                this.ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompleted(this, new ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only lookup here driven by a single argument: an int episode key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSimplesPorPkEpis" +
            "odioUrgencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSimplesPorPkEpisodioUrgencia(int pkEpisodioUrgencia) {
            // A one-element array; Invoke still wraps it in the operation's request element.
            object[] results = this.Invoke("ObterDSContactoUtenteSimplesPorPkEpisodioUrgencia", new object[] {
                        pkEpisodioUrgencia});
            // Returns the contact dataset for that episode key.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Forwards the episode key with a null caller state.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaAsync(int pkEpisodioUrgencia) {
            this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaAsync(pkEpisodioUrgencia, null);
        }
        
        /// <summary>
        /// Asynchronous form taking only the episode key and userState.
        /// </summary>
        public void ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaAsync(int pkEpisodioUrgencia, object userState) {
            if ((this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted == null)) {
                this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSimplesPorPkEpisodioUrgencia", new object[] {
                        pkEpisodioUrgencia}, this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the lookup by episode key.
        /// </summary>
        private void OnObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Exposes the dataset result through the lookup's own event-argument type.
                this.ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompleted(this, new ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DSContactoUtente back to the server, along with a user name and a patient
        /// key. The dataset is serialized into the request as it stands when Invoke runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSContactoUtenteSimples", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarDSContactoUtenteSimples(DSContactoUtente ds, string sqlUsername, System.Guid PkUtente) {
            // A void operation, like ActualizarQuantidadeActovalraLiosMedicamentosFornecidos.
            // Success is shown only by the absence of an exception.
            this.Invoke("GravarDSContactoUtenteSimples", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente});
        }
        
        /// <summary>
        /// Forwards the dataset, user name and patient key with a null caller state.
        /// </summary>
        public void GravarDSContactoUtenteSimplesAsync(DSContactoUtente ds, string sqlUsername, System.Guid PkUtente) {
            this.GravarDSContactoUtenteSimplesAsync(ds, sqlUsername, PkUtente, null);
        }
        
        /// <summary>
        /// The dataset is serialized when the request is built, so changing it before the call
        /// completes may affect what is sent.
        /// </summary>
        public void GravarDSContactoUtenteSimplesAsync(DSContactoUtente ds, string sqlUsername, System.Guid PkUtente, object userState) {
            if ((this.GravarDSContactoUtenteSimplesOperationCompleted == null)) {
                this.GravarDSContactoUtenteSimplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSContactoUtenteSimplesOperationCompleted);
            }
            // Uses the same argument order as the blocking save: dataset, user name, then patient
            // key.
            this.InvokeAsync("GravarDSContactoUtenteSimples", new object[] {
                        ds,
                        sqlUsername,
                        PkUtente}, this.GravarDSContactoUtenteSimplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the void save.
        /// </summary>
        private void OnGravarDSContactoUtenteSimplesOperationCompleted(object arg) {
            if ((this.GravarDSContactoUtenteSimplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the quantity update, only Error, Cancelled and UserState are available,
                // so a subscriber detects a failed save through Error.
                this.GravarDSContactoUtenteSimplesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends rule settings, an activity, a full contact dataset, a contact key and an optional
        /// int pathology key, and returns a validation result. IsNullable=true makes a null
        /// PkPatologiaContacto go out as a nil element rather than be omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CheckClinicalFileRulesUsingDSContactoUt" +
            "ente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalFileRulesValidationResult CheckClinicalFileRulesUsingDSContactoUtente(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, DSContactoUtente dsContactoUtente, System.Guid pkContacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto) {
            // Five arguments, with the nullable int last; a null there is boxed as a null entry.
            object[] results = this.Invoke("CheckClinicalFileRulesUsingDSContactoUtente", new object[] {
                        clinicalFileRules,
                        activity,
                        dsContactoUtente,
                        pkContacto,
                        PkPatologiaContacto});
            // Returns the validation result object from slot 0.
            return ((ClinicalFileRulesValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five validation arguments with a null caller state.
        /// </summary>
        public void CheckClinicalFileRulesUsingDSContactoUtenteAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, DSContactoUtente dsContactoUtente, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto) {
            this.CheckClinicalFileRulesUsingDSContactoUtenteAsync(clinicalFileRules, activity, dsContactoUtente, pkContacto, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Asynchronous form of the rule check, taking the same five arguments plus userState.
        /// </summary>
        public void CheckClinicalFileRulesUsingDSContactoUtenteAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, DSContactoUtente dsContactoUtente, System.Guid pkContacto, System.Nullable<int> PkPatologiaContacto, object userState) {
            // The rule check has its own completion delegate field, created on first use like the
            // others.
            if ((this.CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted == null)) {
                this.CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted);
            }
            // The order must stay clinicalFileRules, activity, dsContactoUtente, pkContacto,
            // PkPatologiaContacto so that each value reaches the matching parameter element.
            this.InvokeAsync("CheckClinicalFileRulesUsingDSContactoUtente", new object[] {
                        clinicalFileRules,
                        activity,
                        dsContactoUtente,
                        pkContacto,
                        PkPatologiaContacto}, this.CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted, userState);
        }
    }
}
