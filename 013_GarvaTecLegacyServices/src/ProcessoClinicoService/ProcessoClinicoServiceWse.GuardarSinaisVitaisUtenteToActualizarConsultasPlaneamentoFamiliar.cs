/*
 * Turns fifteen remote operations on patient clinical records into ordinary C# calls on a SOAP
 * client: vital signs, surgery numbering, biometrics, frequent laboratory test lists, habits,
 * menstrual history and family planning consultations. Each operation has the same shape. A
 * blocking method packs its arguments into an object array, passes it to the inherited Invoke with
 * the operation name, and unboxes the first element of the returned array. An Async pair starts
 * the same request without blocking and later raises a completion event. Each operation's async
 * path uses its own callback field, created on first use and then reused. Each completion handler
 * copies the library's InvokeCompletedEventArgs into an event argument for that operation before
 * raising the event.
 */
using GarvaTec.Network.Wse.Client;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The attribute makes the exchange document/literal and wrapped. The arguments travel as
        /// child elements of one element named after the operation, in the request namespace, and
        /// the first string is sent as the SOAPAction header. Changing any of these strings changes
        /// what the server must recognise.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GuardarSinaisVitaisUtente", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GuardarSinaisVitaisUtente(DSRealizacaoIntervencaoEnfermagem dsSinaisVitais) {
            // Invoke looks up the attributed method by this name, so the string must match the C#
            // method name exactly. Values are matched to parameter declarations by position, so
            // the array must follow the parameter order. The operation declares no return value,
            // so the result array is not read.
            this.Invoke("GuardarSinaisVitaisUtente", new object[] {
                        dsSinaisVitais});
        }
        
        /// <summary>
        /// Passes a null user state, so completions of calls started through this overload cannot
        /// be told apart by UserState.
        /// </summary>
        public void GuardarSinaisVitaisUtenteAsync(DSRealizacaoIntervencaoEnfermagem dsSinaisVitais) {
            // Delegates so that both overloads share one code path and one completion callback.
            this.GuardarSinaisVitaisUtenteAsync(dsSinaisVitais, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The outcome, including any failure of the
        /// exchange, arrives only through the completion event, where a failure shows up in Error.
        /// </summary>
        public void GuardarSinaisVitaisUtenteAsync(DSRealizacaoIntervencaoEnfermagem dsSinaisVitais, object userState) {
            // The callback delegate is created on the first asynchronous call and stored. Later
            // calls reuse that instance instead of allocating a new delegate each time.
            if ((this.GuardarSinaisVitaisUtenteOperationCompleted == null)) {
                this.GuardarSinaisVitaisUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardarSinaisVitaisUtenteOperationCompleted);
            }
            // The library calls the stored callback once the response or a failure arrives. The
            // call passes it an InvokeCompletedEventArgs, and userState comes back untouched as
            // UserState.
            this.InvokeAsync("GuardarSinaisVitaisUtente", new object[] {
                        dsSinaisVitais}, this.GuardarSinaisVitaisUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the library callback to the public event. With no subscriber attached, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnGuardarSinaisVitaisUtenteOperationCompleted(object arg) {
            if ((this.GuardarSinaisVitaisUtenteCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the cast holds.
                // Any other argument type would raise InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs is enough.
                // It forwards Error, Cancelled and UserState, and the Results array is left out.
                this.GuardarSinaisVitaisUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is looked up in the response namespace. If the server answered in a
        /// different namespace, the return value would not be found when deserializing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaNumCirurgia", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculaNumCirurgia(System.Guid pkOrganizacao, System.DateTime dataCirurgia) {
            // The Guid is written in its string form. The DateTime is written by the XML
            // serializer according to its Kind: Utc gets a Z suffix, Local gets the machine offset
            // and Unspecified gets none. The same clock time can therefore be read differently by
            // the server depending on how the caller built the value.
            object[] results = this.Invoke("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia});
            // Index 0 holds the operation's return value. Unboxing to int throws
            // NullReferenceException if that element is null, and InvalidCastException if it is a
            // boxed value of another type, such as a long.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as the four-argument overload, with a null user state.
        /// </summary>
        public void CalculaNumCirurgiaAsync(System.Guid pkOrganizacao, System.DateTime dataCirurgia) {
            this.CalculaNumCirurgiaAsync(pkOrganizacao, dataCirurgia, null);
        }
        
        /// <summary>
        /// Starts the numbering request without blocking. The number is only available later
        /// through the completion event's arguments.
        /// </summary>
        public void CalculaNumCirurgiaAsync(System.Guid pkOrganizacao, System.DateTime dataCirurgia, object userState) {
            // The callback is created lazily, so a client that never calls this overload never
            // allocates it.
            if ((this.CalculaNumCirurgiaOperationCompleted == null)) {
                this.CalculaNumCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaNumCirurgiaOperationCompleted);
            }
            // The argument order must match the blocking call: organisation key first, date
            // second. Both overloads build the array the same way, so the server sees identical
            // requests.
            this.InvokeAsync("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia}, this.CalculaNumCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when someone has subscribed. Otherwise the computed number is
        /// discarded.
        /// </summary>
        private void OnCalculaNumCirurgiaOperationCompleted(object arg) {
            if ((this.CalculaNumCirurgiaCompleted != null)) {
                // Cast is valid because this method is only passed to InvokeAsync as the callback
                // for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the whole Results array. Its first element is the
                // same value the blocking method unboxes as int.
                this.CalculaNumCirurgiaCompleted(this, new CalculaNumCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped: the four arguments become child elements named after the C#
        /// parameters, so renaming a parameter changes the element name sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometriasByCustomFormPatient", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometrias GetBiometriasByCustomFormPatient(System.Guid PkCustomForm, System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Four values, in declaration order: form key, patient key, user name, and the access
            // detail object. The detail object is serialized as a nested element. A null string or
            // detail is sent per the serializer's rules for null references rather than rejected
            // here.
            object[] results = this.Invoke("GetBiometriasByCustomFormPatient", new object[] {
                        PkCustomForm,
                        utente,
                        utilizador,
                        btgDetail});
            // A reference-type cast, so a null element passes through as a null dataset instead of
            // throwing. Callers must handle null.
            return ((DSBiometrias)(results[0]));
        }
        
        /// <summary>
        /// Null user state, so overlapping calls from this overload share the same UserState of
        /// null.
        /// </summary>
        public void GetBiometriasByCustomFormPatientAsync(System.Guid PkCustomForm, System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.GetBiometriasByCustomFormPatientAsync(PkCustomForm, utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking variant. The access detail object is captured in the array now, so later
        /// changes to it by the caller may or may not be reflected, depending on when serialization
        /// runs.
        /// </summary>
        public void GetBiometriasByCustomFormPatientAsync(System.Guid PkCustomForm, System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Created once per client instance, then reused for every later call of this
            // operation.
            if ((this.GetBiometriasByCustomFormPatientOperationCompleted == null)) {
                this.GetBiometriasByCustomFormPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometriasByCustomFormPatientOperationCompleted);
            }
            // Same name and argument order as the blocking call; the operation name must match the
            // attributed method for the library to find its metadata.
            this.InvokeAsync("GetBiometriasByCustomFormPatient", new object[] {
                        PkCustomForm,
                        utente,
                        utilizador,
                        btgDetail}, this.GetBiometriasByCustomFormPatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to the public event, only when a handler is attached.
        /// </summary>
        private void OnGetBiometriasByCustomFormPatientOperationCompleted(object arg) {
            if ((this.GetBiometriasByCustomFormPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset result rides in Results[0]. Error and Cancelled are copied so
                // handlers can check them before touching the result.
                this.GetBiometriasByCustomFormPatientCompleted(this, new GetBiometriasByCustomFormPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and element names come from this attribute; the lone parameter is wrapped in
        /// the operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetFrequentLaboratoryTestItems", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FrequentLaboratoryTestItem[] GetFrequentLaboratoryTestItems(long pkAppUser) {
            // The user key is boxed as a long and sent as an integer element; passing an int
            // variable still works because it widens before boxing.
            object[] results = this.Invoke("GetFrequentLaboratoryTestItems", new object[] {
                        pkAppUser});
            // An array cast: a null element yields a null array rather than an exception, so
            // callers should not assume a non-null result.
            return ((FrequentLaboratoryTestItem[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetFrequentLaboratoryTestItemsAsync(long pkAppUser) {
            this.GetFrequentLaboratoryTestItemsAsync(pkAppUser, null);
        }
        
        /// <summary>
        /// Starts the list retrieval without blocking the caller; results come back through the
        /// completion event.
        /// </summary>
        public void GetFrequentLaboratoryTestItemsAsync(long pkAppUser, object userState) {
            // Callback field filled on first use.
            if ((this.GetFrequentLaboratoryTestItemsOperationCompleted == null)) {
                this.GetFrequentLaboratoryTestItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFrequentLaboratoryTestItemsOperationCompleted);
            }
            // One-element array, matching the single parameter of the blocking method.
            this.InvokeAsync("GetFrequentLaboratoryTestItems", new object[] {
                        pkAppUser}, this.GetFrequentLaboratoryTestItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the library callback into the typed event, skipped when no handler is
        /// attached.
        /// </summary>
        private void OnGetFrequentLaboratoryTestItemsOperationCompleted(object arg) {
            if ((this.GetFrequentLaboratoryTestItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole. The array of items is its first element, the same value
                // the blocking call returns.
                this.GetFrequentLaboratoryTestItemsCompleted(this, new GetFrequentLaboratoryTestItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters: group id, new name, and user key, under the operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateFrequentLaboratoryTestGroupName", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateFrequentLaboratoryTestGroupNameResult UpdateFrequentLaboratoryTestGroupName(int id, string name, long pkAppUser) {
            // Order matters: id, name, pkAppUser. Sending them in another order would not compile
            // into the same request, because the serializer maps by position.
            object[] results = this.Invoke("UpdateFrequentLaboratoryTestGroupName", new object[] {
                        id,
                        name,
                        pkAppUser});
            // Returns the server's result object, or null if the element was absent, since the
            // cast on a reference type does not throw on null.
            return ((UpdateFrequentLaboratoryTestGroupNameResult)(results[0]));
        }
        
        /// <summary>
        /// Null user state convenience overload.
        /// </summary>
        public void UpdateFrequentLaboratoryTestGroupNameAsync(int id, string name, long pkAppUser) {
            this.UpdateFrequentLaboratoryTestGroupNameAsync(id, name, pkAppUser, null);
        }
        
        /// <summary>
        /// Starts the rename without blocking; the result object arrives through the completion
        /// event.
        /// </summary>
        public void UpdateFrequentLaboratoryTestGroupNameAsync(int id, string name, long pkAppUser, object userState) {
            // The callback is built lazily.
            if ((this.UpdateFrequentLaboratoryTestGroupNameOperationCompleted == null)) {
                this.UpdateFrequentLaboratoryTestGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFrequentLaboratoryTestGroupNameOperationCompleted);
            }
            // Array layout must stay in step with the blocking method so both paths send the same
            // request.
            this.InvokeAsync("UpdateFrequentLaboratoryTestGroupName", new object[] {
                        id,
                        name,
                        pkAppUser}, this.UpdateFrequentLaboratoryTestGroupNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event if subscribed; otherwise the rename result is dropped.
        /// </summary>
        private void OnUpdateFrequentLaboratoryTestGroupNameOperationCompleted(object arg) {
            if ((this.UpdateFrequentLaboratoryTestGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array; element 0 corresponds to the result the blocking
                // call returns.
                this.UpdateFrequentLaboratoryTestGroupNameCompleted(this, new UpdateFrequentLaboratoryTestGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four wrapped parameters under this operation's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateFrequentLaboratoryTestParent", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateFrequentLaboratoryTestParentResult UpdateFrequentLaboratoryTestParent(int id, int pkLaboratoryTest, int parentID, long pkAppUser) {
            // Example: UpdateFrequentLaboratoryTestParent(5, 120, 3, 77) sends {5, 120, 3, 77L}.
            // Both the test key and the parent id are int, so swapping them here would still
            // serialize, sending 3 as the test and 120 as the parent.
            object[] results = this.Invoke("UpdateFrequentLaboratoryTestParent", new object[] {
                        id,
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser});
            // A null element gives a null result object rather than an exception.
            return ((UpdateFrequentLaboratoryTestParentResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateFrequentLaboratoryTestParentAsync(int id, int pkLaboratoryTest, int parentID, long pkAppUser) {
            this.UpdateFrequentLaboratoryTestParentAsync(id, pkLaboratoryTest, parentID, pkAppUser, null);
        }
        
        /// <summary>
        /// Non-blocking move of a test under another parent. The outcome is reported only through
        /// the completion event.
        /// </summary>
        public void UpdateFrequentLaboratoryTestParentAsync(int id, int pkLaboratoryTest, int parentID, long pkAppUser, object userState) {
            // Callback created on first use and reused afterwards.
            if ((this.UpdateFrequentLaboratoryTestParentOperationCompleted == null)) {
                this.UpdateFrequentLaboratoryTestParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFrequentLaboratoryTestParentOperationCompleted);
            }
            // Same four values in the same order as the blocking call.
            this.InvokeAsync("UpdateFrequentLaboratoryTestParent", new object[] {
                        id,
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser}, this.UpdateFrequentLaboratoryTestParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges completion to the public event when one is attached.
        /// </summary>
        private void OnUpdateFrequentLaboratoryTestParentOperationCompleted(object arg) {
            if ((this.UpdateFrequentLaboratoryTestParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Element 0 of Results carries the operation's result object.
                this.UpdateFrequentLaboratoryTestParentCompleted(this, new UpdateFrequentLaboratoryTestParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-parameter operation with a boolean response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/RemoveFrequentLaboratoryTestItem", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoveFrequentLaboratoryTestItem(int id) {
            // Sends only the item id. The user key is not part of this request.
            object[] results = this.Invoke("RemoveFrequentLaboratoryTestItem", new object[] {
                        id});
            // Unboxing to bool throws NullReferenceException if the element is null, unlike the
            // reference-type casts used elsewhere.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void RemoveFrequentLaboratoryTestItemAsync(int id) {
            this.RemoveFrequentLaboratoryTestItemAsync(id, null);
        }
        
        /// <summary>
        /// Starts the removal without blocking.
        /// </summary>
        public void RemoveFrequentLaboratoryTestItemAsync(int id, object userState) {
            // Lazy callback creation.
            if ((this.RemoveFrequentLaboratoryTestItemOperationCompleted == null)) {
                this.RemoveFrequentLaboratoryTestItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveFrequentLaboratoryTestItemOperationCompleted);
            }
            // One-element array mirroring the blocking method.
            this.InvokeAsync("RemoveFrequentLaboratoryTestItem", new object[] {
                        id}, this.RemoveFrequentLaboratoryTestItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only with a subscriber present.
        /// </summary>
        private void OnRemoveFrequentLaboratoryTestItemOperationCompleted(object arg) {
            if ((this.RemoveFrequentLaboratoryTestItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome is Results[0].
                this.RemoveFrequentLaboratoryTestItemCompleted(this, new RemoveFrequentLaboratoryTestItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two wrapped parameters: group name and user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddFrequentLaboratoryTestGroup", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddFrequentLaboratoryTestGroupResult AddFrequentLaboratoryTestGroup(string name, long pkAppUser) {
            // Name first, user key second, as declared.
            object[] results = this.Invoke("AddFrequentLaboratoryTestGroup", new object[] {
                        name,
                        pkAppUser});
            // A null element passes the reference cast as null.
            return ((AddFrequentLaboratoryTestGroupResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddFrequentLaboratoryTestGroupAsync(string name, long pkAppUser) {
            this.AddFrequentLaboratoryTestGroupAsync(name, pkAppUser, null);
        }
        
        /// <summary>
        /// Non-blocking group creation; the new group's result comes through the completion event.
        /// </summary>
        public void AddFrequentLaboratoryTestGroupAsync(string name, long pkAppUser, object userState) {
            // Callback filled lazily.
            if ((this.AddFrequentLaboratoryTestGroupOperationCompleted == null)) {
                this.AddFrequentLaboratoryTestGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFrequentLaboratoryTestGroupOperationCompleted);
            }
            // Same array as the blocking call.
            this.InvokeAsync("AddFrequentLaboratoryTestGroup", new object[] {
                        name,
                        pkAppUser}, this.AddFrequentLaboratoryTestGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to the event only when subscribed.
        /// </summary>
        private void OnAddFrequentLaboratoryTestGroupOperationCompleted(object arg) {
            if ((this.AddFrequentLaboratoryTestGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole to the typed arguments.
                this.AddFrequentLaboratoryTestGroupCompleted(this, new AddFrequentLaboratoryTestGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters: test key, parent id and user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddFrequentLaboratoryTest", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddFrequentLaboratoryTestResult AddFrequentLaboratoryTest(int pkLaboratoryTest, int parentID, long pkAppUser) {
            // Example: AddFrequentLaboratoryTest(120, 3, 77) sends {120, 3, 77L}. The two leading
            // ints must stay in this order, because the serializer maps by position.
            object[] results = this.Invoke("AddFrequentLaboratoryTest", new object[] {
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser});
            // Null passes through the reference cast.
            return ((AddFrequentLaboratoryTestResult)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void AddFrequentLaboratoryTestAsync(int pkLaboratoryTest, int parentID, long pkAppUser) {
            this.AddFrequentLaboratoryTestAsync(pkLaboratoryTest, parentID, pkAppUser, null);
        }
        
        /// <summary>
        /// Starts the addition without blocking.
        /// </summary>
        public void AddFrequentLaboratoryTestAsync(int pkLaboratoryTest, int parentID, long pkAppUser, object userState) {
            // Lazy callback creation.
            if ((this.AddFrequentLaboratoryTestOperationCompleted == null)) {
                this.AddFrequentLaboratoryTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFrequentLaboratoryTestOperationCompleted);
            }
            // Array order must match the blocking method.
            this.InvokeAsync("AddFrequentLaboratoryTest", new object[] {
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser}, this.AddFrequentLaboratoryTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler exists.
        /// </summary>
        private void OnAddFrequentLaboratoryTestOperationCompleted(object arg) {
            if ((this.AddFrequentLaboratoryTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Element 0 of Results is the addition result.
                this.AddFrequentLaboratoryTestCompleted(this, new AddFrequentLaboratoryTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters: patient key, user name and access detail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHabitos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHabitos ObterHabitos(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Values are sent in declaration order. The access detail is serialized as a nested
            // element.
            object[] results = this.Invoke("ObterHabitos", new object[] {
                        pk_utente,
                        utilizador,
                        btgAccessDetail});
            // A null element yields a null dataset, so callers must handle null.
            return ((DSHabitos)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterHabitosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterHabitosAsync(pk_utente, utilizador, btgAccessDetail, null);
        }
        
        /// <summary>
        /// Non-blocking read of the habits dataset.
        /// </summary>
        public void ObterHabitosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Callback created on first use.
            if ((this.ObterHabitosOperationCompleted == null)) {
                this.ObterHabitosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHabitosOperationCompleted);
            }
            // Same three values, same order, as the blocking call.
            this.InvokeAsync("ObterHabitos", new object[] {
                        pk_utente,
                        utilizador,
                        btgAccessDetail}, this.ObterHabitosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to the public event when subscribed.
        /// </summary>
        private void OnObterHabitosOperationCompleted(object arg) {
            if ((this.ObterHabitosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset is the first element of the Results array handed to the typed
                // arguments.
                this.ObterHabitosCompleted(this, new ObterHabitosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters: the changed habits, the patient key and a log dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarHabitos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarHabitos(DSHabitos alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // The plain DataSet is written as its schema followed by a diffgram. The diffgram
            // keeps row states, so the receiver can tell added, modified and deleted rows apart.
            object[] results = this.Invoke("ActualizarHabitos", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // Unboxing to bool throws if the element is null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarHabitosAsync(DSHabitos alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            this.ActualizarHabitosAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking update. Both datasets are serialized when the request is sent, so changing
        /// them before completion may affect what is sent.
        /// </summary>
        public void ActualizarHabitosAsync(DSHabitos alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // Lazy callback creation.
            if ((this.ActualizarHabitosOperationCompleted == null)) {
                this.ActualizarHabitosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarHabitosOperationCompleted);
            }
            // Array mirrors the blocking method's three parameters.
            this.InvokeAsync("ActualizarHabitos", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarHabitosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only if a handler is attached.
        /// </summary>
        private void OnActualizarHabitosOperationCompleted(object arg) {
            if ((this.ActualizarHabitosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] holds the boolean outcome.
                this.ActualizarHabitosCompleted(this, new ActualizarHabitosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two wrapped parameters: patient key and access detail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoriaMenstrual", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoriaMenstrual ObterHistoriaMenstrual(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // Patient key first, access detail second.
            object[] results = this.Invoke("ObterHistoriaMenstrual", new object[] {
                        pk_utente,
                        btgDetail});
            // A null element passes the reference cast as null.
            return ((DSHistoriaMenstrual)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterHistoriaMenstrualAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterHistoriaMenstrualAsync(pk_utente, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking read of the menstrual history.
        /// </summary>
        public void ObterHistoriaMenstrualAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Callback filled on first use.
            if ((this.ObterHistoriaMenstrualOperationCompleted == null)) {
                this.ObterHistoriaMenstrualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoriaMenstrualOperationCompleted);
            }
            // Same two-element array as the blocking call.
            this.InvokeAsync("ObterHistoriaMenstrual", new object[] {
                        pk_utente,
                        btgDetail}, this.ObterHistoriaMenstrualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to the public event when subscribed.
        /// </summary>
        private void OnObterHistoriaMenstrualOperationCompleted(object arg) {
            if ((this.ObterHistoriaMenstrualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset is Results[0].
                this.ObterHistoriaMenstrualCompleted(this, new ObterHistoriaMenstrualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two wrapped parameters. The patient is identified here by an int key, unlike the Guid
        /// used by the matching read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarHistoriaMenstrual", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarHistoriaMenstrual(DSHistoriaMenstrual alteracoes, int M1SysClKeyPatient) {
            // The changes dataset first, the int patient key second.
            object[] results = this.Invoke("ActualizarHistoriaMenstrual", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Unboxing to int throws if the element is null or holds another boxed numeric type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarHistoriaMenstrualAsync(DSHistoriaMenstrual alteracoes, int M1SysClKeyPatient) {
            this.ActualizarHistoriaMenstrualAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Non-blocking update; the int result arrives through the completion event.
        /// </summary>
        public void ActualizarHistoriaMenstrualAsync(DSHistoriaMenstrual alteracoes, int M1SysClKeyPatient, object userState) {
            // Lazy callback creation.
            if ((this.ActualizarHistoriaMenstrualOperationCompleted == null)) {
                this.ActualizarHistoriaMenstrualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarHistoriaMenstrualOperationCompleted);
            }
            // Array order must follow the blocking method.
            this.InvokeAsync("ActualizarHistoriaMenstrual", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarHistoriaMenstrualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler exists.
        /// </summary>
        private void OnActualizarHistoriaMenstrualOperationCompleted(object arg) {
            if ((this.ActualizarHistoriaMenstrualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Element 0 of Results is the int the blocking call returns.
                this.ActualizarHistoriaMenstrualCompleted(this, new ActualizarHistoriaMenstrualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters: patient key, user name and access detail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterConsultasPlaneamentoFamiliar", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsultasPlaneamentoFamiliar ObterConsultasPlaneamentoFamiliar(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sent in declaration order, with the detail object as a nested element.
            object[] results = this.Invoke("ObterConsultasPlaneamentoFamiliar", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // Null passes the reference cast as a null dataset.
            return ((DSConsultasPlaneamentoFamiliar)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ObterConsultasPlaneamentoFamiliarAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterConsultasPlaneamentoFamiliarAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking read of the consultations.
        /// </summary>
        public void ObterConsultasPlaneamentoFamiliarAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Callback created lazily.
            if ((this.ObterConsultasPlaneamentoFamiliarOperationCompleted == null)) {
                this.ObterConsultasPlaneamentoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsultasPlaneamentoFamiliarOperationCompleted);
            }
            // Same three values as the blocking call.
            this.InvokeAsync("ObterConsultasPlaneamentoFamiliar", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterConsultasPlaneamentoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion when a handler is attached.
        /// </summary>
        private void OnObterConsultasPlaneamentoFamiliarOperationCompleted(object arg) {
            if ((this.ObterConsultasPlaneamentoFamiliarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset is the first element of Results.
                this.ObterConsultasPlaneamentoFamiliarCompleted(this, new ObterConsultasPlaneamentoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three wrapped parameters: the changes dataset, the int patient key and a log dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsultasPlaneamentoFamiliar", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarConsultasPlaneamentoFamiliar(DSConsultasPlaneamentoFamiliar alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The log DataSet travels as schema plus diffgram, keeping row states alongside the
            // changes.
            object[] results = this.Invoke("ActualizarConsultasPlaneamentoFamiliar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxing to int throws if the element is null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarConsultasPlaneamentoFamiliarAsync(DSConsultasPlaneamentoFamiliar alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarConsultasPlaneamentoFamiliarAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking update. The outcome, including any failure, arrives only through the
        /// completion event.
        /// </summary>
        public void ActualizarConsultasPlaneamentoFamiliarAsync(DSConsultasPlaneamentoFamiliar alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Callback filled on first use.
            if ((this.ActualizarConsultasPlaneamentoFamiliarOperationCompleted == null)) {
                this.ActualizarConsultasPlaneamentoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsultasPlaneamentoFamiliarOperationCompleted);
            }
            // Same three-element array as the blocking method.
            this.InvokeAsync("ActualizarConsultasPlaneamentoFamiliar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarConsultasPlaneamentoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when subscribed; otherwise the result is dropped.
        /// </summary>
        private void OnActualizarConsultasPlaneamentoFamiliarOperationCompleted(object arg) {
            if ((this.ActualizarConsultasPlaneamentoFamiliarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] holds the int result of the update.
                this.ActualizarConsultasPlaneamentoFamiliarCompleted(this, new ActualizarConsultasPlaneamentoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
