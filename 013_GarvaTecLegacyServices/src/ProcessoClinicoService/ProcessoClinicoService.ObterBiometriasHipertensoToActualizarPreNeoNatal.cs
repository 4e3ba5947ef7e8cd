/*
 * Exposes a set of clinical SOAP operations on the client proxy, each in a blocking form and an
 * event-based asynchronous form. A blocking call packs its arguments into an object array in
 * parameter order and hands it to the base-class Invoke under the operation's name. It then casts
 * element 0 of the returned array to the declared result type. An asynchronous call creates a
 * SendOrPostCallback on first use, keeps it in a field and starts InvokeAsync with it. The
 * matching private handler later unwraps InvokeCompletedEventArgs into a typed args object and
 * raises the public Completed event. The cached delegate fields and the Completed events are
 * instance state shared by every call made on the same proxy.
 */
using GarvaTec.Network.Helper;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an ActualizarBiometriasPF asynchronous call finishes. The callback receives
        /// its outcome as a plain object, so it is cast back to InvokeCompletedEventArgs before
        /// Results, Error, Cancelled and UserState are copied into the typed args.
        /// </summary>
        private void OnActualizarBiometriasPFOperationCompleted(object arg) {
            // With no subscriber the handler does nothing, so the result and any Error from the
            // call are dropped rather than thrown.
            if ((this.ActualizarBiometriasPFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy itself, so one handler can serve several proxies and
                // tell them apart, while UserState lets a caller match this completion to the call
                // that started it.
                this.ActualizarBiometriasPFCompleted(this, new ActualizarBiometriasPFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterBiometriasHipertenso", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAnalisesBiometriaResponse ObterBiometriasHipertenso(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Invoke wraps the three arguments in an element named after the operation, sends
            // them, and returns the response values as an array whose element 0 is the return
            // value. The name string must equal this method's own name, because Invoke finds the
            // SOAP attribute above by that name. A SOAP fault from the server comes back here as a
            // thrown exception, not as a null result.
            return ((DSAnalisesBiometriaResponse)(this.Invoke("ObterBiometriasHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}) [0]));
        }

        /// <remarks/>
        public void ObterBiometriasHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Starts the call with a null userState, so the completion cannot be matched to this
            // call by state and cannot be cancelled by a specific state object.
            this.ObterBiometriasHipertensoAsync(pk_utente, utilizador, btgDetail, null);
        }

        /// <remarks/>
        public void ObterBiometriasHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built once and kept in a field, so later calls reuse one
            // instance. If two threads race here, each builds an equivalent delegate to the same
            // handler, and either works.
            if ((this.ObterBiometriasHipertensoOperationCompleted == null)) {
                this.ObterBiometriasHipertensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiometriasHipertensoOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. The callback
            // is posted through the synchronization context captured at this call, so in a UI
            // application the Completed event fires on the UI thread. The userState passed here is
            // also the key CancelAsync uses to cancel this call.
            this.InvokeAsync("ObterBiometriasHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterBiometriasHipertensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterBiometriasHipertenso. It is only reached through the
        /// delegate cached by the four-argument async overload above.
        /// </summary>
        private void OnObterBiometriasHipertensoOperationCompleted(object arg) {
            // A caller that never subscribes to ObterBiometriasHipertensoCompleted gets no notice
            // of success or failure for this operation.
            if ((this.ObterBiometriasHipertensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If Error is set or Cancelled is true, Results holds no usable response, so
                // subscribers should check those flags before reading the typed result.
                this.ObterBiometriasHipertensoCompleted(this, new ObterBiometriasHipertensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterMedicacaoCronicaHipertenso", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterMedicacaoCronicaHipertenso(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Unlike the typed datasets returned by the neighbouring reads, this result is cast to
            // a plain DataSet, so callers must reach its tables and columns by name.
            return ((System.Data.DataSet)(this.Invoke("ObterMedicacaoCronicaHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}) [0]));
        }
        
        /// <remarks/>
        public void ObterMedicacaoCronicaHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Convenience overload that forwards with a null userState and so takes the same path
            // as the four-argument form.
            this.ObterMedicacaoCronicaHipertensoAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterMedicacaoCronicaHipertensoAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Same lazy, cached delegate pattern as the other operations. Each operation has its
            // own field, so their completions never cross.
            if ((this.ObterMedicacaoCronicaHipertensoOperationCompleted == null)) {
                this.ObterMedicacaoCronicaHipertensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterMedicacaoCronicaHipertensoOperationCompleted);
            }
            // The argument array must stay in the order pk_utente, utilizador, btgDetail, matching
            // the parameters of the blocking method that carries the SOAP attribute.
            this.InvokeAsync("ObterMedicacaoCronicaHipertenso", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterMedicacaoCronicaHipertensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterMedicacaoCronicaHipertenso. It converts the untyped callback
        /// argument into the event's own args type.
        /// </summary>
        private void OnObterMedicacaoCronicaHipertensoOperationCompleted(object arg) {
            if ((this.ObterMedicacaoCronicaHipertensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array together with the error,
                // cancellation flag and state, so a failed call still raises the event carrying
                // its Error.
                this.ObterMedicacaoCronicaHipertensoCompleted(this, new ObterMedicacaoCronicaHipertensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarBiometriasHipertenso", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarBiometriasHipertenso(DSAnalisesBiometria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Sends the alteracoes dataset, the int patient key M1SysClKeyPatient and the dslog
            // dataset. The reads in this file key the patient by a Guid, but this write takes
            // M1SysClKeyPatient, so a caller needs both identifiers. The int taken from element 0
            // is returned unchanged and its meaning is set by the server.
            return ((int)(this.Invoke("ActualizarBiometriasHipertenso", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}) [0]));
        }
        
        /// <remarks/>
        public void ActualizarBiometriasHipertensoAsync(DSAnalisesBiometria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Forwards with a null userState. Use the four-argument overload when several updates
            // may be in flight and their completions must be told apart.
            this.ActualizarBiometriasHipertensoAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBiometriasHipertensoAsync(DSAnalisesBiometria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Builds the ActualizarBiometriasHipertenso callback once per proxy instance and
            // reuses it after that.
            if ((this.ActualizarBiometriasHipertensoOperationCompleted == null)) {
                this.ActualizarBiometriasHipertensoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasHipertensoOperationCompleted);
            }
            // The three arguments are captured in the array at this point and serialized by the
            // base class when the request is sent.
            this.InvokeAsync("ActualizarBiometriasHipertenso", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarBiometriasHipertensoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarBiometriasHipertenso. It raises the event only when at
        /// least one subscriber is attached.
        /// </summary>
        private void OnActualizarBiometriasHipertensoOperationCompleted(object arg) {
            if ((this.ActualizarBiometriasHipertensoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int returned by the server stays inside Results; the typed args class is
                // what exposes it to subscribers.
                this.ActualizarBiometriasHipertensoCompleted(this, new ActualizarBiometriasHipertensoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterRiscoDoencaCoronaria", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRiscoDoencaCoronaria ObterRiscoDoencaCoronaria(System.Guid pk_utente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Reads the coronary risk dataset for the patient Guid. utilizadorIns is sent in the
            // same position that utilizador takes in the other reads.
            return ((DSRiscoDoencaCoronaria)(this.Invoke("ObterRiscoDoencaCoronaria", new object[] {
                        pk_utente,
                        utilizadorIns,
                        btgDetail}) [0]));
        }
        
        /// <remarks/>
        public void ObterRiscoDoencaCoronariaAsync(System.Guid pk_utente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Null-state forwarding overload for ObterRiscoDoencaCoronaria.
            this.ObterRiscoDoencaCoronariaAsync(pk_utente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterRiscoDoencaCoronariaAsync(System.Guid pk_utente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Caches the ObterRiscoDoencaCoronaria callback delegate on first use.
            if ((this.ObterRiscoDoencaCoronariaOperationCompleted == null)) {
                this.ObterRiscoDoencaCoronariaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRiscoDoencaCoronariaOperationCompleted);
            }
            // InvokeAsync uses the operation name to find the SOAP binding of
            // ObterRiscoDoencaCoronaria, so this string must match that method's name exactly.
            this.InvokeAsync("ObterRiscoDoencaCoronaria", new object[] {
                        pk_utente,
                        utilizadorIns,
                        btgDetail}, this.ObterRiscoDoencaCoronariaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterRiscoDoencaCoronaria, run through the posted callback.
        /// </summary>
        private void OnObterRiscoDoencaCoronariaOperationCompleted(object arg) {
            if ((this.ObterRiscoDoencaCoronariaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ObterRiscoDoencaCoronariaCompletedEventArgs and raises the
                // event with the proxy as sender.
                this.ObterRiscoDoencaCoronariaCompleted(this, new ObterRiscoDoencaCoronariaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarRiscoDoencaCoronaria", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarRiscoDoencaCoronaria(DSRiscoDoencaCoronaria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Writes back a DSRiscoDoencaCoronaria, the same dataset type the read above returns,
            // keyed by the int M1SysClKeyPatient and sent along with dslog. Element 0 is unboxed
            // to int.
            return ((int)(this.Invoke("ActualizarRiscoDoencaCoronaria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}) [0]));
        }
        
        /// <remarks/>
        public void ActualizarRiscoDoencaCoronariaAsync(DSRiscoDoencaCoronaria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Null-state forwarding overload for ActualizarRiscoDoencaCoronaria.
            this.ActualizarRiscoDoencaCoronariaAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarRiscoDoencaCoronariaAsync(DSRiscoDoencaCoronaria alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Caches the ActualizarRiscoDoencaCoronaria callback delegate on first use.
            if ((this.ActualizarRiscoDoencaCoronariaOperationCompleted == null)) {
                this.ActualizarRiscoDoencaCoronariaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRiscoDoencaCoronariaOperationCompleted);
            }
            // Argument order alteracoes, M1SysClKeyPatient, dslog must match the blocking method's
            // parameter list.
            this.InvokeAsync("ActualizarRiscoDoencaCoronaria", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarRiscoDoencaCoronariaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarRiscoDoencaCoronaria.
        /// </summary>
        private void OnActualizarRiscoDoencaCoronariaOperationCompleted(object arg) {
            if ((this.ActualizarRiscoDoencaCoronariaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a subscriber exists; otherwise the int result and any error are
                // discarded.
                this.ActualizarRiscoDoencaCoronariaCompleted(this, new ActualizarRiscoDoencaCoronariaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDSScoreUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSScoreUtentes ObterDSScoreUtentes(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Reads a DSScoreUtentes for pkUtente. The same dataset type is later sent back by
            // ActualizarDSScoreUtentes, so a round trip reads here, edits, then updates.
            return ((DSScoreUtentes)(this.Invoke("ObterDSScoreUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}) [0]));
        }
        
        /// <remarks/>
        public void ObterDSScoreUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Null-state forwarding overload for ObterDSScoreUtentes.
            this.ObterDSScoreUtentesAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSScoreUtentesAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Caches the ObterDSScoreUtentes callback delegate on first use.
            if ((this.ObterDSScoreUtentesOperationCompleted == null)) {
                this.ObterDSScoreUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSScoreUtentesOperationCompleted);
            }
            // Starts the background request for ObterDSScoreUtentes; the delegate cached above
            // receives its outcome.
            this.InvokeAsync("ObterDSScoreUtentes", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSScoreUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDSScoreUtentes.
        /// </summary>
        private void OnObterDSScoreUtentesOperationCompleted(object arg) {
            if ((this.ObterDSScoreUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Converts the untyped outcome into ObterDSScoreUtentesCompletedEventArgs before
                // raising the event.
                this.ObterDSScoreUtentesCompleted(this, new ObterDSScoreUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarDSScoreUtentes", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSScoreUtentes(DSScoreUtentes dsAlteracoes, System.Guid PkUtente) {
            // The operation returns nothing, so the result array from Invoke is ignored, and
            // success shows only as the absence of an exception. The patient is keyed by Guid
            // here, not by the int key the biometric updates use.
            this.Invoke("ActualizarDSScoreUtentes", new object[] {
                        dsAlteracoes,
                        PkUtente});
        }
        
        /// <remarks/>
        public void ActualizarDSScoreUtentesAsync(DSScoreUtentes dsAlteracoes, System.Guid PkUtente) {
            // Null-state forwarding overload. It has only two arguments because this operation
            // takes no user or log dataset.
            this.ActualizarDSScoreUtentesAsync(dsAlteracoes, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarDSScoreUtentesAsync(DSScoreUtentes dsAlteracoes, System.Guid PkUtente, object userState) {
            // Caches the ActualizarDSScoreUtentes callback delegate on first use.
            if ((this.ActualizarDSScoreUtentesOperationCompleted == null)) {
                this.ActualizarDSScoreUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSScoreUtentesOperationCompleted);
            }
            // Only the dataset and the Guid travel in the array, in that order.
            this.InvokeAsync("ActualizarDSScoreUtentes", new object[] {
                        dsAlteracoes,
                        PkUtente}, this.ActualizarDSScoreUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void ActualizarDSScoreUtentes operation.
        /// </summary>
        private void OnActualizarDSScoreUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSScoreUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is no typed args class; plain AsyncCompletedEventArgs
                // carries only Error, Cancelled and the user state, and Results is not passed on.
                this.ActualizarDSScoreUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/CalcularRiscoHipertensaoSCORE", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CalcularRiscoHipertensaoSCORE(decimal vct, decimal vch, int tas, bool fumador, int idade, int sexo) {
            // The six values travel as separate parameters in this exact array order, and the
            // score is computed by the server and returned as a decimal. Every argument is a value
            // type, so none can be null. Swapping two same-typed values, such as vct and vch or
            // tas and idade, still compiles but sends them under the wrong parameter names.
            return ((decimal)(this.Invoke("CalcularRiscoHipertensaoSCORE", new object[] {
                        vct,
                        vch,
                        tas,
                        fumador,
                        idade,
                        sexo}) [0]));
        }
        
        /// <remarks/>
        public void CalcularRiscoHipertensaoSCOREAsync(decimal vct, decimal vch, int tas, bool fumador, int idade, int sexo) {
            // Null-state forwarding overload for CalcularRiscoHipertensaoSCORE.
            this.CalcularRiscoHipertensaoSCOREAsync(vct, vch, tas, fumador, idade, sexo, null);
        }
        
        /// <remarks/>
        public void CalcularRiscoHipertensaoSCOREAsync(decimal vct, decimal vch, int tas, bool fumador, int idade, int sexo, object userState) {
            // Caches the CalcularRiscoHipertensaoSCORE callback delegate on first use.
            if ((this.CalcularRiscoHipertensaoSCOREOperationCompleted == null)) {
                this.CalcularRiscoHipertensaoSCOREOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalcularRiscoHipertensaoSCOREOperationCompleted);
            }
            // The array must list the six values in the same order as the blocking method's
            // parameters, or the server receives them under the wrong names.
            this.InvokeAsync("CalcularRiscoHipertensaoSCORE", new object[] {
                        vct,
                        vch,
                        tas,
                        fumador,
                        idade,
                        sexo}, this.CalcularRiscoHipertensaoSCOREOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CalcularRiscoHipertensaoSCORE.
        /// </summary>
        private void OnCalcularRiscoHipertensaoSCOREOperationCompleted(object arg) {
            if ((this.CalcularRiscoHipertensaoSCORECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decimal score stays boxed inside Results until the typed args expose it.
                this.CalcularRiscoHipertensaoSCORECompleted(this, new CalcularRiscoHipertensaoSCORECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterDadosCalculocRiscoHipertensao", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSScoreUtentes ObterDadosCalculocRiscoHipertensao(System.Guid pkUtente) {
            // Takes only the patient Guid, with no user string or btgDetail as the other reads
            // here have. It returns the same DSScoreUtentes type as ObterDSScoreUtentes.
            return ((DSScoreUtentes)(this.Invoke("ObterDadosCalculocRiscoHipertensao", new object[] {
                        pkUtente}) [0]));
        }
        
        /// <remarks/>
        public void ObterDadosCalculocRiscoHipertensaoAsync(System.Guid pkUtente) {
            // Null-state forwarding overload for ObterDadosCalculocRiscoHipertensao.
            this.ObterDadosCalculocRiscoHipertensaoAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDadosCalculocRiscoHipertensaoAsync(System.Guid pkUtente, object userState) {
            // Caches the ObterDadosCalculocRiscoHipertensao callback delegate on first use.
            if ((this.ObterDadosCalculocRiscoHipertensaoOperationCompleted == null)) {
                this.ObterDadosCalculocRiscoHipertensaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosCalculocRiscoHipertensaoOperationCompleted);
            }
            // A single-element array still must be passed, because the base class always expects
            // the parameters as an array.
            this.InvokeAsync("ObterDadosCalculocRiscoHipertensao", new object[] {
                        pkUtente}, this.ObterDadosCalculocRiscoHipertensaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterDadosCalculocRiscoHipertensao.
        /// </summary>
        private void OnObterDadosCalculocRiscoHipertensaoOperationCompleted(object arg) {
            if ((this.ObterDadosCalculocRiscoHipertensaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in its own typed args and raises the event with the proxy as
                // sender.
                this.ObterDadosCalculocRiscoHipertensaoCompleted(this, new ObterDadosCalculocRiscoHipertensaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterBiometriasSaudeInfantil", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasSaudeInfantil ObterBiometriasSaudeInfantil(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Reads the child-health biometrics for pk_utente, sending utilizador and btgDetail
            // the same way the hypertension read does.
            return ((DSBiometriasSaudeInfantil)(this.Invoke("ObterBiometriasSaudeInfantil", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}) [0]));
        }
        
        /// <remarks/>
        public void ObterBiometriasSaudeInfantilAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Null-state forwarding overload for ObterBiometriasSaudeInfantil.
            this.ObterBiometriasSaudeInfantilAsync(pk_utente, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterBiometriasSaudeInfantilAsync(System.Guid pk_utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Caches the ObterBiometriasSaudeInfantil callback delegate on first use.
            if ((this.ObterBiometriasSaudeInfantilOperationCompleted == null)) {
                this.ObterBiometriasSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterBiometriasSaudeInfantilOperationCompleted);
            }
            // Starts the background request for ObterBiometriasSaudeInfantil; the delegate cached
            // above receives its outcome.
            this.InvokeAsync("ObterBiometriasSaudeInfantil", new object[] {
                        pk_utente,
                        utilizador,
                        btgDetail}, this.ObterBiometriasSaudeInfantilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterBiometriasSaudeInfantil.
        /// </summary>
        private void OnObterBiometriasSaudeInfantilOperationCompleted(object arg) {
            if ((this.ObterBiometriasSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged to the typed
                // args.
                this.ObterBiometriasSaudeInfantilCompleted(this, new ObterBiometriasSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarBiometriasSaudeInfantil", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometriasSaudeInfantil ActualizarBiometriasSaudeInfantil(DSBiometriasSaudeInfantil alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Unlike the int-returning updates, this one returns a DSBiometriasSaudeInfantil
            // deserialized from the response. That object is separate from the alteracoes instance
            // passed in, so callers wanting the server's version must use the returned one.
            return ((DSBiometriasSaudeInfantil)(this.Invoke("ActualizarBiometriasSaudeInfantil", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}) [0]));
        }
        
        /// <remarks/>
        public void ActualizarBiometriasSaudeInfantilAsync(DSBiometriasSaudeInfantil alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // Null-state forwarding overload for ActualizarBiometriasSaudeInfantil.
            this.ActualizarBiometriasSaudeInfantilAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBiometriasSaudeInfantilAsync(DSBiometriasSaudeInfantil alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            // Caches the ActualizarBiometriasSaudeInfantil callback delegate on first use.
            if ((this.ActualizarBiometriasSaudeInfantilOperationCompleted == null)) {
                this.ActualizarBiometriasSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasSaudeInfantilOperationCompleted);
            }
            // Argument order alteracoes, M1SysClKeyPatient, dslog must match the blocking method's
            // parameter list.
            this.InvokeAsync("ActualizarBiometriasSaudeInfantil", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarBiometriasSaudeInfantilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarBiometriasSaudeInfantil.
        /// </summary>
        private void OnActualizarBiometriasSaudeInfantilOperationCompleted(object arg) {
            if ((this.ActualizarBiometriasSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned dataset reaches subscribers through
                // ActualizarBiometriasSaudeInfantilCompletedEventArgs.
                this.ActualizarBiometriasSaudeInfantilCompleted(this, new ActualizarBiometriasSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bound the same wrapped document/literal way as the other operations. PkGrafico is the
        /// only argument and the reply is read as an untyped DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetDadosSaudeInfantil", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDadosSaudeInfantil(System.Guid PkGrafico) {
            // Element 0 is cast to DataSet; a response of another type would fail this cast with
            // an exception.
            return ((System.Data.DataSet)(this.Invoke("GetDadosSaudeInfantil", new object[] {
                        PkGrafico}) [0]));
        }
        
        /// <remarks/>
        public void GetDadosSaudeInfantilAsync(System.Guid PkGrafico) {
            // Null-state forwarding overload for GetDadosSaudeInfantil.
            this.GetDadosSaudeInfantilAsync(PkGrafico, null);
        }
        
        /// <remarks/>
        public void GetDadosSaudeInfantilAsync(System.Guid PkGrafico, object userState) {
            // Caches the GetDadosSaudeInfantil callback delegate on first use.
            if ((this.GetDadosSaudeInfantilOperationCompleted == null)) {
                this.GetDadosSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDadosSaudeInfantilOperationCompleted);
            }
            // Starts the background request for GetDadosSaudeInfantil, sending PkGrafico alone.
            this.InvokeAsync("GetDadosSaudeInfantil", new object[] {
                        PkGrafico}, this.GetDadosSaudeInfantilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDadosSaudeInfantil.
        /// </summary>
        private void OnGetDadosSaudeInfantilOperationCompleted(object arg) {
            if ((this.GetDadosSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Converts the untyped outcome into GetDadosSaudeInfantilCompletedEventArgs.
                this.GetDadosSaudeInfantilCompleted(this, new GetDadosSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/GetDadosUtenteSaudeInfantil", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDadosUtenteSaudeInfantil(System.Guid PkUtente, System.Guid PkGrafico) {
            // Both parameters are Guids, so passing PkUtente and PkGrafico the wrong way round
            // compiles but sends each in the other's element. The array order here fixes which is
            // which.
            return ((System.Data.DataSet)(this.Invoke("GetDadosUtenteSaudeInfantil", new object[] {
                        PkUtente,
                        PkGrafico}) [0]));
        }
        
        /// <remarks/>
        public void GetDadosUtenteSaudeInfantilAsync(System.Guid PkUtente, System.Guid PkGrafico) {
            // Null-state forwarding overload for GetDadosUtenteSaudeInfantil.
            this.GetDadosUtenteSaudeInfantilAsync(PkUtente, PkGrafico, null);
        }
        
        /// <remarks/>
        public void GetDadosUtenteSaudeInfantilAsync(System.Guid PkUtente, System.Guid PkGrafico, object userState) {
            // Caches the GetDadosUtenteSaudeInfantil callback delegate on first use.
            if ((this.GetDadosUtenteSaudeInfantilOperationCompleted == null)) {
                this.GetDadosUtenteSaudeInfantilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDadosUtenteSaudeInfantilOperationCompleted);
            }
            // Keeps PkUtente before PkGrafico, the same order as the blocking method.
            this.InvokeAsync("GetDadosUtenteSaudeInfantil", new object[] {
                        PkUtente,
                        PkGrafico}, this.GetDadosUtenteSaudeInfantilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDadosUtenteSaudeInfantil.
        /// </summary>
        private void OnGetDadosUtenteSaudeInfantilOperationCompleted(object arg) {
            if ((this.GetDadosUtenteSaudeInfantilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event only when a subscriber exists, with the proxy as sender.
                this.GetDadosUtenteSaudeInfantilCompleted(this, new GetDadosUtenteSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ObterPreNeoNatal", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreNeoNatal ObterPreNeoNatal(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // Sends the patient Guid and btgDetail only; unlike most reads here, no user string is
            // passed.
            return ((DSPreNeoNatal)(this.Invoke("ObterPreNeoNatal", new object[] {
                        pk_utente,
                        btgDetail}) [0]));
        }
        
        /// <remarks/>
        public void ObterPreNeoNatalAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // Null-state forwarding overload for ObterPreNeoNatal.
            this.ObterPreNeoNatalAsync(pk_utente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterPreNeoNatalAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Caches the ObterPreNeoNatal callback delegate on first use.
            if ((this.ObterPreNeoNatalOperationCompleted == null)) {
                this.ObterPreNeoNatalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreNeoNatalOperationCompleted);
            }
            // Starts the background request with pk_utente and btgDetail in that order.
            this.InvokeAsync("ObterPreNeoNatal", new object[] {
                        pk_utente,
                        btgDetail}, this.ObterPreNeoNatalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterPreNeoNatal.
        /// </summary>
        private void OnObterPreNeoNatalOperationCompleted(object arg) {
            if ((this.ObterPreNeoNatalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ObterPreNeoNatalCompletedEventArgs before raising the
                // event.
                this.ObterPreNeoNatalCompleted(this, new ObterPreNeoNatalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinico/ActualizarPreNeoNatal", RequestNamespace="http://www.garvatec.example/processoclinico/", ResponseNamespace="http://www.garvatec.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPreNeoNatal(DSPreNeoNatal alteracoes, System.Guid PkUtente) {
            // Writes a DSPreNeoNatal keyed by the patient Guid, with no log dataset. The int from
            // element 0 is returned as the server sent it.
            return ((int)(this.Invoke("ActualizarPreNeoNatal", new object[] {
                        alteracoes,
                        PkUtente}) [0]));
        }
        
        /// <remarks/>
        public void ActualizarPreNeoNatalAsync(DSPreNeoNatal alteracoes, System.Guid PkUtente) {
            // Null-state forwarding overload for ActualizarPreNeoNatal.
            this.ActualizarPreNeoNatalAsync(alteracoes, PkUtente, null);
        }
        
        /// <remarks/>
        public void ActualizarPreNeoNatalAsync(DSPreNeoNatal alteracoes, System.Guid PkUtente, object userState) {
            // Caches the ActualizarPreNeoNatal callback delegate on first use, pointing it at
            // OnActualizarPreNeoNatalOperationCompleted.
            if ((this.ActualizarPreNeoNatalOperationCompleted == null)) {
                this.ActualizarPreNeoNatalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPreNeoNatalOperationCompleted);
            }
            // Argument order alteracoes, PkUtente must match the blocking method's parameter list.
            this.InvokeAsync("ActualizarPreNeoNatal", new object[] {
                        alteracoes,
                        PkUtente}, this.ActualizarPreNeoNatalOperationCompleted, userState);
        }
    }
}
