/*
 * Proxy operations for a remote SOAP service, built on SoapHttpClientProtocol, covering
 * health-programme records, physical-aptitude tests, home records, eating habits and two
 * nutritional assessments. Each operation follows one pattern. A blocking method passes its
 * arguments to Invoke and casts the first result. An Async overload without state forwards a null
 * user state. An Async overload with state lazily creates a per-operation SendOrPostCallback field
 * and passes it to InvokeAsync. When an asynchronous call ends, the base class runs the matching
 * private On…OperationCompleted method, which turns the raw InvokeCompletedEventArgs into that
 * operation's Completed event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the ActualizarLog call. The base class runs it through the
        /// SendOrPostCallback handed to InvokeAsync and passes an InvokeCompletedEventArgs as the
        /// argument. When no handler is attached nothing is built and the outcome is simply
        /// dropped, so a caller that never subscribes never learns whether the call failed.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args, so a handler finds the returned value and any failure on one object. A
                // failed call arrives here as a non-null Error rather than as a thrown exception.
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal, wrapped: the arguments are sent as child elements of one wrapper
        /// element named after the operation in the request namespace, and the first attribute
        /// argument becomes the SOAPAction header. Element names come from the C# parameter names,
        /// so renaming pkContacto, pkUtilizador or btgDetail changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSProgramaSaudeSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProgramaSaudeSOAP ObterDSProgramaSaudeSOAP(System.Guid pkContacto, System.Guid pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Invoke looks up this method's SOAP metadata by the name string, which must equal
            // this method's own name. It maps the array to the parameters by position, so the
            // order must follow the signature. The call blocks until the reply arrives and throws
            // on a SOAP fault or transport error.
            object[] results = this.Invoke("ObterDSProgramaSaudeSOAP", new object[] {
                        pkContacto,
                        pkUtilizador,
                        btgDetail});
            // The deserialized return value is in results[0]; the explicit cast throws if it is
            // some other type.
            return ((DSProgramaSaudeSOAP)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. The base class keys outstanding calls by user state, so a
        /// second call through this overload on the same proxy instance, started before the first
        /// completes, throws instead of queuing.
        /// </summary>
        public void ObterDSProgramaSaudeSOAPAsync(System.Guid pkContacto, System.Guid pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSProgramaSaudeSOAPAsync(pkContacto, pkUtilizador, btgDetail, null);
        }
        
        public void ObterDSProgramaSaudeSOAPAsync(System.Guid pkContacto, System.Guid pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is created on first use and kept in a field, so later calls
            // reuse one delegate per operation instead of allocating a new one each time.
            if ((this.ObterDSProgramaSaudeSOAPOperationCompleted == null)) {
                this.ObterDSProgramaSaudeSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProgramaSaudeSOAPOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the callback is
            // posted through the synchronization context captured at this call, so the Completed
            // event is raised on the calling context, for example a UI thread.
            this.InvokeAsync("ObterDSProgramaSaudeSOAP", new object[] {
                        pkContacto,
                        pkUtilizador,
                        btgDetail}, this.ObterDSProgramaSaudeSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the base class's completion args and raises ObterDSProgramaSaudeSOAPCompleted.
        /// The typed args keep Results, so a handler can read the DSProgramaSaudeSOAP from them, or
        /// check Error when the call failed.
        /// </summary>
        private void OnObterDSProgramaSaudeSOAPOperationCompleted(object arg) {
            if ((this.ObterDSProgramaSaudeSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSProgramaSaudeSOAPCompleted(this, new ObterDSProgramaSaudeSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same DSProgramaSaudeSOAP type as ObterDSProgramaSaudeSOAP, but the request
        /// carries only pkInterveniente and btgDetail instead of a contact and user pair. Its
        /// action and wrapper element differ, so the server treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSProgramaSaudeSOAPPorInterveniente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProgramaSaudeSOAP ObterDSProgramaSaudeSOAPPorInterveniente(System.Guid pkInterveniente, BreakTheGlassAccessDetail btgDetail) {
            // The argument order must stay pkInterveniente then btgDetail, matching the signature,
            // because Invoke binds by position.
            object[] results = this.Invoke("ObterDSProgramaSaudeSOAPPorInterveniente", new object[] {
                        pkInterveniente,
                        btgDetail});
            return ((DSProgramaSaudeSOAP)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, which limits this proxy to one outstanding call of this
        /// kind started through this overload.
        /// </summary>
        public void ObterDSProgramaSaudeSOAPPorIntervenienteAsync(System.Guid pkInterveniente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSProgramaSaudeSOAPPorIntervenienteAsync(pkInterveniente, btgDetail, null);
        }
        
        public void ObterDSProgramaSaudeSOAPPorIntervenienteAsync(System.Guid pkInterveniente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted == null)) {
                this.ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted);
            }
            // Shares nothing with the ObterDSProgramaSaudeSOAP async path except the base class.
            // Its own delegate field routes completion to its own handler, so the two queries
            // raise separate events.
            this.InvokeAsync("ObterDSProgramaSaudeSOAPPorInterveniente", new object[] {
                        pkInterveniente,
                        btgDetail}, this.ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSProgramaSaudeSOAPPorIntervenienteCompleted only when a handler is
        /// attached. The args carry Results so the DSProgramaSaudeSOAP can be read from them.
        /// </summary>
        private void OnObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted(object arg) {
            if ((this.ObterDSProgramaSaudeSOAPPorIntervenienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSProgramaSaudeSOAPPorIntervenienteCompleted(this, new ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation with no return value. The blocking call signals success only by
        /// returning normally and failure only by throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSProgramaSaudeSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSProgramaSaudeSOAP(DSProgramaSaudeSOAP ds) {
            // The object array returned by Invoke is discarded because the operation declares no
            // result.
            this.Invoke("ActualizarDSProgramaSaudeSOAP", new object[] {
                        ds});
        }
        
        public void ActualizarDSProgramaSaudeSOAPAsync(DSProgramaSaudeSOAP ds) {
            this.ActualizarDSProgramaSaudeSOAPAsync(ds, null);
        }
        
        /// <summary>
        /// Starts the update without blocking. Its completion is reported through
        /// ActualizarDSProgramaSaudeSOAPCompleted, which has no result to carry.
        /// </summary>
        public void ActualizarDSProgramaSaudeSOAPAsync(DSProgramaSaudeSOAP ds, object userState) {
            if ((this.ActualizarDSProgramaSaudeSOAPOperationCompleted == null)) {
                this.ActualizarDSProgramaSaudeSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSProgramaSaudeSOAPOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSProgramaSaudeSOAP", new object[] {
                        ds}, this.ActualizarDSProgramaSaudeSOAPOperationCompleted, userState);
        }
        
        private void OnActualizarDSProgramaSaudeSOAPOperationCompleted(object arg) {
            if ((this.ActualizarDSProgramaSaudeSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations raise a plain AsyncCompletedEventArgs because there is no value
                // to expose. A handler must check Error to know whether the update took effect.
                this.ActualizarDSProgramaSaudeSOAPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six scalar arguments go out as separate wrapper children: two Guids, three ints and a
        /// bool. The last parameter is spelled PkUtente, so its XML element is PkUtente;
        /// lower-casing the parameter would rename the element the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AssociaProgramasSaude", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssociaProgramasSaude(System.Guid pkSoap, int pkProgramaSaude, int pkProgramaSaudeAssociado, bool novoSoap, int programaSaudeMarcacao, System.Guid PkUtente) {
            // Positional binding: for example, swapping pkProgramaSaude and
            // pkProgramaSaudeAssociado here would send each value under the other's element
            // without any compile-time error, since both are int.
            this.Invoke("AssociaProgramasSaude", new object[] {
                        pkSoap,
                        pkProgramaSaude,
                        pkProgramaSaudeAssociado,
                        novoSoap,
                        programaSaudeMarcacao,
                        PkUtente});
        }
        
        public void AssociaProgramasSaudeAsync(System.Guid pkSoap, int pkProgramaSaude, int pkProgramaSaudeAssociado, bool novoSoap, int programaSaudeMarcacao, System.Guid PkUtente) {
            // Forwards all six arguments unchanged with a null user state.
            this.AssociaProgramasSaudeAsync(pkSoap, pkProgramaSaude, pkProgramaSaudeAssociado, novoSoap, programaSaudeMarcacao, PkUtente, null);
        }
        
        public void AssociaProgramasSaudeAsync(System.Guid pkSoap, int pkProgramaSaude, int pkProgramaSaudeAssociado, bool novoSoap, int programaSaudeMarcacao, System.Guid PkUtente, object userState) {
            if ((this.AssociaProgramasSaudeOperationCompleted == null)) {
                this.AssociaProgramasSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociaProgramasSaudeOperationCompleted);
            }
            // The argument array must list the same six values in the same order as the blocking
            // call above, so that the asynchronous request matches the synchronous one.
            this.InvokeAsync("AssociaProgramasSaude", new object[] {
                        pkSoap,
                        pkProgramaSaude,
                        pkProgramaSaudeAssociado,
                        novoSoap,
                        programaSaudeMarcacao,
                        PkUtente}, this.AssociaProgramasSaudeOperationCompleted, userState);
        }
        
        private void OnAssociaProgramasSaudeOperationCompleted(object arg) {
            if ((this.AssociaProgramasSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion of a void operation: only Error, Cancelled and UserState reach the
                // handler.
                this.AssociaProgramasSaudeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation taking the subject's Guid, the string utilizadorIns and the btgDetail
        /// object. The proxy sends all three as given and leaves their meaning to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSProvasAptidaoFisicaPorUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProvasAptidaoFisica ObterDSProvasAptidaoFisicaPorUtente(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSProvasAptidaoFisicaPorUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Casts the first result to DSProvasAptidaoFisica; the cast throws if the response
            // deserializes to another type.
            return ((DSProvasAptidaoFisica)(results[0]));
        }
        
        public void ObterDSProvasAptidaoFisicaPorUtenteAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSProvasAptidaoFisicaPorUtenteAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Overload that lets the caller tag the call with userState. The same object comes back in
        /// the completion args' UserState, so one handler can tell overlapping calls apart.
        /// </summary>
        public void ObterDSProvasAptidaoFisicaPorUtenteAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSProvasAptidaoFisicaPorUtenteOperationCompleted == null)) {
                this.ObterDSProvasAptidaoFisicaPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProvasAptidaoFisicaPorUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDSProvasAptidaoFisicaPorUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSProvasAptidaoFisicaPorUtenteOperationCompleted, userState);
        }
        
        private void OnObterDSProvasAptidaoFisicaPorUtenteOperationCompleted(object arg) {
            if ((this.ObterDSProvasAptidaoFisicaPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results so a handler can reach the DSProvasAptidaoFisica; if
                // Error is set, that result is not meaningful.
                this.ObterDSProvasAptidaoFisicaPorUtenteCompleted(this, new ObterDSProvasAptidaoFisicaPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless read: the request's wrapper element has no children, and the response
        /// still carries one return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSProvasAptidaoFisica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProvasAptidaoFisica ObterDSProvasAptidaoFisica() {
            // An empty array, not null, is passed because the operation has zero parameters. The
            // returned array still holds the value at index 0.
            object[] results = this.Invoke("ObterDSProvasAptidaoFisica", new object[0]);
            return ((DSProvasAptidaoFisica)(results[0]));
        }
        
        public void ObterDSProvasAptidaoFisicaAsync() {
            this.ObterDSProvasAptidaoFisicaAsync(null);
        }
        
        /// <summary>
        /// With no operation arguments, only the delegate and userState distinguish this call in
        /// the base class's tracking.
        /// </summary>
        public void ObterDSProvasAptidaoFisicaAsync(object userState) {
            if ((this.ObterDSProvasAptidaoFisicaOperationCompleted == null)) {
                this.ObterDSProvasAptidaoFisicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProvasAptidaoFisicaOperationCompleted);
            }
            // new object[0] mirrors the blocking call so both paths send the same empty wrapper.
            this.InvokeAsync("ObterDSProvasAptidaoFisica", new object[0], this.ObterDSProvasAptidaoFisicaOperationCompleted, userState);
        }
        
        private void OnObterDSProvasAptidaoFisicaOperationCompleted(object arg) {
            if ((this.ObterDSProvasAptidaoFisicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSProvasAptidaoFisicaCompleted(this, new ObterDSProvasAptidaoFisicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the typed dataset together with a second, untyped DataSet named log. A DataSet
        /// serializes with its schema and a diffgram, so the row states of both travel to the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSProvasAptidaoFisica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSProvasAptidaoFisica(DSProvasAptidaoFisica ds, System.Data.DataSet log) {
            // Order is ds then log; reversing them would compile, since a typed dataset is also a
            // DataSet, but would send each under the other's element.
            this.Invoke("ActualizarDSProvasAptidaoFisica", new object[] {
                        ds,
                        log});
        }
        
        public void ActualizarDSProvasAptidaoFisicaAsync(DSProvasAptidaoFisica ds, System.Data.DataSet log) {
            this.ActualizarDSProvasAptidaoFisicaAsync(ds, log, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync pattern as the other writes. Both datasets are passed
        /// by reference to the base class, so changing them before the request is serialized
        /// affects what is sent.
        /// </summary>
        public void ActualizarDSProvasAptidaoFisicaAsync(DSProvasAptidaoFisica ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSProvasAptidaoFisicaOperationCompleted == null)) {
                this.ActualizarDSProvasAptidaoFisicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSProvasAptidaoFisicaOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSProvasAptidaoFisica", new object[] {
                        ds,
                        log}, this.ActualizarDSProvasAptidaoFisicaOperationCompleted, userState);
        }
        
        private void OnActualizarDSProvasAptidaoFisicaOperationCompleted(object arg) {
            if ((this.ActualizarDSProvasAptidaoFisicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void completion; a handler sees only Error, Cancelled and UserState.
                this.ActualizarDSProvasAptidaoFisicaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments, including the bool hasPermissionsViewPrivateSOAP, which the proxy
        /// forwards as given without any check. The second parameter is spelled Utilizador_ins,
        /// unlike utilizadorIns elsewhere, and that spelling becomes its element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSDomicilios", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDomicilios ObterDSDomicilios(System.Guid pkUtente, string Utilizador_ins, BreakTheGlassAccessDetail btgDetail, bool hasPermissionsViewPrivateSOAP) {
            // Positional array in signature order: Guid, string, btgDetail, bool.
            object[] results = this.Invoke("ObterDSDomicilios", new object[] {
                        pkUtente,
                        Utilizador_ins,
                        btgDetail,
                        hasPermissionsViewPrivateSOAP});
            // Returns the deserialized DSDomicilios from index 0.
            return ((DSDomicilios)(results[0]));
        }
        
        public void ObterDSDomiciliosAsync(System.Guid pkUtente, string Utilizador_ins, BreakTheGlassAccessDetail btgDetail, bool hasPermissionsViewPrivateSOAP) {
            // Null user state, so this proxy instance cannot have two overlapping calls of this
            // kind through this overload.
            this.ObterDSDomiciliosAsync(pkUtente, Utilizador_ins, btgDetail, hasPermissionsViewPrivateSOAP, null);
        }
        
        public void ObterDSDomiciliosAsync(System.Guid pkUtente, string Utilizador_ins, BreakTheGlassAccessDetail btgDetail, bool hasPermissionsViewPrivateSOAP, object userState) {
            if ((this.ObterDSDomiciliosOperationCompleted == null)) {
                this.ObterDSDomiciliosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDomiciliosOperationCompleted);
            }
            // The permission flag is included in the asynchronous request exactly as in the
            // blocking one, so both paths ask the server the same question.
            this.InvokeAsync("ObterDSDomicilios", new object[] {
                        pkUtente,
                        Utilizador_ins,
                        btgDetail,
                        hasPermissionsViewPrivateSOAP}, this.ObterDSDomiciliosOperationCompleted, userState);
        }
        
        private void OnObterDSDomiciliosOperationCompleted(object arg) {
            if ((this.ObterDSDomiciliosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through so a handler can read the DSDomicilios, or check Error
                // instead when the call failed.
                this.ObterDSDomiciliosCompleted(this, new ObterDSDomiciliosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates DSDomicilios with a log DataSet and returns nothing. It is a separate operation
        /// from ActualizarDSDomiciliosSOAP, with its own action header, callback field and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSDomicilios", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDomicilios(DSDomicilios ds, System.Data.DataSet log) {
            // Results are discarded; success is shown only by the absence of an exception.
            this.Invoke("ActualizarDSDomicilios", new object[] {
                        ds,
                        log});
        }
        
        public void ActualizarDSDomiciliosAsync(DSDomicilios ds, System.Data.DataSet log) {
            this.ActualizarDSDomiciliosAsync(ds, log, null);
        }
        
        /// <summary>
        /// Independent of the SOAP-suffixed variant: each uses its own delegate field and its own
        /// Completed event.
        /// </summary>
        public void ActualizarDSDomiciliosAsync(DSDomicilios ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSDomiciliosOperationCompleted == null)) {
                this.ActualizarDSDomiciliosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDomiciliosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSDomicilios", new object[] {
                        ds,
                        log}, this.ActualizarDSDomiciliosOperationCompleted, userState);
        }
        
        private void OnActualizarDSDomiciliosOperationCompleted(object arg) {
            if ((this.ActualizarDSDomiciliosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get a plain AsyncCompletedEventArgs, since the operation yields no
                // value.
                this.ActualizarDSDomiciliosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ActualizarDSDomicilios but a different action and wrapper element, so
        /// calling the wrong one sends identical data to a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSDomiciliosSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDomiciliosSOAP(DSDomicilios ds, System.Data.DataSet log) {
            // The operation name string must stay ActualizarDSDomiciliosSOAP to match this method;
            // using the other name would resolve the other method's metadata.
            this.Invoke("ActualizarDSDomiciliosSOAP", new object[] {
                        ds,
                        log});
        }
        
        public void ActualizarDSDomiciliosSOAPAsync(DSDomicilios ds, System.Data.DataSet log) {
            this.ActualizarDSDomiciliosSOAPAsync(ds, log, null);
        }
        
        /// <summary>
        /// Lazily binds OnActualizarDSDomiciliosSOAPOperationCompleted, so completion raises
        /// ActualizarDSDomiciliosSOAPCompleted and not the event of the non-suffixed update.
        /// </summary>
        public void ActualizarDSDomiciliosSOAPAsync(DSDomicilios ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSDomiciliosSOAPOperationCompleted == null)) {
                this.ActualizarDSDomiciliosSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDomiciliosSOAPOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSDomiciliosSOAP", new object[] {
                        ds,
                        log}, this.ActualizarDSDomiciliosSOAPOperationCompleted, userState);
        }
        
        private void OnActualizarDSDomiciliosSOAPOperationCompleted(object arg) {
            if ((this.ActualizarDSDomiciliosSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void completion: Error, Cancelled and UserState only.
                this.ActualizarDSDomiciliosSOAPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name is spelled ObterDSHabtiosAlimentares in the action, the Invoke
        /// string, the callback and the event, while the returned type is DSHabitosAlimentares. The
        /// wire name has to match the server's contract, so it cannot be respelled here alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSHabtiosAlimentares", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHabitosAlimentares ObterDSHabtiosAlimentares(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The Invoke string carries the same spelling as the method so that the base class
            // finds this method's metadata.
            object[] results = this.Invoke("ObterDSHabtiosAlimentares", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            return ((DSHabitosAlimentares)(results[0]));
        }
        
        public void ObterDSHabtiosAlimentaresAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSHabtiosAlimentaresAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// Both the field and the callback keep the operation's spelling, so any handler must
        /// subscribe to ObterDSHabtiosAlimentaresCompleted.
        /// </summary>
        public void ObterDSHabtiosAlimentaresAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSHabtiosAlimentaresOperationCompleted == null)) {
                this.ObterDSHabtiosAlimentaresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSHabtiosAlimentaresOperationCompleted);
            }
            this.InvokeAsync("ObterDSHabtiosAlimentares", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSHabtiosAlimentaresOperationCompleted, userState);
        }
        
        private void OnObterDSHabtiosAlimentaresOperationCompleted(object arg) {
            if ((this.ObterDSHabtiosAlimentaresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the DSHabitosAlimentares through Results once the call
                // succeeds.
                this.ObterDSHabtiosAlimentaresCompleted(this, new ObterDSHabtiosAlimentaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the void updates, this write returns a bool read from the response. What true or
        /// false means is decided by the server; the proxy only passes it on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSHabitosAlimentares", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSHabitosAlimentares(DSHabitosAlimentares ds, System.Data.DataSet log) {
            object[] results = this.Invoke("ActualizarDSHabitosAlimentares", new object[] {
                        ds,
                        log});
            // results[0] is unboxed straight to bool, so a value of any other type makes this
            // throw.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSHabitosAlimentaresAsync(DSHabitosAlimentares ds, System.Data.DataSet log) {
            this.ActualizarDSHabitosAlimentaresAsync(ds, log, null);
        }
        
        /// <summary>
        /// The bool outcome reaches asynchronous callers only through the completion args, not
        /// through a return value.
        /// </summary>
        public void ActualizarDSHabitosAlimentaresAsync(DSHabitosAlimentares ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSHabitosAlimentaresOperationCompleted == null)) {
                this.ActualizarDSHabitosAlimentaresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSHabitosAlimentaresOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSHabitosAlimentares", new object[] {
                        ds,
                        log}, this.ActualizarDSHabitosAlimentaresOperationCompleted, userState);
        }
        
        private void OnActualizarDSHabitosAlimentaresOperationCompleted(object arg) {
            if ((this.ActualizarDSHabitosAlimentaresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns a value, this event uses args built from Results,
                // unlike the void updates that use AsyncCompletedEventArgs.
                this.ActualizarDSHabitosAlimentaresCompleted(this, new ActualizarDSHabitosAlimentaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation with the same argument shape as the eating-habits and aptitude queries
        /// (Guid, user string, btgDetail), returning DSAvaliacaoNutricionalMUST.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoNutricionalMUST", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoNutricionalMUST ObterDSAvaliacaoNutricionalMUST(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSAvaliacaoNutricionalMUST", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Casts index 0 to DSAvaliacaoNutricionalMUST; a mismatched type throws.
            return ((DSAvaliacaoNutricionalMUST)(results[0]));
        }
        
        public void ObterDSAvaliacaoNutricionalMUSTAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoNutricionalMUSTAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <summary>
        /// The userState given here is returned unchanged in the completion args and is also the
        /// key the base class uses for CancelAsync.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalMUSTAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSAvaliacaoNutricionalMUSTOperationCompleted == null)) {
                this.ObterDSAvaliacaoNutricionalMUSTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoNutricionalMUSTOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoNutricionalMUST", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSAvaliacaoNutricionalMUSTOperationCompleted, userState);
        }
        
        private void OnObterDSAvaliacaoNutricionalMUSTOperationCompleted(object arg) {
            if ((this.ObterDSAvaliacaoNutricionalMUSTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results so a handler can read the assessment dataset, or Error when the
                // call failed.
                this.ObterDSAvaliacaoNutricionalMUSTCompleted(this, new ObterDSAvaliacaoNutricionalMUSTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the server's bool outcome for the update, like ActualizarDSHabitosAlimentares,
        /// and also sends a log DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSAvaliacaoNutricionalMUST", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSAvaliacaoNutricionalMUST(DSAvaliacaoNutricionalMUST ds, System.Data.DataSet log) {
            object[] results = this.Invoke("ActualizarDSAvaliacaoNutricionalMUST", new object[] {
                        ds,
                        log});
            // The bool is unboxed from results[0]; there is no fallback if the response holds no
            // such value.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSAvaliacaoNutricionalMUSTAsync(DSAvaliacaoNutricionalMUST ds, System.Data.DataSet log) {
            this.ActualizarDSAvaliacaoNutricionalMUSTAsync(ds, log, null);
        }
        
        /// <summary>
        /// Starts the update asynchronously. The bool result is reported through
        /// ActualizarDSAvaliacaoNutricionalMUSTCompleted.
        /// </summary>
        public void ActualizarDSAvaliacaoNutricionalMUSTAsync(DSAvaliacaoNutricionalMUST ds, System.Data.DataSet log, object userState) {
            if ((this.ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted == null)) {
                this.ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAvaliacaoNutricionalMUSTOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAvaliacaoNutricionalMUST", new object[] {
                        ds,
                        log}, this.ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted, userState);
        }
        
        private void OnActualizarDSAvaliacaoNutricionalMUSTOperationCompleted(object arg) {
            if ((this.ActualizarDSAvaliacaoNutricionalMUSTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results so a handler can read the bool outcome, but it
                // should check Error first.
                this.ActualizarDSAvaliacaoNutricionalMUSTCompleted(this, new ActualizarDSAvaliacaoNutricionalMUSTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation for DSAvaliacaoNutricionalANSG, with the same three arguments and the
        /// same document/literal wrapped binding as the MUST query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSAvaliacaoNutricionalANSG", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoNutricionalANSG ObterDSAvaliacaoNutricionalANSG(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Arguments in signature order; Invoke blocks and throws on a fault.
            object[] results = this.Invoke("ObterDSAvaliacaoNutricionalANSG", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // Returns the deserialized DSAvaliacaoNutricionalANSG from the first result.
            return ((DSAvaliacaoNutricionalANSG)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, with null, so overlapping calls on one
        /// proxy instance need the stateful overload.
        /// </summary>
        public void ObterDSAvaliacaoNutricionalANSGAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoNutricionalANSGAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
    }
}
