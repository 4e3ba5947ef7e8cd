/*
 * Exposes remote SOAP operations as ordinary methods on a partial proxy class. Each synchronous
 * method packs its arguments into an object array in parameter order and hands the array, with the
 * operation name, to the inherited Invoke. It then casts the first element of the reply to its
 * declared return type. Each operation also has two Async overloads: they create one
 * SendOrPostCallback per operation on first use, keep it in an instance field, and pass it to
 * InvokeAsync with an optional user state. When a call finishes, the matching private
 * On...OperationCompleted handler unpacks InvokeCompletedEventArgs and raises the operation's
 * Completed event with typed args, but only while a handler is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Completion handler for an asynchronous ObterTransferenciasFertilidade call. The argument
        /// arrives through the stored SendOrPostCallback as a plain object and is cast without a
        /// type check, so anything other than InvokeCompletedEventArgs would throw
        /// InvalidCastException here.
        /// </summary>
        private void OnObterTransferenciasFertilidadeOperationCompleted(object arg) {
            // With no subscriber the handler simply returns, so the reply and any Error it carries
            // are not reported through this path.
            if ((this.ObterTransferenciasFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. A subscriber tells a failed or cancelled call from a good one by Error and
                // Cancelled. UserState is the object given to the Async overload, or null when the
                // short overload was used.
                this.ObterTransferenciasFertilidadeCompleted(this, new ObterTransferenciasFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is the SOAPAction for this operation; the two literals are joined at
        /// compile time into one value ending in ActualizarTransferenciasFertilidade. Literal use
        /// with the Wrapped style puts the parameters as child elements of a single wrapper element
        /// named after the operation in the request namespace. The reply is read from the response
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarTransferenciasFertilidade" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarTransferenciasFertilidade(DSTransferenciaFertilidade ds, System.Data.DataSet log) {
            // Array positions must follow the method's parameters, because the proxy pairs each
            // element with the parameter in the same position when it writes the SOAP body.
            // Swapping the two entries without changing the signature would send ds under the log
            // element and log under the ds element.
            object[] results = this.Invoke("ActualizarTransferenciasFertilidade", new object[] {
                        ds,
                        log});
            // Only element zero of the reply is read. It is unboxed to bool, so the cast succeeds
            // only if that element is a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Short overload: forwards with a null user state. Calls started this way therefore cannot
        /// be told apart by UserState in the Completed event.
        /// </summary>
        public void ActualizarTransferenciasFertilidadeAsync(DSTransferenciaFertilidade ds, System.Data.DataSet log) {
            this.ActualizarTransferenciasFertilidadeAsync(ds, log, null);
        }
        
        public void ActualizarTransferenciasFertilidadeAsync(DSTransferenciaFertilidade ds, System.Data.DataSet log, object userState) {
            // The callback is built the first time any caller starts this operation and is then
            // kept in the field. Every later call reuses the same delegate bound to
            // OnActualizarTransferenciasFertilidadeOperationCompleted.
            if ((this.ActualizarTransferenciasFertilidadeOperationCompleted == null)) {
                this.ActualizarTransferenciasFertilidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarTransferenciasFertilidadeOperationCompleted);
            }
            // Returns without waiting for the reply. On completion the stored callback receives
            // the InvokeCompletedEventArgs, and userState travels with it unchanged so the
            // subscriber can match the result to this call.
            this.InvokeAsync("ActualizarTransferenciasFertilidade", new object[] {
                        ds,
                        log}, this.ActualizarTransferenciasFertilidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarTransferenciasFertilidadeCompleted with the outcome of the call started
        /// above. The typed args receive the raw Results array, where element zero is the bool the
        /// synchronous method would have returned.
        /// </summary>
        private void OnActualizarTransferenciasFertilidadeOperationCompleted(object arg) {
            if ((this.ActualizarTransferenciasFertilidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarTransferenciasFertilidadeCompleted(this, new ActualizarTransferenciasFertilidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same Literal/Wrapped binding as the other operations. Across the class, only the
        /// SOAPAction string and the wrapper element name change from one operation to the next.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSRegistosConfidenciais", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegistosConfidenciais ObterDSRegistosConfidenciais(System.Guid pkUtente) {
            // pkUtente is a Guid, a value type that cannot be null, so it is always boxed into the
            // array and always sent.
            object[] results = this.Invoke("ObterDSRegistosConfidenciais", new object[] {
                        pkUtente});
            // The cast to DSRegistosConfidenciais is a reference conversion, so a null element
            // zero makes this method return null rather than throw.
            return ((DSRegistosConfidenciais)(results[0]));
        }
        
        public void ObterDSRegistosConfidenciaisAsync(System.Guid pkUtente) {
            // Forwards with a null user state, the same as every short Async overload in this
            // class.
            this.ObterDSRegistosConfidenciaisAsync(pkUtente, null);
        }
        
        public void ObterDSRegistosConfidenciaisAsync(System.Guid pkUtente, object userState) {
            // Lazy creation of the per-operation callback: the delegate is made once and shared by
            // all later ObterDSRegistosConfidenciaisAsync calls on this proxy instance.
            if ((this.ObterDSRegistosConfidenciaisOperationCompleted == null)) {
                this.ObterDSRegistosConfidenciaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRegistosConfidenciaisOperationCompleted);
            }
            // The Guid is sent as the only element. The result comes back only through
            // ObterDSRegistosConfidenciaisCompleted, never as a return value.
            this.InvokeAsync("ObterDSRegistosConfidenciais", new object[] {
                        pkUtente}, this.ObterDSRegistosConfidenciaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into
        /// ObterDSRegistosConfidenciaisCompletedEventArgs. If nothing is subscribed, the returned
        /// dataset and any error are dropped.
        /// </summary>
        private void OnObterDSRegistosConfidenciaisOperationCompleted(object arg) {
            if ((this.ObterDSRegistosConfidenciaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSRegistosConfidenciaisCompleted(this, new ObterDSRegistosConfidenciaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapper element for ActualizarDSEmbrioesTEC. This is the write
        /// counterpart of ObterDSEmbrioesTEC below: both use the DSEmbrioesTEC type, so a dataset
        /// read with one can be sent back with the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSEmbrioesTEC", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSEmbrioesTEC(DSEmbrioesTEC ds) {
            // The whole DSEmbrioesTEC instance is the single parameter and is serialized into the
            // request body as it stands when Invoke is called.
            object[] results = this.Invoke("ActualizarDSEmbrioesTEC", new object[] {
                        ds});
            // Unlike the bool-returning updates, this operation replies with an int. Element zero
            // is unboxed to int, so the cast succeeds only if that element is a boxed Int32; a
            // boxed long, for example, would throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        public void ActualizarDSEmbrioesTECAsync(DSEmbrioesTEC ds) {
            // Short overload with a null user state.
            this.ActualizarDSEmbrioesTECAsync(ds, null);
        }
        
        public void ActualizarDSEmbrioesTECAsync(DSEmbrioesTEC ds, object userState) {
            // The callback field is filled on first use and reused by every later asynchronous
            // ActualizarDSEmbrioesTEC call.
            if ((this.ActualizarDSEmbrioesTECOperationCompleted == null)) {
                this.ActualizarDSEmbrioesTECOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSEmbrioesTECOperationCompleted);
            }
            // Passes the dataset and the shared callback. The int result reaches the caller only
            // through ActualizarDSEmbrioesTECCompleted.
            this.InvokeAsync("ActualizarDSEmbrioesTEC", new object[] {
                        ds}, this.ActualizarDSEmbrioesTECOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSEmbrioesTECCompleted only when a handler is attached, passing along
        /// the Results array whose element zero holds the int reply.
        /// </summary>
        private void OnActualizarDSEmbrioesTECOperationCompleted(object arg) {
            if ((this.ActualizarDSEmbrioesTECCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSEmbrioesTECCompleted(this, new ActualizarDSEmbrioesTECCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads embryo data for a treatment key. It shares its parameter and return type with
        /// ObterDSEmbrioesTECParaTransferencia and differs from it only in the operation name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEmbrioesTEC", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEmbrioesTEC ObterDSEmbrioesTEC(System.Guid PkTratamento) {
            // The parameter is written under the name PkTratamento, with a capital P as declared,
            // because the wrapped element names follow the parameter names.
            object[] results = this.Invoke("ObterDSEmbrioesTEC", new object[] {
                        PkTratamento});
            // A null element zero yields a null DSEmbrioesTEC. Callers that pass the result on to
            // ActualizarDSEmbrioesTEC must handle that case themselves.
            return ((DSEmbrioesTEC)(results[0]));
        }
        
        public void ObterDSEmbrioesTECAsync(System.Guid PkTratamento) {
            // Forwards with a null user state.
            this.ObterDSEmbrioesTECAsync(PkTratamento, null);
        }
        
        public void ObterDSEmbrioesTECAsync(System.Guid PkTratamento, object userState) {
            // One callback per operation: this field is separate from the one used by
            // ObterDSEmbrioesTECParaTransferencia, so the two operations' completions go to
            // different events.
            if ((this.ObterDSEmbrioesTECOperationCompleted == null)) {
                this.ObterDSEmbrioesTECOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEmbrioesTECOperationCompleted);
            }
            // Starts the read without blocking. The dataset is delivered later through
            // ObterDSEmbrioesTECCompleted along with the caller's userState.
            this.InvokeAsync("ObterDSEmbrioesTEC", new object[] {
                        PkTratamento}, this.ObterDSEmbrioesTECOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in ObterDSEmbrioesTECCompletedEventArgs when a subscriber
        /// exists; otherwise it does nothing.
        /// </summary>
        private void OnObterDSEmbrioesTECOperationCompleted(object arg) {
            if ((this.ObterDSEmbrioesTECCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEmbrioesTECCompleted(this, new ObterDSEmbrioesTECCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs and output type as ObterDSEmbrioesTEC, but a different SOAPAction and
        /// wrapper element. The server decides which embryo rows each one returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSEmbrioesTECParaTransferencia", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEmbrioesTEC ObterDSEmbrioesTECParaTransferencia(System.Guid PkTratamento) {
            // PkTratamento is the only element in the wrapper, sent with the parameter name as
            // written.
            object[] results = this.Invoke("ObterDSEmbrioesTECParaTransferencia", new object[] {
                        PkTratamento});
            // Cast of element zero; a null reply element becomes a null return value.
            return ((DSEmbrioesTEC)(results[0]));
        }

        public void ObterDSEmbrioesTECParaTransferenciaAsync(System.Guid PkTratamento) {
            // Forwards with a null user state.
            this.ObterDSEmbrioesTECParaTransferenciaAsync(PkTratamento, null);
        }
        
        public void ObterDSEmbrioesTECParaTransferenciaAsync(System.Guid PkTratamento, object userState) {
            // Filled once, then reused for every later call of this operation on this proxy
            // instance.
            if ((this.ObterDSEmbrioesTECParaTransferenciaOperationCompleted == null)) {
                this.ObterDSEmbrioesTECParaTransferenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEmbrioesTECParaTransferenciaOperationCompleted);
            }
            // Starts the call. The resulting DSEmbrioesTEC arrives only via
            // ObterDSEmbrioesTECParaTransferenciaCompleted.
            this.InvokeAsync("ObterDSEmbrioesTECParaTransferencia", new object[] {
                        PkTratamento}, this.ObterDSEmbrioesTECParaTransferenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSEmbrioesTECParaTransferenciaCompleted with typed args built from the four
        /// InvokeCompletedEventArgs properties.
        /// </summary>
        private void OnObterDSEmbrioesTECParaTransferenciaOperationCompleted(object arg) {
            if ((this.ObterDSEmbrioesTECParaTransferenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEmbrioesTECParaTransferenciaCompleted(this, new ObterDSEmbrioesTECParaTransferenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The two string literals join into one SOAPAction ending in
        /// ObterDSPrimeirasConsultasCessacaoTabagica. This operation takes three parameters, sent
        /// as three sibling elements inside the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPrimeirasConsultasCessacaoTaba" +
            "gica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrimeirasConsultasCessacaoTabagica ObterDSPrimeirasConsultasCessacaoTabagica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Order matters: pkUtente, utilizador and btgDetail fill positions zero, one and two,
            // matching the signature. btgDetail is an object that is serialized as a nested
            // element.
            object[] results = this.Invoke("ObterDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Reference cast of element zero; null passes through as a null dataset.
            return ((DSPrimeirasConsultasCessacaoTabagica)(results[0]));
        }
        
        public void ObterDSPrimeirasConsultasCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all three arguments with a null user state.
            this.ObterDSPrimeirasConsultasCessacaoTabagicaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void ObterDSPrimeirasConsultasCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created once for this operation and shared by every later call.
            if ((this.ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted);
            }
            // The array mirrors the synchronous Invoke call exactly, so both paths send identical
            // request bodies for the same arguments.
            this.InvokeAsync("ObterDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSPrimeirasConsultasCessacaoTabagicaCompleted only when subscribed, copying
        /// Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ObterDSPrimeirasConsultasCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPrimeirasConsultasCessacaoTabagicaCompleted(this, new ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-parameter shape as the preceding read, under its own SOAPAction ending in
        /// ObterIntervencaoBreveCessacaoTabagica. The returned type matches the parameter of
        /// ActualizarIntervencaoBreveCessacaoTabagica.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterIntervencaoBreveCessacaoTabagic" +
            "a", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSIntervencaoBreveCessacaoTabagica ObterIntervencaoBreveCessacaoTabagica(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The positions of pkUtente, utilizador and btgDetail must stay aligned with the
            // signature for the wrapped body to carry each value under the right element name.
            object[] results = this.Invoke("ObterIntervencaoBreveCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail});
            // Null element zero gives a null DSIntervencaoBreveCessacaoTabagica.
            return ((DSIntervencaoBreveCessacaoTabagica)(results[0]));
        }
        
        public void ObterIntervencaoBreveCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null user state.
            this.ObterIntervencaoBreveCessacaoTabagicaAsync(pkUtente, utilizador, btgDetail, null);
        }
        
        public void ObterIntervencaoBreveCessacaoTabagicaAsync(System.Guid pkUtente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily bound callback, kept for the life of the proxy instance.
            if ((this.ObterIntervencaoBreveCessacaoTabagicaOperationCompleted == null)) {
                this.ObterIntervencaoBreveCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIntervencaoBreveCessacaoTabagicaOperationCompleted);
            }
            // Starts the read; the dataset arrives later in
            // ObterIntervencaoBreveCessacaoTabagicaCompleted.
            this.InvokeAsync("ObterIntervencaoBreveCessacaoTabagica", new object[] {
                        pkUtente,
                        utilizador,
                        btgDetail}, this.ObterIntervencaoBreveCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for the brief-intervention read, raised only when a handler is
        /// attached.
        /// </summary>
        private void OnObterIntervencaoBreveCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ObterIntervencaoBreveCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterIntervencaoBreveCessacaoTabagicaCompleted(this, new ObterIntervencaoBreveCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write counterpart of ObterIntervencaoBreveCessacaoTabagica. It takes the same dataset
        /// type and answers with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarIntervencaoBreveCessacaoT" +
            "abagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarIntervencaoBreveCessacaoTabagica(DSIntervencaoBreveCessacaoTabagica ds) {
            // The dataset is the single wrapped parameter.
            object[] results = this.Invoke("ActualizarIntervencaoBreveCessacaoTabagica", new object[] {
                        ds});
            // Element zero must be a boxed bool for the unboxing cast to succeed.
            return ((bool)(results[0]));
        }
        
        public void ActualizarIntervencaoBreveCessacaoTabagicaAsync(DSIntervencaoBreveCessacaoTabagica ds) {
            // Forwards with a null user state.
            this.ActualizarIntervencaoBreveCessacaoTabagicaAsync(ds, null);
        }
        
        public void ActualizarIntervencaoBreveCessacaoTabagicaAsync(DSIntervencaoBreveCessacaoTabagica ds, object userState) {
            // Created on first asynchronous call and reused afterwards.
            if ((this.ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted);
            }
            // Non-blocking send of the dataset; the bool reply comes back only through the
            // Completed event.
            this.InvokeAsync("ActualizarIntervencaoBreveCessacaoTabagica", new object[] {
                        ds}, this.ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarIntervencaoBreveCessacaoTabagicaCompleted when subscribed; otherwise
        /// the reply is discarded here.
        /// </summary>
        private void OnActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ActualizarIntervencaoBreveCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarIntervencaoBreveCessacaoTabagicaCompleted(this, new ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of three update operations that all take DSPrimeirasConsultasCessacaoTabagica. The
        /// same dataset instance can be sent to each one, and only the SOAPAction decides which
        /// remote operation handles it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessac" +
            "aoTabagica", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoTabagica(DSPrimeirasConsultasCessacaoTabagica ds) {
            // Sends the dataset under the ActualizarDSPrimeirasConsultasCessacaoTabagica wrapper.
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        ds});
            // bool reply unboxed from element zero.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            // Forwards with a null user state.
            this.ActualizarDSPrimeirasConsultasCessacaoTabagicaAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            // One callback per operation, separate from those of the MotivosRecaida and Sintomas
            // updates, so each update reports through its own event.
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted);
            }
            // Starts the update without waiting for the reply.
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoTabagica", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion for this update, raised only when subscribed.
        /// </summary>
        private void OnActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Second update over the same dataset type, under a SOAPAction ending in MotivosRecaida.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessac" +
            "aoTabagicaMotivosRecaida", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaida(DSPrimeirasConsultasCessacaoTabagica ds) {
            // Same single-parameter array as the other two updates; only the operation name
            // differs.
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaida", new object[] {
                        ds});
            // bool reply read from element zero.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            // Forwards with a null user state.
            this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            // Callback made once and reused for this operation.
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted);
            }
            // Starts the MotivosRecaida update asynchronously.
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaida", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third update over the same dataset type, under a SOAPAction ending in Sintomas.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPrimeirasConsultasCessac" +
            "aoTabagicaSintomas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomas(DSPrimeirasConsultasCessacaoTabagica ds) {
            // The whole dataset is the single parameter, identical in shape to the two preceding
            // updates.
            object[] results = this.Invoke("ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomas", new object[] {
                        ds});
            // bool reply read from element zero.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasAsync(DSPrimeirasConsultasCessacaoTabagica ds) {
            // Forwards with a null user state.
            this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasAsync(ds, null);
        }
        
        public void ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasAsync(DSPrimeirasConsultasCessacaoTabagica ds, object userState) {
            // Callback bound once to the Sintomas completion handler.
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted == null)) {
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted);
            }
            // Starts the Sintomas update without blocking.
            this.InvokeAsync("ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomas", new object[] {
                        ds}, this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompleted with typed args
        /// when subscribed.
        /// </summary>
        private void OnActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted(object arg) {
            if ((this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompleted(this, new ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single typed DataTable nested in DSGestaoSessoes rather than a whole dataset,
        /// and is keyed by pkGrupo. The two following operations return the same table type but are
        /// keyed by pkSessao.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableSessoesGruposActividad" +
            "es", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableSessoesGruposActividades(System.Guid pkGrupo) {
            // pkGrupo is the only element sent.
            object[] results = this.Invoke("ObterDataTableSessoesGruposActividades", new object[] {
                        pkGrupo});
            // Reference cast to the nested DataTable type; a null element zero is returned as
            // null.
            return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableSessoesGruposActividadesAsync(System.Guid pkGrupo) {
            // Forwards with a null user state.
            this.ObterDataTableSessoesGruposActividadesAsync(pkGrupo, null);
        }
        
        public void ObterDataTableSessoesGruposActividadesAsync(System.Guid pkGrupo, object userState) {
            // Lazily created callback for this operation.
            if ((this.ObterDataTableSessoesGruposActividadesOperationCompleted == null)) {
                this.ObterDataTableSessoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableSessoesGruposActividadesOperationCompleted);
            }
            // Starts the table read; the result arrives through
            // ObterDataTableSessoesGruposActividadesCompleted.
            this.InvokeAsync("ObterDataTableSessoesGruposActividades", new object[] {
                        pkGrupo}, this.ObterDataTableSessoesGruposActividadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event with typed args only when a handler is attached.
        /// </summary>
        private void OnObterDataTableSessoesGruposActividadesOperationCompleted(object arg) {
            if ((this.ObterDataTableSessoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableSessoesGruposActividadesCompleted(this, new ObterDataTableSessoesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same return table type as the pkGrupo read, but keyed by a session Guid. The server
        /// decides which extra columns or rows this variant fills.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableSessoesGruposActividad" +
            "esComPropriedades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableSessoesGruposActividadesComPropriedades(System.Guid pkSessao) {
            // pkSessao is sent as the only wrapped element.
            object[] results = this.Invoke("ObterDataTableSessoesGruposActividadesComPropriedades", new object[] {
                        pkSessao});
            // A null element zero yields a null table.
            return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableSessoesGruposActividadesComPropriedadesAsync(System.Guid pkSessao) {
            // Forwards with a null user state.
            this.ObterDataTableSessoesGruposActividadesComPropriedadesAsync(pkSessao, null);
        }
        
        public void ObterDataTableSessoesGruposActividadesComPropriedadesAsync(System.Guid pkSessao, object userState) {
            // Callback created once for this operation and reused.
            if ((this.ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted == null)) {
                this.ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted);
            }
            // Starts the read asynchronously with the caller's userState.
            this.InvokeAsync("ObterDataTableSessoesGruposActividadesComPropriedades", new object[] {
                        pkSessao}, this.ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDataTableSessoesGruposActividadesComPropriedadesCompleted only when
        /// subscribed.
        /// </summary>
        private void OnObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted(object arg) {
            if ((this.ObterDataTableSessoesGruposActividadesComPropriedadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableSessoesGruposActividadesComPropriedadesCompleted(this, new ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third variant returning the same table type for a session Guid, under its own SOAPAction
        /// ending in ComObservacoes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableSessoesGruposActividad" +
            "esComObservacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable ObterDataTableSessoesGruposActividadesComObservacoes(System.Guid pkSessao) {
            // pkSessao is the single parameter, in the same shape as the ComPropriedades call.
            object[] results = this.Invoke("ObterDataTableSessoesGruposActividadesComObservacoes", new object[] {
                        pkSessao});
            // Reference cast; null passes through.
            return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(results[0]));
        }
        
        public void ObterDataTableSessoesGruposActividadesComObservacoesAsync(System.Guid pkSessao) {
            // Forwards with a null user state.
            this.ObterDataTableSessoesGruposActividadesComObservacoesAsync(pkSessao, null);
        }
        
        public void ObterDataTableSessoesGruposActividadesComObservacoesAsync(System.Guid pkSessao, object userState) {
            // The callback field for this operation is filled on the first asynchronous call and
            // shared by later ones.
            if ((this.ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted == null)) {
                this.ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted);
            }
            // Starts the ComObservacoes read. The table is delivered through the stored callback
            // together with userState.
            this.InvokeAsync("ObterDataTableSessoesGruposActividadesComObservacoes", new object[] {
                        pkSessao}, this.ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted, userState);
        }
    }
}
