/*
 * Wraps operations of a remote SOAP web service as typed C# methods on a SoapHttpClientProtocol
 * subclass, so callers work with .NET types instead of building SOAP messages. Most operations
 * here have three entry points: a blocking method that passes its arguments to Invoke and casts
 * the first result, a short Async overload that forwards with a null userState, and a full Async
 * overload that starts the call through InvokeAsync. The full overload lazily creates one
 * SendOrPostCallback per operation and stores it in a field of the partial class. When the call
 * ends, the base class runs that callback, whose On...OperationCompleted handler wraps the outcome
 * in an operation-specific event-args object and raises the matching ...Completed event. Every
 * call shares the instance's URL, timeout and pending-call bookkeeping, which the base class
 * holds.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void CalculaNumCirurgiaAsync(System.Guid pkOrganizacao, System.DateTime dataCirurgia, object userState) {
            // The callback is built only on the first async call for this operation and then
            // reused, so repeated calls do not allocate a new delegate each time.
            if ((this.CalculaNumCirurgiaOperationCompleted == null)) {
                // The delegate points at the private handler below, which InvokeAsync runs when
                // the request finishes, fails or is cancelled.
                this.CalculaNumCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaNumCirurgiaOperationCompleted);
            }
            // The name string must match the proxy method that carries the SOAP attribute, because
            // the base class finds the message layout by that name; the array order must match
            // that method's parameter order. A non-null userState is the key CancelAsync uses, and
            // two pending calls with the same non-null userState are rejected by the base class.
            this.InvokeAsync("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia}, this.CalculaNumCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous CalculaNumCirurgia call ends. The base class posts it through
        /// the synchronization context captured when the call started, so a UI thread that started
        /// the call also gets the event.
        /// </summary>
        private void OnCalculaNumCirurgiaOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is dropped without notice, and that
            // includes any error. The event is read when the call completes, so a handler attached
            // after the call started is still raised.
            if ((this.CalculaNumCirurgiaCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs through the object
                // parameter, so this cast recovers the results, error, cancel flag and caller
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array goes to the typed args unchanged, so the value a handler
                // reads comes from the first element, the same element the blocking methods
                // return.
                this.CalculaNumCirurgiaCompleted(this, new CalculaNumCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetBiometriasByCustomFormPatient", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometrias GetBiometriasByCustomFormPatient(System.Guid PkCustomForm, System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Blocks until the response arrives. A SOAP fault or transport failure comes back from
            // Invoke as an exception, so no value is returned in that case. The four values are
            // sent in this order and must match the parameter list above.
            object[] results = this.Invoke("GetBiometriasByCustomFormPatient", new object[] {
                        PkCustomForm,
                        utente,
                        utilizador,
                        btgDetail});
            // Invoke returns the deserialized return value at index 0, followed by any out or ref
            // values. This operation has none, so the array holds only the DSBiometrias object.
            return ((DSBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void GetBiometriasByCustomFormPatientAsync(System.Guid PkCustomForm, System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Supplying null as userState lets the base class track the call with no key of the
            // caller's choosing. With a null key, the completed event cannot be told apart from
            // another call's by that value.
            this.GetBiometriasByCustomFormPatientAsync(PkCustomForm, utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void GetBiometriasByCustomFormPatientAsync(System.Guid PkCustomForm, System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // This check runs the same way as the one in CalculaNumCirurgiaAsync, but it uses its
            // own field. Each operation keeps a separate cached callback, so one operation's
            // completion never runs another operation's handler.
            if ((this.GetBiometriasByCustomFormPatientOperationCompleted == null)) {
                this.GetBiometriasByCustomFormPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBiometriasByCustomFormPatientOperationCompleted);
            }
            // The argument order is the same as in the blocking GetBiometriasByCustomFormPatient.
            // If the order is changed in only one of the two places, the async request sends
            // values under the wrong element names.
            this.InvokeAsync("GetBiometriasByCustomFormPatient", new object[] {
                        PkCustomForm,
                        utente,
                        utilizador,
                        btgDetail}, this.GetBiometriasByCustomFormPatientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's generic completion data into
        /// GetBiometriasByCustomFormPatientCompletedEventArgs for this operation's subscribers. It
        /// is only raised if at least one handler is attached when the call ends.
        /// </summary>
        private void OnGetBiometriasByCustomFormPatientOperationCompleted(object arg) {
            if ((this.GetBiometriasByCustomFormPatientCompleted != null)) {
                // The cast cannot fail for callbacks that come from InvokeAsync. The object
                // parameter is only there because SendOrPostCallback requires it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler attached to several proxies
                // can tell them apart by the sender.
                this.GetBiometriasByCustomFormPatientCompleted(this, new GetBiometriasByCustomFormPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetFrequentLaboratoryTestItems", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FrequentLaboratoryTestItem[] GetFrequentLaboratoryTestItems(long pkAppUser) {
            // A single value is sent, so the request carries one element. For example, a call with
            // 42 produces the array {42L}, which is serialized as the long parameter.
            object[] results = this.Invoke("GetFrequentLaboratoryTestItems", new object[] {
                        pkAppUser});
            // The server's list comes back as one array at index 0. Per XmlSerializer behavior, a
            // response with no item elements gives an empty array, while an absent element gives
            // null.
            return ((FrequentLaboratoryTestItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFrequentLaboratoryTestItemsAsync(long pkAppUser) {
            // Forwards to the full overload with a null state. For example,
            // GetFrequentLaboratoryTestItemsAsync(42) becomes
            // GetFrequentLaboratoryTestItemsAsync(42, null).
            this.GetFrequentLaboratoryTestItemsAsync(pkAppUser, null);
        }
        
        /// <remarks/>
        public void GetFrequentLaboratoryTestItemsAsync(long pkAppUser, object userState) {
            // Builds this operation's completion callback once per proxy instance.
            if ((this.GetFrequentLaboratoryTestItemsOperationCompleted == null)) {
                this.GetFrequentLaboratoryTestItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFrequentLaboratoryTestItemsOperationCompleted);
            }
            // Starts the request and returns at once. The result reaches callers only through the
            // GetFrequentLaboratoryTestItemsCompleted event.
            this.InvokeAsync("GetFrequentLaboratoryTestItems", new object[] {
                        pkAppUser}, this.GetFrequentLaboratoryTestItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured when the async call started, and skipped when no handler
        /// is attached.
        /// </summary>
        private void OnGetFrequentLaboratoryTestItemsOperationCompleted(object arg) {
            if ((this.GetFrequentLaboratoryTestItemsCompleted != null)) {
                // The error, cancel flag and caller state are copied out of the
                // InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results array as it is, so a handler reads the array
                // at the same index 0 that the blocking method returns.
                this.GetFrequentLaboratoryTestItemsCompleted(this, new GetFrequentLaboratoryTestItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateFrequentLaboratoryTestGroupName", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateFrequentLaboratoryTestGroupNameResult UpdateFrequentLaboratoryTestGroupName(int id, string name, long pkAppUser) {
            // The three values are sent in the order id, name, pkAppUser. The server matches them
            // by element name, so this order must stay in step with the method signature.
            object[] results = this.Invoke("UpdateFrequentLaboratoryTestGroupName", new object[] {
                        id,
                        name,
                        pkAppUser});
            // The server's reply is deserialized into UpdateFrequentLaboratoryTestGroupNameResult.
            // A failure on the server side surfaces earlier, as an exception from Invoke.
            return ((UpdateFrequentLaboratoryTestGroupNameResult)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateFrequentLaboratoryTestGroupNameAsync(int id, string name, long pkAppUser) {
            // This convenience overload only fills in a null userState.
            this.UpdateFrequentLaboratoryTestGroupNameAsync(id, name, pkAppUser, null);
        }
        
        /// <remarks/>
        public void UpdateFrequentLaboratoryTestGroupNameAsync(int id, string name, long pkAppUser, object userState) {
            // The cached callback is shared by every async call of this operation on this
            // instance. Each call is still told apart by its own userState.
            if ((this.UpdateFrequentLaboratoryTestGroupNameOperationCompleted == null)) {
                this.UpdateFrequentLaboratoryTestGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFrequentLaboratoryTestGroupNameOperationCompleted);
            }
            // The arguments must be in the same order as in the blocking version, because both
            // versions use the same message layout.
            this.InvokeAsync("UpdateFrequentLaboratoryTestGroupName", new object[] {
                        id,
                        name,
                        pkAppUser}, this.UpdateFrequentLaboratoryTestGroupNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only forwards the outcome. Any exception from the call stays inside the event args and
        /// is never thrown here.
        /// </summary>
        private void OnUpdateFrequentLaboratoryTestGroupNameOperationCompleted(object arg) {
            if ((this.UpdateFrequentLaboratoryTestGroupNameCompleted != null)) {
                // This is the same cast that each completion handler in this class performs on the
                // base class's object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds args typed for this operation, so handlers do not have to cast the raw
                // result.
                this.UpdateFrequentLaboratoryTestGroupNameCompleted(this, new UpdateFrequentLaboratoryTestGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdateFrequentLaboratoryTestParent", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateFrequentLaboratoryTestParentResult UpdateFrequentLaboratoryTestParent(int id, int pkLaboratoryTest, int parentID, long pkAppUser) {
            // Four values are sent; pkLaboratoryTest and parentID sit between id and pkAppUser,
            // and this position must match the parameter list.
            object[] results = this.Invoke("UpdateFrequentLaboratoryTestParent", new object[] {
                        id,
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser});
            // Index 0 holds the deserialized UpdateFrequentLaboratoryTestParentResult. Any extra
            // elements would belong to out or ref parameters, and this method has none.
            return ((UpdateFrequentLaboratoryTestParentResult)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateFrequentLaboratoryTestParentAsync(int id, int pkLaboratoryTest, int parentID, long pkAppUser) {
            // Forwards with a null userState, so this call cannot be cancelled or recognised by a
            // key of the caller's own.
            this.UpdateFrequentLaboratoryTestParentAsync(id, pkLaboratoryTest, parentID, pkAppUser, null);
        }
        
        /// <remarks/>
        public void UpdateFrequentLaboratoryTestParentAsync(int id, int pkLaboratoryTest, int parentID, long pkAppUser, object userState) {
            // Lazy creation keeps delegate construction off the path of every call after the
            // first.
            if ((this.UpdateFrequentLaboratoryTestParentOperationCompleted == null)) {
                this.UpdateFrequentLaboratoryTestParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFrequentLaboratoryTestParentOperationCompleted);
            }
            // Returns before the server replies. Completion reaches the caller only through the
            // handler below.
            this.InvokeAsync("UpdateFrequentLaboratoryTestParent", new object[] {
                        id,
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser}, this.UpdateFrequentLaboratoryTestParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateFrequentLaboratoryTestParentCompleted when the request ends, fails or is
        /// cancelled, provided a handler is attached.
        /// </summary>
        private void OnUpdateFrequentLaboratoryTestParentOperationCompleted(object arg) {
            if ((this.UpdateFrequentLaboratoryTestParentCompleted != null)) {
                // Recovers the base class's completion data from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on unchanged, so handlers must check them before
                // they use the result.
                this.UpdateFrequentLaboratoryTestParentCompleted(this, new UpdateFrequentLaboratoryTestParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/RemoveFrequentLaboratoryTestItem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoveFrequentLaboratoryTestItem(int id) {
            // Only the id goes in the request.
            object[] results = this.Invoke("RemoveFrequentLaboratoryTestItem", new object[] {
                        id});
            // The boolean reply is unboxed from index 0. For example, a response deserialized as
            // true yields results {true}, and the method returns true.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveFrequentLaboratoryTestItemAsync(int id) {
            // Adds a null userState and otherwise behaves like the full overload.
            this.RemoveFrequentLaboratoryTestItemAsync(id, null);
        }
        
        /// <remarks/>
        public void RemoveFrequentLaboratoryTestItemAsync(int id, object userState) {
            // Creates this operation's callback on the first asynchronous removal and reuses it
            // afterwards.
            if ((this.RemoveFrequentLaboratoryTestItemOperationCompleted == null)) {
                this.RemoveFrequentLaboratoryTestItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveFrequentLaboratoryTestItemOperationCompleted);
            }
            // Queues the request; the bool result is delivered later through
            // RemoveFrequentLaboratoryTestItemCompleted.
            this.InvokeAsync("RemoveFrequentLaboratoryTestItem", new object[] {
                        id}, this.RemoveFrequentLaboratoryTestItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the asynchronous removal ends.
        /// </summary>
        private void OnRemoveFrequentLaboratoryTestItemOperationCompleted(object arg) {
            if ((this.RemoveFrequentLaboratoryTestItemCompleted != null)) {
                // Same cast as the other handlers here: the base class supplies
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Gives subscribers typed args for this operation, carrying the results array,
                // error, cancel flag and state.
                this.RemoveFrequentLaboratoryTestItemCompleted(this, new RemoveFrequentLaboratoryTestItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddFrequentLaboratoryTestGroup", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddFrequentLaboratoryTestGroupResult AddFrequentLaboratoryTestGroup(string name, long pkAppUser) {
            // The name is sent before pkAppUser, in the same order as the parameters.
            object[] results = this.Invoke("AddFrequentLaboratoryTestGroup", new object[] {
                        name,
                        pkAppUser});
            // The reply object is taken from index 0 of the results array.
            return ((AddFrequentLaboratoryTestGroupResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddFrequentLaboratoryTestGroupAsync(string name, long pkAppUser) {
            // Forwards with a null userState.
            this.AddFrequentLaboratoryTestGroupAsync(name, pkAppUser, null);
        }
        
        /// <remarks/>
        public void AddFrequentLaboratoryTestGroupAsync(string name, long pkAppUser, object userState) {
            // A single cached callback serves every asynchronous call of this operation on this
            // proxy.
            if ((this.AddFrequentLaboratoryTestGroupOperationCompleted == null)) {
                this.AddFrequentLaboratoryTestGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFrequentLaboratoryTestGroupOperationCompleted);
            }
            // Argument order must stay equal to the blocking AddFrequentLaboratoryTestGroup.
            this.InvokeAsync("AddFrequentLaboratoryTestGroup", new object[] {
                        name,
                        pkAppUser}, this.AddFrequentLaboratoryTestGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddFrequentLaboratoryTestGroupCompleted only when a handler is attached;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnAddFrequentLaboratoryTestGroupOperationCompleted(object arg) {
            if ((this.AddFrequentLaboratoryTestGroupCompleted != null)) {
                // Unpacks the base class's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers typed args built from the raw results and status.
                this.AddFrequentLaboratoryTestGroupCompleted(this, new AddFrequentLaboratoryTestGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddFrequentLaboratoryTest", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddFrequentLaboratoryTestResult AddFrequentLaboratoryTest(int pkLaboratoryTest, int parentID, long pkAppUser) {
            // pkLaboratoryTest, parentID and pkAppUser are sent in this order.
            object[] results = this.Invoke("AddFrequentLaboratoryTest", new object[] {
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser});
            // The first element of the results array is the reply object. Any server fault
            // surfaces earlier, as an exception from Invoke.
            return ((AddFrequentLaboratoryTestResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddFrequentLaboratoryTestAsync(int pkLaboratoryTest, int parentID, long pkAppUser) {
            // Short overload that supplies a null userState.
            this.AddFrequentLaboratoryTestAsync(pkLaboratoryTest, parentID, pkAppUser, null);
        }
        
        /// <remarks/>
        public void AddFrequentLaboratoryTestAsync(int pkLaboratoryTest, int parentID, long pkAppUser, object userState) {
            // Lazily creates and stores the completion callback for this operation.
            if ((this.AddFrequentLaboratoryTestOperationCompleted == null)) {
                this.AddFrequentLaboratoryTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFrequentLaboratoryTestOperationCompleted);
            }
            // The array order must stay in step with the blocking AddFrequentLaboratoryTest.
            this.InvokeAsync("AddFrequentLaboratoryTest", new object[] {
                        pkLaboratoryTest,
                        parentID,
                        pkAppUser}, this.AddFrequentLaboratoryTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the asynchronous outcome to AddFrequentLaboratoryTestCompleted subscribers, if
        /// there are any.
        /// </summary>
        private void OnAddFrequentLaboratoryTestOperationCompleted(object arg) {
            if ((this.AddFrequentLaboratoryTestCompleted != null)) {
                // Recovers results, error, cancel flag and caller state from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results go to the typed args unchanged.
                this.AddFrequentLaboratoryTestCompleted(this, new AddFrequentLaboratoryTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHabitos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHabitos ObterHabitos(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Sends three values; btgAccessDetail is serialized as a complex element after the two
            // simple values.
            object[] results = this.Invoke("ObterHabitos", new object[] {
                        pk_utente,
                        utilizador,
                        btgAccessDetail});
            // The returned DSHabitos is deserialized from the response and taken from index 0.
            return ((DSHabitos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHabitosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Forwards with a null userState.
            this.ObterHabitosAsync(pk_utente, utilizador, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterHabitosAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Creates this operation's callback once per proxy instance.
            if ((this.ObterHabitosOperationCompleted == null)) {
                this.ObterHabitosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHabitosOperationCompleted);
            }
            // Uses the same name and argument order as the blocking ObterHabitos.
            this.InvokeAsync("ObterHabitos", new object[] {
                        pk_utente,
                        utilizador,
                        btgAccessDetail}, this.ObterHabitosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterHabitosCompleted on the captured context when the call ends.
        /// </summary>
        private void OnObterHabitosOperationCompleted(object arg) {
            if ((this.ObterHabitosCompleted != null)) {
                // Unpacks the completion data supplied by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds args typed for this operation from the raw outcome.
                this.ObterHabitosCompleted(this, new ObterHabitosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarHabitos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarHabitos(DSHabitos alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Both DSHabitos and the plain DataSet are serialized into the request body, so their
            // size directly adds to the request.
            object[] results = this.Invoke("ActualizarHabitos", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // The boolean reply is unboxed from the first result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarHabitosAsync(DSHabitos alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Fills in a null userState.
            this.ActualizarHabitosAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarHabitosAsync(DSHabitos alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // Lazily builds the callback for this operation.
            if ((this.ActualizarHabitosOperationCompleted == null)) {
                this.ActualizarHabitosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarHabitosOperationCompleted);
            }
            // The three values keep the same order as in the blocking ActualizarHabitos.
            this.InvokeAsync("ActualizarHabitos", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarHabitosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Notifies ActualizarHabitosCompleted subscribers, and skips the call when none are
        /// attached.
        /// </summary>
        private void OnActualizarHabitosOperationCompleted(object arg) {
            if ((this.ActualizarHabitosCompleted != null)) {
                // Same cast as in every handler here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries the raw results and status into typed args for this operation.
                this.ActualizarHabitosCompleted(this, new ActualizarHabitosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterHistoriaMenstrual", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHistoriaMenstrual ObterHistoriaMenstrual(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // Sends two values, pk_utente first and btgDetail second, as in the parameter list.
            object[] results = this.Invoke("ObterHistoriaMenstrual", new object[] {
                        pk_utente,
                        btgDetail});
            // Index 0 holds the deserialized DSHistoriaMenstrual.
            return ((DSHistoriaMenstrual)(results[0]));
        }
        
        /// <remarks/>
        public void ObterHistoriaMenstrualAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState.
            this.ObterHistoriaMenstrualAsync(pk_utente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterHistoriaMenstrualAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates and caches the completion callback on first use.
            if ((this.ObterHistoriaMenstrualOperationCompleted == null)) {
                this.ObterHistoriaMenstrualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterHistoriaMenstrualOperationCompleted);
            }
            // Order must match the blocking ObterHistoriaMenstrual.
            this.InvokeAsync("ObterHistoriaMenstrual", new object[] {
                        pk_utente,
                        btgDetail}, this.ObterHistoriaMenstrualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterHistoriaMenstrualCompleted when the call ends, provided a handler is
        /// attached.
        /// </summary>
        private void OnObterHistoriaMenstrualOperationCompleted(object arg) {
            if ((this.ObterHistoriaMenstrualCompleted != null)) {
                // Recovers the completion data from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes error and cancel status through, so handlers check them before reading a
                // result.
                this.ObterHistoriaMenstrualCompleted(this, new ObterHistoriaMenstrualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarHistoriaMenstrual", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarHistoriaMenstrual(DSHistoriaMenstrual alteracoes, int M1SysClKeyPatient) {
            // Sends the DSHistoriaMenstrual followed by the int key.
            object[] results = this.Invoke("ActualizarHistoriaMenstrual", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // The int reply is unboxed from index 0 of the results array.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarHistoriaMenstrualAsync(DSHistoriaMenstrual alteracoes, int M1SysClKeyPatient) {
            // Adds a null userState.
            this.ActualizarHistoriaMenstrualAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ActualizarHistoriaMenstrualAsync(DSHistoriaMenstrual alteracoes, int M1SysClKeyPatient, object userState) {
            // Callback creation happens once per instance for this operation.
            if ((this.ActualizarHistoriaMenstrualOperationCompleted == null)) {
                this.ActualizarHistoriaMenstrualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarHistoriaMenstrualOperationCompleted);
            }
            // Same message name and argument order as the blocking version.
            this.InvokeAsync("ActualizarHistoriaMenstrual", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarHistoriaMenstrualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to ActualizarHistoriaMenstrualCompleted subscribers, if there are
        /// any.
        /// </summary>
        private void OnActualizarHistoriaMenstrualOperationCompleted(object arg) {
            if ((this.ActualizarHistoriaMenstrualCompleted != null)) {
                // Same cast as in the other completion handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the raw results array and status.
                this.ActualizarHistoriaMenstrualCompleted(this, new ActualizarHistoriaMenstrualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterConsultasPlaneamentoFamiliar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsultasPlaneamentoFamiliar ObterConsultasPlaneamentoFamiliar(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends three values in signature order.
            object[] results = this.Invoke("ObterConsultasPlaneamentoFamiliar", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The returned DSConsultasPlaneamentoFamiliar comes from index 0.
            return ((DSConsultasPlaneamentoFamiliar)(results[0]));
        }
        
        /// <remarks/>
        public void ObterConsultasPlaneamentoFamiliarAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState.
            this.ObterConsultasPlaneamentoFamiliarAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterConsultasPlaneamentoFamiliarAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily creates this operation's callback.
            if ((this.ObterConsultasPlaneamentoFamiliarOperationCompleted == null)) {
                this.ObterConsultasPlaneamentoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsultasPlaneamentoFamiliarOperationCompleted);
            }
            // Argument order must stay equal to the blocking ObterConsultasPlaneamentoFamiliar.
            this.InvokeAsync("ObterConsultasPlaneamentoFamiliar", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterConsultasPlaneamentoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterConsultasPlaneamentoFamiliarCompleted on the captured context, and only when
        /// a handler is attached.
        /// </summary>
        private void OnObterConsultasPlaneamentoFamiliarOperationCompleted(object arg) {
            if ((this.ObterConsultasPlaneamentoFamiliarCompleted != null)) {
                // Unpacks the base class's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds args typed for this operation.
                this.ObterConsultasPlaneamentoFamiliarCompleted(this, new ObterConsultasPlaneamentoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsultasPlaneamentoFamiliar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarConsultasPlaneamentoFamiliar(DSConsultasPlaneamentoFamiliar alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Sends the DSConsultasPlaneamentoFamiliar, the int key and the DataSet, in that
            // order.
            object[] results = this.Invoke("ActualizarConsultasPlaneamentoFamiliar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // The int reply is unboxed from the first result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarConsultasPlaneamentoFamiliarAsync(DSConsultasPlaneamentoFamiliar alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Fills in a null userState.
            this.ActualizarConsultasPlaneamentoFamiliarAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarConsultasPlaneamentoFamiliarAsync(DSConsultasPlaneamentoFamiliar alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.ActualizarConsultasPlaneamentoFamiliarOperationCompleted == null)) {
                this.ActualizarConsultasPlaneamentoFamiliarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsultasPlaneamentoFamiliarOperationCompleted);
            }
            // The order matches the blocking ActualizarConsultasPlaneamentoFamiliar.
            this.InvokeAsync("ActualizarConsultasPlaneamentoFamiliar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarConsultasPlaneamentoFamiliarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Notifies ActualizarConsultasPlaneamentoFamiliarCompleted subscribers, and does nothing
        /// when none are attached.
        /// </summary>
        private void OnActualizarConsultasPlaneamentoFamiliarOperationCompleted(object arg) {
            if ((this.ActualizarConsultasPlaneamentoFamiliarCompleted != null)) {
                // Recovers results and status from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw outcome into typed args.
                this.ActualizarConsultasPlaneamentoFamiliarCompleted(this, new ActualizarConsultasPlaneamentoFamiliarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterBiometriasPF", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasPF ObterBiometriasPF(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Sends three values in signature order.
            object[] results = this.Invoke("ObterBiometriasPF", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail});
            // The DSBiometriasPF reply is taken from index 0.
            return ((DSBiometriasPF)(results[0]));
        }
        
        /// <remarks/>
        public void ObterBiometriasPFAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState.
            this.ObterBiometriasPFAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterBiometriasPFAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily builds this operation's callback.
            if ((this.ObterBiometriasPFOperationCompleted == null)) {
                this.ObterBiometriasPFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiometriasPFOperationCompleted);
            }
            // Same name and argument order as the blocking ObterBiometriasPF.
            this.InvokeAsync("ObterBiometriasPF", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterBiometriasPFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterBiometriasPFCompleted when the call ends, provided a handler is attached.
        /// </summary>
        private void OnObterBiometriasPFOperationCompleted(object arg) {
            if ((this.ObterBiometriasPFCompleted != null)) {
                // Unpacks the completion data supplied by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the raw results, error, cancel flag and state.
                this.ObterBiometriasPFCompleted(this, new ObterBiometriasPFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBiometriasPF", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasPF ActualizarBiometriasPF(DSBiometriasPF alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // The call sends a DSBiometriasPF and returns a DSBiometriasPF, so the caller receives
            // a new deserialized object, not the one it passed in.
            object[] results = this.Invoke("ActualizarBiometriasPF", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Index 0 holds the DSBiometriasPF sent back by the server.
            return ((DSBiometriasPF)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBiometriasPFAsync(DSBiometriasPF alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Adds a null userState before forwarding.
            this.ActualizarBiometriasPFAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBiometriasPFAsync(DSBiometriasPF alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Creates this operation's cached callback on first use.
            if ((this.ActualizarBiometriasPFOperationCompleted == null)) {
                this.ActualizarBiometriasPFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasPFOperationCompleted);
            }
            // Argument order must stay equal to the blocking ActualizarBiometriasPF. The result is
            // delivered later through the callback stored in the field above.
            this.InvokeAsync("ActualizarBiometriasPF", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarBiometriasPFOperationCompleted, userState);
        }
    }
}
