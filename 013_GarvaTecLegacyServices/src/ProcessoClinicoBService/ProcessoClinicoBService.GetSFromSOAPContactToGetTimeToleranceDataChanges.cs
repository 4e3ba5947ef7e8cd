/*
 * Exposes the operations of a remote SOAP web service as methods on a client proxy derived from
 * SoapHttpClientProtocol, each operation reachable both as a blocking call and as an event-based
 * asynchronous call. A blocking method packs its arguments, in declaration order, into an object
 * array, hands it to Invoke with the operation name, and casts the first element of the returned
 * array to the declared return type. The Async overloads of each operation share one lazily
 * created SendOrPostCallback field and pass it to InvokeAsync. When the call ends, the matching
 * private On...OperationCompleted handler repackages the outcome into a typed event-args object
 * and raises that operation's Completed event. A caller of the asynchronous form has to subscribe
 * to the Completed event before calling, because the handler discards the outcome when no
 * subscriber is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the request becomes one wrapper element named after
        /// the operation in the given namespace, and each C# parameter becomes a child element with
        /// the parameter's name, so renaming pkSoap changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSFromSOAPContact", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSFromSOAPContact(System.Guid pkSoap) {
            // Invoke sends the request and blocks until the response arrives or the call fails. A
            // SOAP fault surfaces here as SoapException and a transport failure as WebException,
            // so no value is returned in those cases. The first argument must match this C#
            // method's name, because the protocol uses it to find the attribute above and the
            // parameter list.
            object[] results = this.Invoke("GetSFromSOAPContact", new object[] {
                        pkSoap});
            // results[0] holds the single return value. The string cast passes a null through
            // unchanged, so if the service sends no value the caller gets null rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSFromSOAPContactAsync(System.Guid pkSoap) {
            // Passing null as userState means the completion arguments will carry a null
            // UserState, so a handler cannot tell this call apart from other calls started the
            // same way.
            this.GetSFromSOAPContactAsync(pkSoap, null);
        }
        
        /// <remarks/>
        public void GetSFromSOAPContactAsync(System.Guid pkSoap, object userState) {
            // The callback delegate is created on the first asynchronous call only and then kept
            // in this field, so every later call of this operation on the same proxy reuses the
            // same delegate.
            if ((this.GetSFromSOAPContactOperationCompleted == null)) {
                this.GetSFromSOAPContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSFromSOAPContactOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome, including any exception and the
            // cancellation flag, arrives later through the callback, which runs
            // OnGetSFromSOAPContactOperationCompleted. userState travels with the call and comes
            // back untouched in the completion arguments.
            this.InvokeAsync("GetSFromSOAPContact", new object[] {
                        pkSoap}, this.GetSFromSOAPContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that the protocol produced for a
        /// GetSFromSOAPContact call started through InvokeAsync.
        /// </summary>
        private void OnGetSFromSOAPContactOperationCompleted(object arg) {
            // With no subscriber the outcome, Error included, is dropped silently, so a failed
            // asynchronous call goes unnoticed unless the event was wired before the call started.
            if ((this.GetSFromSOAPContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, and the sender
                // that handlers see is this proxy instance.
                this.GetSFromSOAPContactCompleted(this, new GetSFromSOAPContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// patientId and pathologyId are sent as two sibling elements in that order. Swapping the
        /// two Guid arguments at a call site still compiles, but it queries with the keys reversed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientPathologySysKey", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPatientPathologySysKey(System.Guid patientId, System.Guid pathologyId) {
            object[] results = this.Invoke("GetPatientPathologySysKey", new object[] {
                        patientId,
                        pathologyId});
            // Unboxing to int throws NullReferenceException if results[0] is null and
            // InvalidCastException if it holds any other boxed type, so this method only succeeds
            // when the service answers with an integer.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientPathologySysKeyAsync(System.Guid patientId, System.Guid pathologyId) {
            // Forwards both keys in the same order with no state object.
            this.GetPatientPathologySysKeyAsync(patientId, pathologyId, null);
        }
        
        /// <remarks/>
        public void GetPatientPathologySysKeyAsync(System.Guid patientId, System.Guid pathologyId, object userState) {
            if ((this.GetPatientPathologySysKeyOperationCompleted == null)) {
                this.GetPatientPathologySysKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPathologySysKeyOperationCompleted);
            }
            // The order in this array must match the parameter order of the synchronous method,
            // because the protocol maps array positions onto the declared parameters by index.
            this.InvokeAsync("GetPatientPathologySysKey", new object[] {
                        patientId,
                        pathologyId}, this.GetPatientPathologySysKeyOperationCompleted, userState);
        }

        private void OnGetPatientPathologySysKeyOperationCompleted(object arg) {
            if ((this.GetPatientPathologySysKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as sender, so one handler method can serve several
                // proxy instances and still tell them apart.
                this.GetPatientPathologySysKeyCompleted(this, new GetPatientPathologySysKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DateTime parameter is serialized as xs:dateTime. XmlSerializer writes a Utc Kind
        /// with a Z suffix, a Local Kind with the local offset and an Unspecified Kind with no
        /// offset, so the Kind of the value passed in decides which instant the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetProductsFromAct", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetProductsFromAct(System.DateTime NursingSchedulePerformedDateTimeInUTC, System.Guid PkAct) {
            // The date goes first and PkAct second, matching the declared parameters.
            object[] results = this.Invoke("GetProductsFromAct", new object[] {
                        NursingSchedulePerformedDateTimeInUTC,
                        PkAct});
            // A DataSet result is rebuilt on the client from the schema and data carried in the
            // response. If results[0] is null the cast yields null, so check the result before
            // reading its tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductsFromActAsync(System.DateTime NursingSchedulePerformedDateTimeInUTC, System.Guid PkAct) {
            this.GetProductsFromActAsync(NursingSchedulePerformedDateTimeInUTC, PkAct, null);
        }
        
        /// <remarks/>
        public void GetProductsFromActAsync(System.DateTime NursingSchedulePerformedDateTimeInUTC, System.Guid PkAct, object userState) {
            // Each operation owns its own callback field. Because the delegate's target raises one
            // specific Completed event, sharing a field between operations would route results to
            // the wrong event.
            if ((this.GetProductsFromActOperationCompleted == null)) {
                this.GetProductsFromActOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductsFromActOperationCompleted);
            }
            // The DateTime is boxed into the argument array with its Kind intact, so the
            // serialization rule on the synchronous method applies here too.
            this.InvokeAsync("GetProductsFromAct", new object[] {
                        NursingSchedulePerformedDateTimeInUTC,
                        PkAct}, this.GetProductsFromActOperationCompleted, userState);
        }
        
        private void OnGetProductsFromActOperationCompleted(object arg) {
            // Testing the event for null before building the args means no event-args object is
            // allocated when nobody listens.
            if ((this.GetProductsFromActCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductsFromActCompleted(this, new GetProductsFromActCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single boolean comes back. The two Guid keys go out as pkActo first and pkProduto
        /// second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/IsBillableProduct", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsBillableProduct(System.Guid pkActo, System.Guid pkProduto) {
            object[] results = this.Invoke("IsBillableProduct", new object[] {
                        pkActo,
                        pkProduto});
            // Unboxing a null results[0] to bool throws instead of yielding false, so a missing
            // answer shows up as an exception and never as a silent false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsBillableProductAsync(System.Guid pkActo, System.Guid pkProduto) {
            this.IsBillableProductAsync(pkActo, pkProduto, null);
        }
        
        /// <remarks/>
        public void IsBillableProductAsync(System.Guid pkActo, System.Guid pkProduto, object userState) {
            if ((this.IsBillableProductOperationCompleted == null)) {
                this.IsBillableProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsBillableProductOperationCompleted);
            }
            // The asynchronous form returns nothing itself; the boolean reaches the caller only
            // through IsBillableProductCompleted.
            this.InvokeAsync("IsBillableProduct", new object[] {
                        pkActo,
                        pkProduto}, this.IsBillableProductOperationCompleted, userState);
        }
        
        private void OnIsBillableProductOperationCompleted(object arg) {
            // Error and Cancelled are copied exactly as the protocol reports them, so a failure
            // reaches the handler as data rather than as a thrown exception.
            if ((this.IsBillableProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsBillableProductCompleted(this, new IsBillableProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments travel in order as child elements of the wrapper: the two Guid keys,
        /// then the planning date, whose Kind affects its serialized form as with
        /// GetProductsFromAct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDsIntervencoesPlanificacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetDsIntervencoesPlanificacao(System.Guid pkAgrupador, System.Guid pkPlanificacao, System.DateTime dataPlanificacao) {
            object[] results = this.Invoke("GetDsIntervencoesPlanificacao", new object[] {
                        pkAgrupador,
                        pkPlanificacao,
                        dataPlanificacao});
            // A null results[0] comes back as a null Guid[] without any exception, so check the
            // result before iterating over it.
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDsIntervencoesPlanificacaoAsync(System.Guid pkAgrupador, System.Guid pkPlanificacao, System.DateTime dataPlanificacao) {
            // Forwards all three values unchanged and adds a null state object.
            this.GetDsIntervencoesPlanificacaoAsync(pkAgrupador, pkPlanificacao, dataPlanificacao, null);
        }
        
        /// <remarks/>
        public void GetDsIntervencoesPlanificacaoAsync(System.Guid pkAgrupador, System.Guid pkPlanificacao, System.DateTime dataPlanificacao, object userState) {
            if ((this.GetDsIntervencoesPlanificacaoOperationCompleted == null)) {
                this.GetDsIntervencoesPlanificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDsIntervencoesPlanificacaoOperationCompleted);
            }
            // No UTC conversion happens in this method, so the Kind the caller set on
            // dataPlanificacao reaches the serializer as given.
            this.InvokeAsync("GetDsIntervencoesPlanificacao", new object[] {
                        pkAgrupador,
                        pkPlanificacao,
                        dataPlanificacao}, this.GetDsIntervencoesPlanificacaoOperationCompleted, userState);
        }
        
        private void OnGetDsIntervencoesPlanificacaoOperationCompleted(object arg) {
            if ((this.GetDsIntervencoesPlanificacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the proxy; the handler receives the same Results array that Invoke
                // would have returned synchronously.
                this.GetDsIntervencoesPlanificacaoCompleted(this, new GetDsIntervencoesPlanificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// One Guid goes out and one Guid comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientIDAtPlanning", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPatientIDAtPlanning(System.Guid planningId) {
            object[] results = this.Invoke("GetPatientIDAtPlanning", new object[] {
                        planningId});
            // Guid is a value type, so a null results[0] makes this unboxing throw
            // NullReferenceException instead of producing a default value.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientIDAtPlanningAsync(System.Guid planningId) {
            // Shorthand for the overload below with a null state object.
            this.GetPatientIDAtPlanningAsync(planningId, null);
        }
        
        /// <remarks/>
        public void GetPatientIDAtPlanningAsync(System.Guid planningId, object userState) {
            if ((this.GetPatientIDAtPlanningOperationCompleted == null)) {
                this.GetPatientIDAtPlanningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientIDAtPlanningOperationCompleted);
            }
            // planningId is the only element inside the wrapper.
            this.InvokeAsync("GetPatientIDAtPlanning", new object[] {
                        planningId}, this.GetPatientIDAtPlanningOperationCompleted, userState);
        }
        
        private void OnGetPatientIDAtPlanningOperationCompleted(object arg) {
            // Same null-subscriber rule as every handler here: without a listener the Guid result
            // is discarded.
            if ((this.GetPatientIDAtPlanningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientIDAtPlanningCompleted(this, new GetPatientIDAtPlanningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split across two literals that the compiler joins into one constant.
        /// The joined text ends with the same operation name that Invoke receives, so an edit has
        /// to keep both halves consistent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTypesNursingInterventionsTypdraraTroPr" +
            "oblemLink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadTypesNursingInterventionsTypdraraTroProblemLink(bool intervencaoRegistoConsumos, System.Guid PkHealthProblem) {
            // The boolean goes first and PkHealthProblem second, and the service sees the C#
            // parameter names as the element names.
            object[] results = this.Invoke("LoadTypesNursingInterventionsTypdraraTroProblemLink", new object[] {
                        intervencaoRegistoConsumos,
                        PkHealthProblem});
            // A DataSet, or null when results[0] is null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LoadTypesNursingInterventionsTypdraraTroProblemLinkAsync(bool intervencaoRegistoConsumos, System.Guid PkHealthProblem) {
            this.LoadTypesNursingInterventionsTypdraraTroProblemLinkAsync(intervencaoRegistoConsumos, PkHealthProblem, null);
        }
        
        /// <remarks/>
        public void LoadTypesNursingInterventionsTypdraraTroProblemLinkAsync(bool intervencaoRegistoConsumos, System.Guid PkHealthProblem, object userState) {
            // Lazy setup as for the other operations; the delegate is tied to this proxy instance
            // and points at the private handler below.
            if ((this.LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted == null)) {
                this.LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted);
            }
            // The completion for this call arrives through
            // LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted.
            this.InvokeAsync("LoadTypesNursingInterventionsTypdraraTroProblemLink", new object[] {
                        intervencaoRegistoConsumos,
                        PkHealthProblem}, this.LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted, userState);
        }
        
        private void OnLoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted(object arg) {
            if ((this.LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw Results array together with the error, cancellation
                // and state values.
                this.LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted(this, new LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The method shares its bool parameter name with
        /// LoadTypesNursingInterventionsTypdraraTroProblemLink but takes a catalogue key instead of
        /// a health problem key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/TypdraraTroProblemLinkAndDiagnosis", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TypdraraTroProblemLinkAndDiagnosis(
                    bool intervencaoRegistoConsumos, System.Guid PkCatalogoDiagnostico) {
            // The argument layout matches the health-problem variant exactly, so at a call site
            // only the choice of method tells the service how to read the Guid.
            object[] results = this.Invoke("TypdraraTroProblemLinkAndDiagnosis", new object[] {
                        intervencaoRegistoConsumos,
                        PkCatalogoDiagnostico});
            // A null results[0] yields a null DataSet, as with the other DataSet operations.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void TypdraraTroProblemLinkAndDiagnosisAsync(
                    bool intervencaoRegistoConsumos, System.Guid PkCatalogoDiagnostico) {
            this.TypdraraTroProblemLinkAndDiagnosisAsync(intervencaoRegistoConsumos, PkCatalogoDiagnostico, null);
        }
        
        /// <remarks/>
        public void TypdraraTroProblemLinkAndDiagnosisAsync(
                    bool intervencaoRegistoConsumos, System.Guid PkCatalogoDiagnostico, object userState) {
            if ((this.TypdraraTroProblemLinkAndDiagnosisOperationCompleted == null)) {
                this.TypdraraTroProblemLinkAndDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTypdraraTroProblemLinkAndDiagnosisOperationCompleted);
            }
            // The boolean and the catalogue key are passed in the same order as in the synchronous
            // call.
            this.InvokeAsync("TypdraraTroProblemLinkAndDiagnosis", new object[] {
                        intervencaoRegistoConsumos,
                        PkCatalogoDiagnostico}, this.TypdraraTroProblemLinkAndDiagnosisOperationCompleted, userState);
        }
        
        private void OnTypdraraTroProblemLinkAndDiagnosisOperationCompleted(object arg) {
            if ((this.TypdraraTroProblemLinkAndDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises TypdraraTroProblemLinkAndDiagnosisCompleted only when someone is
                // subscribed.
                this.TypdraraTroProblemLinkAndDiagnosisCompleted(this, new TypdraraTroProblemLinkAndDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other keyed operations here, this key is a long and is serialized as xs:long,
        /// so a Guid key cannot be passed to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDsFormsParameterizados", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDsFormsParameterizados(long PkNursingInterventionType) {
            // The long is boxed into the argument array as is, with no range check on this side;
            // negative values are sent too.
            object[] results = this.Invoke("GetDsFormsParameterizados", new object[] {
                        PkNursingInterventionType});
            // A null results[0] gives a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDsFormsParameterizadosAsync(long PkNursingInterventionType) {
            this.GetDsFormsParameterizadosAsync(PkNursingInterventionType, null);
        }
        
        /// <remarks/>
        public void GetDsFormsParameterizadosAsync(long PkNursingInterventionType, object userState) {
            if ((this.GetDsFormsParameterizadosOperationCompleted == null)) {
                this.GetDsFormsParameterizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDsFormsParameterizadosOperationCompleted);
            }
            // The long key is the only argument; the outcome comes back through
            // GetDsFormsParameterizadosCompleted.
            this.InvokeAsync("GetDsFormsParameterizados", new object[] {
                        PkNursingInterventionType}, this.GetDsFormsParameterizadosOperationCompleted, userState);
        }
        
        private void OnGetDsFormsParameterizadosOperationCompleted(object arg) {
            if ((this.GetDsFormsParameterizadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDsFormsParameterizadosCompleted(this, new GetDsFormsParameterizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another action URI split over two literals; the joined constant must stay consistent
        /// with the operation name that Invoke receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/TotalNursingInterventionTypdraraTroProb" +
            "lemLink", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TotalNursingInterventionTypdraraTroProblemLink(System.Guid pkPatologia) {
            // pkPatologia is sent as the only child element of the wrapper.
            object[] results = this.Invoke("TotalNursingInterventionTypdraraTroProblemLink", new object[] {
                        pkPatologia});
            // Unboxed to int, so a missing count throws rather than reading as zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TotalNursingInterventionTypdraraTroProblemLinkAsync(System.Guid pkPatologia) {
            this.TotalNursingInterventionTypdraraTroProblemLinkAsync(pkPatologia, null);
        }
        
        /// <remarks/>
        public void TotalNursingInterventionTypdraraTroProblemLinkAsync(System.Guid pkPatologia, object userState) {
            if ((this.TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted == null)) {
                this.TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTotalNursingInterventionTypdraraTroProblemLinkOperationCompleted);
            }
            // The count reaches the caller only through
            // TotalNursingInterventionTypdraraTroProblemLinkCompleted.
            this.InvokeAsync("TotalNursingInterventionTypdraraTroProblemLink", new object[] {
                        pkPatologia}, this.TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted, userState);
        }
        
        private void OnTotalNursingInterventionTypdraraTroProblemLinkOperationCompleted(object arg) {
            if ((this.TotalNursingInterventionTypdraraTroProblemLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TotalNursingInterventionTypdraraTroProblemLinkCompleted(this, new TotalNursingInterventionTypdraraTroProblemLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a whole array of catalogue keys in one request and returns a single DataSet for
        /// all of them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadStdCatalogosCipe", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadStdCatalogosCipe(System.Guid[] PkCatalogoDiagnostico) {
            // The Guid[] is wrapped as the single element of the argument array, so the service
            // receives one array parameter rather than one parameter per key.
            object[] results = this.Invoke("LoadStdCatalogosCipe", new object[] {
                        PkCatalogoDiagnostico});
            // A null results[0] yields a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LoadStdCatalogosCipeAsync(System.Guid[] PkCatalogoDiagnostico) {
            this.LoadStdCatalogosCipeAsync(PkCatalogoDiagnostico, null);
        }
        
        /// <remarks/>
        public void LoadStdCatalogosCipeAsync(System.Guid[] PkCatalogoDiagnostico, object userState) {
            if ((this.LoadStdCatalogosCipeOperationCompleted == null)) {
                this.LoadStdCatalogosCipeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadStdCatalogosCipeOperationCompleted);
            }
            // The array goes in as one argument here too, matching the single declared parameter.
            this.InvokeAsync("LoadStdCatalogosCipe", new object[] {
                        PkCatalogoDiagnostico}, this.LoadStdCatalogosCipeOperationCompleted, userState);
        }
        
        private void OnLoadStdCatalogosCipeOperationCompleted(object arg) {
            if ((this.LoadStdCatalogosCipeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadStdCatalogosCipeCompleted(this, new LoadStdCatalogosCipeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters: the request wrapper element is empty and the response carries an instance
        /// of the typed DataSet class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetBlankDSSTD_CATALOGOS_CIPExsd", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSTD_CATALOGOS_CIPExsd GetBlankDSSTD_CATALOGOS_CIPExsd() {
            // The empty array matches the operation's empty parameter list.
            object[] results = this.Invoke("GetBlankDSSTD_CATALOGOS_CIPExsd", new object[0]);
            // A null passes through the cast, but a response that deserializes to any other type
            // throws InvalidCastException.
            return ((DSSTD_CATALOGOS_CIPExsd)(results[0]));
        }
        
        /// <remarks/>
        public void GetBlankDSSTD_CATALOGOS_CIPExsdAsync() {
            // The only thing left to pass is the state object, and it is null here.
            this.GetBlankDSSTD_CATALOGOS_CIPExsdAsync(null);
        }
        
        /// <remarks/>
        public void GetBlankDSSTD_CATALOGOS_CIPExsdAsync(object userState) {
            if ((this.GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted == null)) {
                this.GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted);
            }
            // An empty argument array again, plus the shared callback and the caller's state.
            this.InvokeAsync("GetBlankDSSTD_CATALOGOS_CIPExsd", new object[0], this.GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted, userState);
        }
        
        private void OnGetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted(object arg) {
            if ((this.GetBlankDSSTD_CATALOGOS_CIPExsdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetBlankDSSTD_CATALOGOS_CIPExsdCompleted only when it has a subscriber.
                this.GetBlankDSSTD_CATALOGOS_CIPExsdCompleted(this, new GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split across two literals that form one constant; the joined name must
        /// stay consistent with the string that Invoke receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/LoadTypesNursingInterventionsExtensio" +
            "n", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LoadTypesNursingInterventionsExtension(System.Guid pkPersonType) {
            // pkPersonType is the sole argument.
            object[] results = this.Invoke("LoadTypesNursingInterventionsExtension", new object[] {
                        pkPersonType});
            // A null results[0] yields a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LoadTypesNursingInterventionsExtensionAsync(System.Guid pkPersonType) {
            this.LoadTypesNursingInterventionsExtensionAsync(pkPersonType, null);
        }
        
        /// <remarks/>
        public void LoadTypesNursingInterventionsExtensionAsync(System.Guid pkPersonType, object userState) {
            if ((this.LoadTypesNursingInterventionsExtensionOperationCompleted == null)) {
                this.LoadTypesNursingInterventionsExtensionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadTypesNursingInterventionsExtensionOperationCompleted);
            }
            // The single Guid is passed through exactly as in the synchronous call.
            this.InvokeAsync("LoadTypesNursingInterventionsExtension", new object[] {
                        pkPersonType}, this.LoadTypesNursingInterventionsExtensionOperationCompleted, userState);
        }
        
        private void OnLoadTypesNursingInterventionsExtensionOperationCompleted(object arg) {
            if ((this.LoadTypesNursingInterventionsExtensionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadTypesNursingInterventionsExtensionCompleted(this, new LoadTypesNursingInterventionsExtensionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three values go out in order: organizationId, userId and the inpatient flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionWithoutCarePlan", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionWithoutCarePlan[] GetNursingPrescriptionWithoutCarePlan(
                    System.Guid organizationId, System.Guid userId, bool inpatient) {
            // Reordering these elements would misassign values on the service side, because
            // positions map to the declared parameters.
            object[] results = this.Invoke("GetNursingPrescriptionWithoutCarePlan", new object[] {
                        organizationId,
                        userId,
                        inpatient});
            // The array cast passes a null through, so an absent result appears as a null array
            // and needs a check before it is used.
            return ((NursingPrescriptionWithoutCarePlan[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionWithoutCarePlanAsync(
                    System.Guid organizationId, System.Guid userId, bool inpatient) {
            // Forwards the three values with a null state object.
            this.GetNursingPrescriptionWithoutCarePlanAsync(organizationId, userId, inpatient, null);
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionWithoutCarePlanAsync(
                    System.Guid organizationId, System.Guid userId, bool inpatient, object userState) {
            if ((this.GetNursingPrescriptionWithoutCarePlanOperationCompleted == null)) {
                this.GetNursingPrescriptionWithoutCarePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionWithoutCarePlanOperationCompleted);
            }
            // The argument order is kept identical to the synchronous method.
            this.InvokeAsync("GetNursingPrescriptionWithoutCarePlan", new object[] {
                        organizationId,
                        userId,
                        inpatient}, this.GetNursingPrescriptionWithoutCarePlanOperationCompleted, userState);
        }
        
        private void OnGetNursingPrescriptionWithoutCarePlanOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionWithoutCarePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the prescription array inside the typed args, with Error set
                // instead if the call failed.
                this.GetNursingPrescriptionWithoutCarePlanCompleted(this, new GetNursingPrescriptionWithoutCarePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid key and the repeatPrescription flag go out in that order, and a typed
        /// prescription DataSet comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPrescriptionData", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes GetPrescriptionData(System.Guid pkPrescription, bool repeatPrescription) {
            object[] results = this.Invoke("GetPrescriptionData", new object[] {
                        pkPrescription,
                        repeatPrescription});
            // A null passes through the cast, while a response of any other type throws
            // InvalidCastException.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void GetPrescriptionDataAsync(System.Guid pkPrescription, bool repeatPrescription) {
            this.GetPrescriptionDataAsync(pkPrescription, repeatPrescription, null);
        }
        
        /// <remarks/>
        public void GetPrescriptionDataAsync(System.Guid pkPrescription, bool repeatPrescription, object userState) {
            if ((this.GetPrescriptionDataOperationCompleted == null)) {
                this.GetPrescriptionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionDataOperationCompleted);
            }
            // Same argument order as the synchronous call.
            this.InvokeAsync("GetPrescriptionData", new object[] {
                        pkPrescription,
                        repeatPrescription}, this.GetPrescriptionDataOperationCompleted, userState);
        }
        
        private void OnGetPrescriptionDataOperationCompleted(object arg) {
            if ((this.GetPrescriptionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPrescriptionDataCompleted only when a handler is attached.
                this.GetPrescriptionDataCompleted(this, new GetPrescriptionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns one integer value from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetTimeToleranceDataChanges", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTimeToleranceDataChanges() {
            // The empty argument array matches the empty parameter list.
            object[] results = this.Invoke("GetTimeToleranceDataChanges", new object[0]);
            // Unboxing makes a missing value throw NullReferenceException instead of returning
            // zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTimeToleranceDataChangesAsync() {
            this.GetTimeToleranceDataChangesAsync(null);
        }
        
        /// <remarks/>
        public void GetTimeToleranceDataChangesAsync(object userState) {
            if ((this.GetTimeToleranceDataChangesOperationCompleted == null)) {
                this.GetTimeToleranceDataChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTimeToleranceDataChangesOperationCompleted);
            }
            // As with the other parameterless operation, an empty array is sent along with the
            // callback and the state object.
            this.InvokeAsync("GetTimeToleranceDataChanges", new object[0], this.GetTimeToleranceDataChangesOperationCompleted, userState);
        }
        
        private void OnGetTimeToleranceDataChangesOperationCompleted(object arg) {
            if ((this.GetTimeToleranceDataChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler reads the integer from the typed args, having first checked Error
                // and Cancelled, which are forwarded unchanged.
                this.GetTimeToleranceDataChangesCompleted(this, new GetTimeToleranceDataChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
