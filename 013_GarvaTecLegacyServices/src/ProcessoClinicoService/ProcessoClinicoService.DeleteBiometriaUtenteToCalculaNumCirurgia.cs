/*
 * Makes client-side SOAP calls to a clinical-process web service, mostly one group of members per
 * remote operation. Each blocking method packs its arguments into an object array in parameter
 * order, passes it to the base class's Invoke, and casts the first entry of the returned array to
 * its own return type. Most operations also have an Async pair that forwards to an overload taking
 * userState, a SendOrPostCallback field created on first use, and a private handler that turns
 * InvokeCompletedEventArgs into typed event arguments and raises a Completed event. The Async
 * methods return at once, and their outcomes, errors included, arrive only through those events.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DeleteBiometriaUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteBiometriaUtente(System.Guid PkBiometria) {
            // Invoke finds this method's SOAP attribute by the name given as its first argument,
            // so that string must stay equal to the method name. It sends PkBiometria as the only
            // child of the wrapped request element and blocks until the reply arrives. The
            // operation has no return value, so the result array is ignored. A SOAP fault is
            // raised as an exception from Invoke rather than returned.
            this.Invoke("DeleteBiometriaUtente", new object[] {
                        PkBiometria});
        }
        
        /// <remarks/>
        public void DeleteBiometriaUtenteAsync(System.Guid PkBiometria) {
            // Passes a null userState, so completion handlers cannot tell concurrent deletes apart
            // by their UserState.
            this.DeleteBiometriaUtenteAsync(PkBiometria, null);
        }
        
        /// <remarks/>
        public void DeleteBiometriaUtenteAsync(System.Guid PkBiometria, object userState) {
            // The delegate is built on the first asynchronous call and reused after that, so
            // repeated calls do not allocate a new callback each time.
            if ((this.DeleteBiometriaUtenteOperationCompleted == null)) {
                // The callback points at this instance's handler, which the base class calls with
                // an InvokeCompletedEventArgs once the call has finished.
                this.DeleteBiometriaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBiometriaUtenteOperationCompleted);
            }
            // Returns without waiting. The base class runs the call in the background and posts
            // the callback through the synchronization context that was current when the call
            // started, so a UI caller receives completion on its own thread. userState comes back
            // unchanged in the event arguments, and the base class's CancelAsync takes the same
            // value.
            this.InvokeAsync("DeleteBiometriaUtente", new object[] {
                        PkBiometria}, this.DeleteBiometriaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class callback to the public DeleteBiometriaUtenteCompleted event.
        /// </summary>
        private void OnDeleteBiometriaUtenteOperationCompleted(object arg) {
            // When nothing subscribes to the event, the completion is dropped silently, including
            // any Error, so a failed asynchronous delete goes unseen.
            if ((this.DeleteBiometriaUtenteCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast is expected to hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because the operation returns nothing.
                // Handlers must check Error and Cancelled before treating the delete as done.
                this.DeleteBiometriaUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdatePatientEpisode", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePatientEpisode(System.Guid pkPathology, string codePathology, string namePathology, System.Guid pkPatientPathology, System.Guid pkEpisode) {
            // The array order must match the parameter order of this method, because values are
            // bound by position. pkPathology, pkPatientPathology and pkEpisode are all Guids, so
            // passing them in the wrong order still compiles but sends the wrong identifiers.
            object[] results = this.Invoke("UpdatePatientEpisode", new object[] {
                        pkPathology,
                        codePathology,
                        namePathology,
                        pkPatientPathology,
                        pkEpisode});
            // Unboxing needs results[0] to hold a boxed bool. A null entry here throws, unlike the
            // nullable casts used by the event-info calls further down.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePatientEpisodeAsync(System.Guid pkPathology, string codePathology, string namePathology, System.Guid pkPatientPathology, System.Guid pkEpisode) {
            // Forwards with a null userState, so the result can only be told apart from other
            // calls by timing.
            this.UpdatePatientEpisodeAsync(pkPathology, codePathology, namePathology, pkPatientPathology, pkEpisode, null);
        }
        
        /// <remarks/>
        public void UpdatePatientEpisodeAsync(System.Guid pkPathology, string codePathology, string namePathology, System.Guid pkPatientPathology, System.Guid pkEpisode, object userState) {
            // The callback is created once per client instance and reused for every later
            // UpdatePatientEpisode call.
            if ((this.UpdatePatientEpisodeOperationCompleted == null)) {
                this.UpdatePatientEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientEpisodeOperationCompleted);
            }
            // These are the same five values, in the same order, as the blocking call, handed to
            // InvokeAsync along with the callback and userState.
            this.InvokeAsync("UpdatePatientEpisode", new object[] {
                        pkPathology,
                        codePathology,
                        namePathology,
                        pkPatientPathology,
                        pkEpisode}, this.UpdatePatientEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results so subscribers receive the boolean through typed event arguments.
        /// </summary>
        private void OnUpdatePatientEpisodeOperationCompleted(object arg) {
            if ((this.UpdatePatientEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed on whole. Reading the typed result is expected to
                // fail when Error is set, so handlers check Error first.
                this.UpdatePatientEpisodeCompleted(this, new UpdatePatientEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/InsertPatientEpisode", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertPatientEpisode(System.Guid pkEpisode, System.Guid pkPathology, string codePathology, string namePathology, System.DateTime dateBegin, System.Guid pkPatient, System.Guid pkPatientPathology) {
            // Seven values go out in parameter order. dateBegin is written as an xs:dateTime whose
            // offset depends on its DateTimeKind: Utc values get a Z suffix, Local values get the
            // machine offset, and Unspecified values get neither.
            object[] results = this.Invoke("InsertPatientEpisode", new object[] {
                        pkEpisode,
                        pkPathology,
                        codePathology,
                        namePathology,
                        dateBegin,
                        pkPatient,
                        pkPatientPathology});
            // As in UpdatePatientEpisode, the first result is unboxed directly to bool, and the
            // call's only feedback is that flag plus any exception thrown by Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertPatientEpisodeAsync(System.Guid pkEpisode, System.Guid pkPathology, string codePathology, string namePathology, System.DateTime dateBegin, System.Guid pkPatient, System.Guid pkPatientPathology) {
            // Forwards with a null userState and keeps the argument order of the blocking call.
            this.InsertPatientEpisodeAsync(pkEpisode, pkPathology, codePathology, namePathology, dateBegin, pkPatient, pkPatientPathology, null);
        }
        
        /// <remarks/>
        public void InsertPatientEpisodeAsync(System.Guid pkEpisode, System.Guid pkPathology, string codePathology, string namePathology, System.DateTime dateBegin, System.Guid pkPatient, System.Guid pkPatientPathology, object userState) {
            // The delegate is created on first use only. Later calls reuse it, so the field never
            // goes back to null.
            if ((this.InsertPatientEpisodeOperationCompleted == null)) {
                this.InsertPatientEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPatientEpisodeOperationCompleted);
            }
            // Starts the insert without blocking. Any fault arrives later as Error in the event
            // arguments instead of being thrown here.
            this.InvokeAsync("InsertPatientEpisode", new object[] {
                        pkEpisode,
                        pkPathology,
                        codePathology,
                        namePathology,
                        dateBegin,
                        pkPatient,
                        pkPatientPathology}, this.InsertPatientEpisodeOperationCompleted, userState);
        }
        
        private void OnInsertPatientEpisodeOperationCompleted(object arg) {
            if ((this.InsertPatientEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get InsertPatientEpisodeCompletedEventArgs, which carry the raw
                // result array, the error, the cancellation flag and the caller's userState.
                this.InsertPatientEpisodeCompleted(this, new InsertPatientEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetPatientEpisodesByContact", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientEpisodesByContact(System.Guid pkContact) {
            // A single Guid goes out, and the reply element is read back as a DataSet.
            object[] results = this.Invoke("GetPatientEpisodesByContact", new object[] {
                        pkContact});
            // The DataSet is untyped, so its table and column names are whatever the service's
            // response schema defines. Callers index them by name at their own risk.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientEpisodesByContactAsync(System.Guid pkContact) {
            // Forwards with a null userState.
            this.GetPatientEpisodesByContactAsync(pkContact, null);
        }
        
        /// <remarks/>
        public void GetPatientEpisodesByContactAsync(System.Guid pkContact, object userState) {
            // The callback is built once and shared by every asynchronous
            // GetPatientEpisodesByContact call on this instance.
            if ((this.GetPatientEpisodesByContactOperationCompleted == null)) {
                this.GetPatientEpisodesByContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientEpisodesByContactOperationCompleted);
            }
            // The DataSet result is delivered later through GetPatientEpisodesByContactCompleted,
            // never through a return value.
            this.InvokeAsync("GetPatientEpisodesByContact", new object[] {
                        pkContact}, this.GetPatientEpisodesByContactOperationCompleted, userState);
        }
        
        private void OnGetPatientEpisodesByContactOperationCompleted(object arg) {
            if ((this.GetPatientEpisodesByContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the result array so a handler can reach the DataSet through typed event
                // arguments, after checking Error.
                this.GetPatientEpisodesByContactCompleted(this, new GetPatientEpisodesByContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/UpdatePatientEpisodesByContact", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePatientEpisodesByContact(int numberEpisode, System.Guid pkEpisode, System.Guid pkContact) {
            // The integer numberEpisode comes first here, unlike the other episode calls, which
            // lead with a Guid. The order must still match this method's parameter list.
            object[] results = this.Invoke("UpdatePatientEpisodesByContact", new object[] {
                        numberEpisode,
                        pkEpisode,
                        pkContact});
            // The boolean reply is unboxed directly, so a null first entry would throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePatientEpisodesByContactAsync(int numberEpisode, System.Guid pkEpisode, System.Guid pkContact) {
            // Forwards all three values with a null userState.
            this.UpdatePatientEpisodesByContactAsync(numberEpisode, pkEpisode, pkContact, null);
        }

        /// <remarks/>
        public void UpdatePatientEpisodesByContactAsync(int numberEpisode, System.Guid pkEpisode, System.Guid pkContact, object userState) {
            // The delegate is created on the first asynchronous call and reused after that.
            if ((this.UpdatePatientEpisodesByContactOperationCompleted == null)) {
                this.UpdatePatientEpisodesByContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientEpisodesByContactOperationCompleted);
            }
            // The same three values as the blocking call, in the same order, plus the shared
            // callback and the caller's state.
            this.InvokeAsync("UpdatePatientEpisodesByContact", new object[] {
                        numberEpisode,
                        pkEpisode,
                        pkContact}, this.UpdatePatientEpisodesByContactOperationCompleted, userState);
        }
        
        private void OnUpdatePatientEpisodesByContactOperationCompleted(object arg) {
            if ((this.UpdatePatientEpisodesByContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments wrap the raw results. The boolean is only meaningful
                // when Error is null and Cancelled is false.
                this.UpdatePatientEpisodesByContactCompleted(this, new UpdatePatientEpisodesByContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DissociarBiometriasFichaEspecialidade", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DissociarBiometriasFichaEspecialidade(System.Guid PkBiometria, int FichaEspecialidade) {
            // Sends a Guid followed by an int. There is no return value, so success is signalled
            // only by Invoke returning without an exception.
            this.Invoke("DissociarBiometriasFichaEspecialidade", new object[] {
                        PkBiometria,
                        FichaEspecialidade});
        }
        
        /// <remarks/>
        public void DissociarBiometriasFichaEspecialidadeAsync(System.Guid PkBiometria, int FichaEspecialidade) {
            // Forwards with a null userState.
            this.DissociarBiometriasFichaEspecialidadeAsync(PkBiometria, FichaEspecialidade, null);
        }
        
        /// <remarks/>
        public void DissociarBiometriasFichaEspecialidadeAsync(System.Guid PkBiometria, int FichaEspecialidade, object userState) {
            // The delegate is created once and reused for later
            // DissociarBiometriasFichaEspecialidade calls.
            if ((this.DissociarBiometriasFichaEspecialidadeOperationCompleted == null)) {
                this.DissociarBiometriasFichaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDissociarBiometriasFichaEspecialidadeOperationCompleted);
            }
            // Returns at once. The outcome is reported only through
            // DissociarBiometriasFichaEspecialidadeCompleted.
            this.InvokeAsync("DissociarBiometriasFichaEspecialidade", new object[] {
                        PkBiometria,
                        FichaEspecialidade}, this.DissociarBiometriasFichaEspecialidadeOperationCompleted, userState);
        }
        
        private void OnDissociarBiometriasFichaEspecialidadeOperationCompleted(object arg) {
            if ((this.DissociarBiometriasFichaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the delete operation, this uses the untyped completion arguments because
                // nothing is returned. Handlers rely on Error alone to learn whether it failed.
                this.DissociarBiometriasFichaEspecialidadeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDadosFamiliarBaixa", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FamiliarBaixa ObterDadosFamiliarBaixa(System.Guid PkUtente) {
            // Sends one Guid and reads the reply into a FamiliarBaixa object through XML
            // deserialization.
            object[] results = this.Invoke("ObterDadosFamiliarBaixa", new object[] {
                        PkUtente});
            // A reference-type cast accepts null, so an absent object reaches the caller as null
            // rather than as an exception.
            return ((FamiliarBaixa)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosFamiliarBaixaAsync(System.Guid PkUtente) {
            // Forwards with a null userState.
            this.ObterDadosFamiliarBaixaAsync(PkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDadosFamiliarBaixaAsync(System.Guid PkUtente, object userState) {
            // The delegate is created lazily and shared by every asynchronous
            // ObterDadosFamiliarBaixa call.
            if ((this.ObterDadosFamiliarBaixaOperationCompleted == null)) {
                this.ObterDadosFamiliarBaixaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosFamiliarBaixaOperationCompleted);
            }
            // Starts the call without blocking. The FamiliarBaixa arrives later in the completion
            // event arguments.
            this.InvokeAsync("ObterDadosFamiliarBaixa", new object[] {
                        PkUtente}, this.ObterDadosFamiliarBaixaOperationCompleted, userState);
        }
        
        private void OnObterDadosFamiliarBaixaOperationCompleted(object arg) {
            if ((this.ObterDadosFamiliarBaixaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on, so the handler reads the FamiliarBaixa from the typed
                // event arguments after checking Error.
                this.ObterDadosFamiliarBaixaCompleted(this, new ObterDadosFamiliarBaixaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CreateEventInfoWithOperationStatus", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> CreateEventInfoWithOperationStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> OperationType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> ParentEventId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkPatientInt, bool OperationSucceeded) {
            // The four nullable arguments are marked IsNullable, so a null value is sent as an
            // element flagged nil instead of being left out. OperationSucceeded is a plain bool
            // and always carries a value. The order must match the parameter list.
            object[] results = this.Invoke("CreateEventInfoWithOperationStatus", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt,
                        OperationSucceeded});
            // A null entry unboxes to a Nullable<long> without a value instead of throwing, which
            // matches the nullable return element declared on this method.
            return ((System.Nullable<long>)(results[0]));
        }
        
        /// <remarks/>
        public void CreateEventInfoWithOperationStatusAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt, bool OperationSucceeded) {
            // Forwards all five values with a null userState.
            this.CreateEventInfoWithOperationStatusAsync(OperationType, ParentEventId, pkPatient, pkPatientInt, OperationSucceeded, null);
        }
        
        /// <remarks/>
        public void CreateEventInfoWithOperationStatusAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt, bool OperationSucceeded, object userState) {
            // The callback is created on first use and reused for later calls.
            if ((this.CreateEventInfoWithOperationStatusOperationCompleted == null)) {
                this.CreateEventInfoWithOperationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEventInfoWithOperationStatusOperationCompleted);
            }
            // The same five values as the blocking call, sent asynchronously. Null entries are
            // still written as nil elements.
            this.InvokeAsync("CreateEventInfoWithOperationStatus", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt,
                        OperationSucceeded}, this.CreateEventInfoWithOperationStatusOperationCompleted, userState);
        }
        
        private void OnCreateEventInfoWithOperationStatusOperationCompleted(object arg) {
            if ((this.CreateEventInfoWithOperationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so the nullable long can be read from the typed event
                // arguments, provided Error is null.
                this.CreateEventInfoWithOperationStatusCompleted(this, new CreateEventInfoWithOperationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CreateEventInfo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> CreateEventInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> OperationType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> ParentEventId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkPatientInt) {
            // Sends the same four nullable values as CreateEventInfoWithOperationStatus, without
            // the success flag, each as a nil element when null.
            object[] results = this.Invoke("CreateEventInfo", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt});
            // As in the status variant, a null first entry becomes a Nullable<long> with no value
            // rather than an exception.
            return ((System.Nullable<long>)(results[0]));
        }
        
        /// <remarks/>
        public void CreateEventInfoAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt) {
            // Forwards with a null userState.
            this.CreateEventInfoAsync(OperationType, ParentEventId, pkPatient, pkPatientInt, null);
        }
        
        /// <remarks/>
        public void CreateEventInfoAsync(System.Nullable<int> OperationType, System.Nullable<long> ParentEventId, System.Nullable<System.Guid> pkPatient, System.Nullable<int> pkPatientInt, object userState) {
            // The delegate is built once and reused for every asynchronous CreateEventInfo call.
            if ((this.CreateEventInfoOperationCompleted == null)) {
                this.CreateEventInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEventInfoOperationCompleted);
            }
            // Starts the call without blocking. The event identifier, if any, comes back through
            // CreateEventInfoCompleted.
            this.InvokeAsync("CreateEventInfo", new object[] {
                        OperationType,
                        ParentEventId,
                        pkPatient,
                        pkPatientInt}, this.CreateEventInfoOperationCompleted, userState);
        }
        
        private void OnCreateEventInfoOperationCompleted(object arg) {
            if ((this.CreateEventInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the nullable identifier through CreateEventInfoCompletedEventArgs
                // and must allow for it having no value.
                this.CreateEventInfoCompleted(this, new CreateEventInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEpisodiovalraLiosUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiovalraLiosUtente ObterEpisodiovalraLiosUtente(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim) {
            // Sends the patient Guid and then the inicio and fim DateTimes, in that order.
            // Swapping the two dates still compiles, and each date's DateTimeKind decides the
            // offset written on the wire.
            object[] results = this.Invoke("ObterEpisodiovalraLiosUtente", new object[] {
                        pkUtente,
                        inicio,
                        fim});
            // The reply is cast to the typed DataSet DSEpisodiovalraLiosUtente, so its layout has
            // to match that class's schema for the data to load into its tables.
            return ((DSEpisodiovalraLiosUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEpisodiovalraLiosUtenteAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim) {
            // Forwards with a null userState.
            this.ObterEpisodiovalraLiosUtenteAsync(pkUtente, inicio, fim, null);
        }
        
        /// <remarks/>
        public void ObterEpisodiovalraLiosUtenteAsync(System.Guid pkUtente, System.DateTime inicio, System.DateTime fim, object userState) {
            // The delegate is created once and reused.
            if ((this.ObterEpisodiovalraLiosUtenteOperationCompleted == null)) {
                this.ObterEpisodiovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodiovalraLiosUtenteOperationCompleted);
            }
            // Starts the call with the same three values and returns immediately.
            this.InvokeAsync("ObterEpisodiovalraLiosUtente", new object[] {
                        pkUtente,
                        inicio,
                        fim}, this.ObterEpisodiovalraLiosUtenteOperationCompleted, userState);
        }
        
        private void OnObterEpisodiovalraLiosUtenteOperationCompleted(object arg) {
            if ((this.ObterEpisodiovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so the handler receives the typed DataSet through
                // ObterEpisodiovalraLiosUtenteCompletedEventArgs.
                this.ObterEpisodiovalraLiosUtenteCompleted(this, new ObterEpisodiovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterTiposDocumentosAnexoEpisodio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiovalraLiosUtente ObterTiposDocumentosAnexoEpisodio(System.Guid pkEpisodio, System.Guid pkOrganizacao) {
            // Sends the episode Guid first and the organisation Guid second. Both are Guids, so
            // their order is checked only by position.
            object[] results = this.Invoke("ObterTiposDocumentosAnexoEpisodio", new object[] {
                        pkEpisodio,
                        pkOrganizacao});
            // The response is read into the same typed DataSet class used by
            // ObterEpisodiovalraLiosUtente, so both calls depend on one schema class.
            return ((DSEpisodiovalraLiosUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterTiposDocumentosAnexoEpisodioAsync(System.Guid pkEpisodio, System.Guid pkOrganizacao) {
            // Forwards with a null userState.
            this.ObterTiposDocumentosAnexoEpisodioAsync(pkEpisodio, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterTiposDocumentosAnexoEpisodioAsync(System.Guid pkEpisodio, System.Guid pkOrganizacao, object userState) {
            // The delegate is created on first use and reused after that.
            if ((this.ObterTiposDocumentosAnexoEpisodioOperationCompleted == null)) {
                this.ObterTiposDocumentosAnexoEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterTiposDocumentosAnexoEpisodioOperationCompleted);
            }
            // Starts the call asynchronously with the same two Guids in the same order.
            this.InvokeAsync("ObterTiposDocumentosAnexoEpisodio", new object[] {
                        pkEpisodio,
                        pkOrganizacao}, this.ObterTiposDocumentosAnexoEpisodioOperationCompleted, userState);
        }
        
        private void OnObterTiposDocumentosAnexoEpisodioOperationCompleted(object arg) {
            if ((this.ObterTiposDocumentosAnexoEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion arguments wrap the raw results, which carry the same typed
                // DataSet class as the blocking call returns.
                this.ObterTiposDocumentosAnexoEpisodioCompleted(this, new ObterTiposDocumentosAnexoEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterEpisodioClinicoContacto", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> ObterEpisodioClinicoContacto(System.Guid pkContacto) {
            // Sends one Guid. The reply element may be nil, as the return attribute allows.
            object[] results = this.Invoke("ObterEpisodioClinicoContacto", new object[] {
                        pkContacto});
            // A nil reply unboxes to a Nullable<Guid> with no value, so callers should test
            // HasValue before using the identifier.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEpisodioClinicoContactoAsync(System.Guid pkContacto) {
            // Forwards with a null userState.
            this.ObterEpisodioClinicoContactoAsync(pkContacto, null);
        }
        
        /// <remarks/>
        public void ObterEpisodioClinicoContactoAsync(System.Guid pkContacto, object userState) {
            // The delegate is created once and reused.
            if ((this.ObterEpisodioClinicoContactoOperationCompleted == null)) {
                this.ObterEpisodioClinicoContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodioClinicoContactoOperationCompleted);
            }
            // Starts the call without blocking. The nullable Guid arrives later through
            // ObterEpisodioClinicoContactoCompleted.
            this.InvokeAsync("ObterEpisodioClinicoContacto", new object[] {
                        pkContacto}, this.ObterEpisodioClinicoContactoOperationCompleted, userState);
        }
        
        private void OnObterEpisodioClinicoContactoOperationCompleted(object arg) {
            if ((this.ObterEpisodioClinicoContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the nullable Guid from the typed event arguments and should allow
                // for it having no value.
                this.ObterEpisodioClinicoContactoCompleted(this, new ObterEpisodioClinicoContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PerformNursingSheduleOperation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingSheduleObject PerformNursingSheduleOperation(NursingScheduleOperation operation, NursingSheduleObject nursingSheduleObject, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> sessionLoggingParentEventId, System.Guid[] productsList, DefinitionContextInfo definitionContextInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> userId) {
            // Sends six values in parameter order. The operation value, the object graph and the
            // Guid array are serialized as XML elements, while sessionLoggingParentEventId and
            // userId go out as nil when null. The reply is deserialized into a new object, not
            // written back into the one passed in.
            object[] results = this.Invoke("PerformNursingSheduleOperation", new object[] {
                        operation,
                        nursingSheduleObject,
                        sessionLoggingParentEventId,
                        productsList,
                        definitionContextInfo,
                        userId});
            // The result is a separate deserialized NursingSheduleObject, so callers who want the
            // server's changes must use the returned instance.
            return ((NursingSheduleObject)(results[0]));
        }
        
        /// <remarks/>
        public void PerformNursingSheduleOperationAsync(NursingScheduleOperation operation, NursingSheduleObject nursingSheduleObject, System.Nullable<long> sessionLoggingParentEventId, System.Guid[] productsList, DefinitionContextInfo definitionContextInfo, System.Nullable<System.Guid> userId) {
            // Forwards all six values with a null userState.
            this.PerformNursingSheduleOperationAsync(operation, nursingSheduleObject, sessionLoggingParentEventId, productsList, definitionContextInfo, userId, null);
        }
        
        /// <remarks/>
        public void PerformNursingSheduleOperationAsync(NursingScheduleOperation operation, NursingSheduleObject nursingSheduleObject, System.Nullable<long> sessionLoggingParentEventId, System.Guid[] productsList, DefinitionContextInfo definitionContextInfo, System.Nullable<System.Guid> userId, object userState) {
            // The delegate is created on first use and reused for later calls.
            if ((this.PerformNursingSheduleOperationOperationCompleted == null)) {
                this.PerformNursingSheduleOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformNursingSheduleOperationOperationCompleted);
            }
            // The same six values as the blocking call, sent asynchronously. The arrays and
            // objects are serialized when the request is written, so changing them straight after
            // this call can change what is sent.
            this.InvokeAsync("PerformNursingSheduleOperation", new object[] {
                        operation,
                        nursingSheduleObject,
                        sessionLoggingParentEventId,
                        productsList,
                        definitionContextInfo,
                        userId}, this.PerformNursingSheduleOperationOperationCompleted, userState);
        }
        
        private void OnPerformNursingSheduleOperationOperationCompleted(object arg) {
            if ((this.PerformNursingSheduleOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so the returned NursingSheduleObject can be read from the
                // typed event arguments once Error has been checked.
                this.PerformNursingSheduleOperationCompleted(this, new PerformNursingSheduleOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GuardarSinaisVitaisUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GuardarSinaisVitaisUtente(DSRealizacaoIntervencaoEnfermagem dsSinaisVitais) {
            // Sends the typed DataSet as the only argument. A DataSet is written with its schema
            // and its data, so the service receives the table layout as well as the rows. Nothing
            // is returned.
            this.Invoke("GuardarSinaisVitaisUtente", new object[] {
                        dsSinaisVitais});
        }
        
        /// <remarks/>
        public void GuardarSinaisVitaisUtenteAsync(DSRealizacaoIntervencaoEnfermagem dsSinaisVitais) {
            // Forwards with a null userState.
            this.GuardarSinaisVitaisUtenteAsync(dsSinaisVitais, null);
        }
        
        /// <remarks/>
        public void GuardarSinaisVitaisUtenteAsync(DSRealizacaoIntervencaoEnfermagem dsSinaisVitais, object userState) {
            // The delegate is created once and reused.
            if ((this.GuardarSinaisVitaisUtenteOperationCompleted == null)) {
                this.GuardarSinaisVitaisUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuardarSinaisVitaisUtenteOperationCompleted);
            }
            // Returns at once. The DataSet is serialized when the request is written, so it should
            // not be changed while the call is pending.
            this.InvokeAsync("GuardarSinaisVitaisUtente", new object[] {
                        dsSinaisVitais}, this.GuardarSinaisVitaisUtenteOperationCompleted, userState);
        }
        
        private void OnGuardarSinaisVitaisUtenteOperationCompleted(object arg) {
            if ((this.GuardarSinaisVitaisUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the untyped completion arguments because the save returns nothing, so Error
                // is the only sign of failure.
                this.GuardarSinaisVitaisUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaNumCirurgia", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculaNumCirurgia(System.Guid pkOrganizacao, System.DateTime dataCirurgia) {
            // Sends the organisation Guid and the surgery date in that order. The date's
            // DateTimeKind decides the offset written on the wire.
            object[] results = this.Invoke("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia});
            // Unboxing needs a boxed int in the first entry. A null entry would throw here instead
            // of giving zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaNumCirurgiaAsync(System.Guid pkOrganizacao, System.DateTime dataCirurgia) {
            // Forwards with a null userState to the overload that also takes userState.
            this.CalculaNumCirurgiaAsync(pkOrganizacao, dataCirurgia, null);
        }
    }
}
