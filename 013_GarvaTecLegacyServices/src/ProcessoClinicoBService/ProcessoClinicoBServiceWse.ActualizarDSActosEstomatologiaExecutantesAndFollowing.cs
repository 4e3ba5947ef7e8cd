/*
 * Exposes operations of a remote SOAP service as client methods, mostly in three forms: a blocking
 * call, a pair of async starters and a private completion handler. The blocking form packs its
 * arguments into an object array in parameter order, hands it to the inherited Invoke, and for
 * operations with a return value casts the first element of the returned array to the declared
 * type. Each async starter lazily creates one SendOrPostCallback per operation and stores it in a
 * field that every later call of that operation reuses. It then passes that callback, the
 * arguments and the caller's userState to InvokeAsync. When the call finishes, the matching
 * handler unwraps InvokeCompletedEventArgs and raises the operation's Completed event, with a
 * typed args class when a value comes back and plain AsyncCompletedEventArgs when the operation is
 * void.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Reached through the callback that InvokeAsync was given for the consumption update, so
        /// arg is always the InvokeCompletedEventArgs built for that call; the cast below relies on
        /// the handler being used only on that path.
        /// </summary>
        private void OnActualizarDSActosEstomatologiaConsumosOperationCompleted(object arg) {
            // When nobody has subscribed, the result, any error and the cancelled flag are simply
            // dropped: nothing else in this class reads them afterwards.
            if ((this.ActualizarDSActosEstomatologiaConsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are forwarded unchanged; passing Results lets the typed args
                // class expose what the service returned, while Error and Cancelled let the
                // subscriber decide whether that value may be read.
                this.ActualizarDSActosEstomatologiaConsumosCompleted(this, new ActualizarDSActosEstomatologiaConsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction value sent with the request. Literal use with
        /// Wrapped parameters means ds is serialized as a child of a request element named after
        /// the operation, in the request namespace, and the reply arrives in a matching response
        /// element. The action string is split across two literals, but they form one constant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDSActosEstomatologiaExec" +
            "utantes", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSActosEstomatologiaExecutantes(DSActosEstomatologia ds) {
            // The name passed to Invoke is how the protocol base finds this method's SOAP
            // metadata, as with SoapHttpClientProtocol, so it must stay identical to the C# method
            // name; renaming one side alone breaks the call at run time, not at compile time.
            object[] results = this.Invoke("ActualizarDSActosEstomatologiaExecutantes", new object[] {
                        ds});
            // The reply's return value sits at index 0. Unboxing straight to bool means a null or
            // non-bool value throws NullReferenceException or InvalidCastException here instead of
            // turning into false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState. Without a token, a subscriber cannot tell apart two
        /// overlapping completions of this operation.
        /// </summary>
        public void ActualizarDSActosEstomatologiaExecutantesAsync(DSActosEstomatologia ds) {
            this.ActualizarDSActosEstomatologiaExecutantesAsync(ds, null);
        }
        
        /// <summary>
        /// userState is never sent to the server; it travels with the pending call and comes back
        /// as UserState on the event args, so a subscriber can match a completion to the call that
        /// started it.
        /// </summary>
        public void ActualizarDSActosEstomatologiaExecutantesAsync(DSActosEstomatologia ds, object userState) {
            // The delegate is built on the first async call and cached in its field, so every
            // later call of this operation reuses the same delegate and therefore the same
            // handler.
            if ((this.ActualizarDSActosEstomatologiaExecutantesOperationCompleted == null)) {
                this.ActualizarDSActosEstomatologiaExecutantesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosEstomatologiaExecutantesOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome of the remote call, including any failure,
            // is delivered later through the cached callback instead of being thrown from this
            // method.
            this.InvokeAsync("ActualizarDSActosEstomatologiaExecutantes", new object[] {
                        ds}, this.ActualizarDSActosEstomatologiaExecutantesOperationCompleted, userState);
        }
        
        /// <summary>
        /// In the async path a failure reaches the subscriber only as invokeArgs.Error. This
        /// handler does not inspect it and forwards it together with the Cancelled flag.
        /// </summary>
        private void OnActualizarDSActosEstomatologiaExecutantesOperationCompleted(object arg) {
            if ((this.ActualizarDSActosEstomatologiaExecutantesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosEstomatologiaExecutantesCompleted(this, new ActualizarDSActosEstomatologiaExecutantesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes an untyped DataSet rather than one of the typed datasets used
        /// elsewhere, so its tables and rows are serialized as they stand. The bool reply is the
        /// caller's only feedback.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarLog", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // The array length must match the parameter count of the method; a null ds still
            // occupies its single slot.
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// Each operation owns its own callback field, so starting ActualizarLog never touches
        /// another operation's callback. Completions are routed by which cached delegate
        /// InvokeAsync received.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// ActualizarLogCompletedEventArgs receives Results so a subscriber can read the bool the
        /// service returned.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The three parameters become children of the wrapped request element in declaration
        /// order: contact key, user key, then the BreakTheGlassAccessDetail object. Reordering the
        /// parameters changes the message sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSProgramaSaudeSOAP", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProgramaSaudeSOAP ObterDSProgramaSaudeSOAP(System.Guid pkContacto, System.Guid pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // The Guid values are boxed into the array, and the XML serializer writes each one in
            // its string form.
            object[] results = this.Invoke("ObterDSProgramaSaudeSOAP", new object[] {
                        pkContacto,
                        pkUtilizador,
                        btgDetail});
            // A reference-type cast lets a null reply through, so this method returns null rather
            // than throwing when the service sends no dataset; callers handle that case
            // themselves.
            return ((DSProgramaSaudeSOAP)(results[0]));
        }
        
        public void ObterDSProgramaSaudeSOAPAsync(System.Guid pkContacto, System.Guid pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // The three-argument form is only a shortcut; the four-argument overload below does
            // the actual work, with userState set to null.
            this.ObterDSProgramaSaudeSOAPAsync(pkContacto, pkUtilizador, btgDetail, null);
        }
        
        public void ObterDSProgramaSaudeSOAPAsync(System.Guid pkContacto, System.Guid pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Shares nothing with the callback of the per-intervener variant below, even though
            // both operations return the same dataset type.
            if ((this.ObterDSProgramaSaudeSOAPOperationCompleted == null)) {
                this.ObterDSProgramaSaudeSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProgramaSaudeSOAPOperationCompleted);
            }
            this.InvokeAsync("ObterDSProgramaSaudeSOAP", new object[] {
                        pkContacto,
                        pkUtilizador,
                        btgDetail}, this.ObterDSProgramaSaudeSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args carry Results so that the DSProgramaSaudeSOAP sent back by the service
        /// can reach the subscriber.
        /// </summary>
        private void OnObterDSProgramaSaudeSOAPOperationCompleted(object arg) {
            if ((this.ObterDSProgramaSaudeSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSProgramaSaudeSOAPCompleted(this, new ObterDSProgramaSaudeSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action literal is split in two, and the parts join into one action URI in the same
        /// namespace as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSProgramaSaudeSOAPPorInterve" +
            "niente", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProgramaSaudeSOAP ObterDSProgramaSaudeSOAPPorInterveniente(System.Guid pkInterveniente, BreakTheGlassAccessDetail btgDetail) {
            // Only the intervener key and the detail object are sent. The result type matches
            // ObterDSProgramaSaudeSOAP, so callers can handle both lookups with the same code.
            object[] results = this.Invoke("ObterDSProgramaSaudeSOAPPorInterveniente", new object[] {
                        pkInterveniente,
                        btgDetail});
            // As with the contact-based lookup, a null reply passes the cast and is returned as
            // null.
            return ((DSProgramaSaudeSOAP)(results[0]));
        }
        
        public void ObterDSProgramaSaudeSOAPPorIntervenienteAsync(System.Guid pkInterveniente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSProgramaSaudeSOAPPorIntervenienteAsync(pkInterveniente, btgDetail, null);
        }
        
        public void ObterDSProgramaSaudeSOAPPorIntervenienteAsync(System.Guid pkInterveniente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Created lazily, like every other callback in this class, and kept for the lifetime
            // of the proxy instance.
            if ((this.ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted == null)) {
                this.ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted);
            }
            this.InvokeAsync("ObterDSProgramaSaudeSOAPPorInterveniente", new object[] {
                        pkInterveniente,
                        btgDetail}, this.ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the per-intervener event, not the contact-based one; the two results never share
        /// an event.
        /// </summary>
        private void OnObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted(object arg) {
            if ((this.ObterDSProgramaSaudeSOAPPorIntervenienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSProgramaSaudeSOAPPorIntervenienteCompleted(this, new ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared void, so the wrapped response carries no value; success shows only as Invoke
        /// returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDSProgramaSaudeSOAP", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSProgramaSaudeSOAP(DSProgramaSaudeSOAP ds) {
            // The object array that Invoke returns is discarded because there is nothing to
            // unpack.
            this.Invoke("ActualizarDSProgramaSaudeSOAP", new object[] {
                        ds});
        }
        
        public void ActualizarDSProgramaSaudeSOAPAsync(DSProgramaSaudeSOAP ds) {
            this.ActualizarDSProgramaSaudeSOAPAsync(ds, null);
        }
        
        public void ActualizarDSProgramaSaudeSOAPAsync(DSProgramaSaudeSOAP ds, object userState) {
            // The cached callback for this void operation is used exactly like the others; only
            // the handler's args type differs.
            if ((this.ActualizarDSProgramaSaudeSOAPOperationCompleted == null)) {
                this.ActualizarDSProgramaSaudeSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSProgramaSaudeSOAPOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSProgramaSaudeSOAP", new object[] {
                        ds}, this.ActualizarDSProgramaSaudeSOAPOperationCompleted, userState);
        }
        
        private void OnActualizarDSProgramaSaudeSOAPOperationCompleted(object arg) {
            if ((this.ActualizarDSProgramaSaudeSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no return value;
                // subscribers get only Error, Cancelled and UserState.
                this.ActualizarDSProgramaSaudeSOAPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters go into the wrapped request in this exact order. In Wrapped literal style
        /// each parameter name becomes its element name, so the capitalised PkUtente is part of the
        /// message as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/AssociaProgramasSaude", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssociaProgramasSaude(System.Guid pkSoap, int pkProgramaSaude, int pkProgramaSaudeAssociado, bool novoSoap, int programaSaudeMarcacao, System.Guid PkUtente) {
            // The int and bool arguments are value types, so zero and false are still written as
            // elements rather than left out. Nothing comes back from the call.
            this.Invoke("AssociaProgramasSaude", new object[] {
                        pkSoap,
                        pkProgramaSaude,
                        pkProgramaSaudeAssociado,
                        novoSoap,
                        programaSaudeMarcacao,
                        PkUtente});
        }
        
        public void AssociaProgramasSaudeAsync(System.Guid pkSoap, int pkProgramaSaude, int pkProgramaSaudeAssociado, bool novoSoap, int programaSaudeMarcacao, System.Guid PkUtente) {
            // userState is appended after all six service arguments and is given as null here.
            this.AssociaProgramasSaudeAsync(pkSoap, pkProgramaSaude, pkProgramaSaudeAssociado, novoSoap, programaSaudeMarcacao, PkUtente, null);
        }
        
        public void AssociaProgramasSaudeAsync(System.Guid pkSoap, int pkProgramaSaude, int pkProgramaSaudeAssociado, bool novoSoap, int programaSaudeMarcacao, System.Guid PkUtente, object userState) {
            if ((this.AssociaProgramasSaudeOperationCompleted == null)) {
                this.AssociaProgramasSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociaProgramasSaudeOperationCompleted);
            }
            // Only the six service values go into the array; userState is passed separately and
            // stays on the client.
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
                // Void operation, so the event uses AsyncCompletedEventArgs without Results.
                this.AssociaProgramasSaudeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another split action literal; the joined string is the full action name ending in the
        /// patient suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSProvasAptidaoFisicaPorUtent" +
            "e", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProvasAptidaoFisica ObterDSProvasAptidaoFisicaPorUtente(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The arguments are a patient key, a user string and the detail object, in that order.
            // Unlike the Guid, the string can be null when it is placed in the array.
            object[] results = this.Invoke("ObterDSProvasAptidaoFisicaPorUtente", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // A null dataset reply is returned as null here rather than raising an error.
            return ((DSProvasAptidaoFisica)(results[0]));
        }
        
        public void ObterDSProvasAptidaoFisicaPorUtenteAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSProvasAptidaoFisicaPorUtenteAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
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
                this.ObterDSProvasAptidaoFisicaPorUtenteCompleted(this, new ObterDSProvasAptidaoFisicaPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSProvasAptidaoFisica", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProvasAptidaoFisica ObterDSProvasAptidaoFisica() {
            // The operation takes no parameters, so an empty array is passed and the wrapped
            // request element is sent with no children.
            object[] results = this.Invoke("ObterDSProvasAptidaoFisica", new object[0]);
            // Even with no arguments, the reply still places the returned dataset at index 0.
            return ((DSProvasAptidaoFisica)(results[0]));
        }
        
        public void ObterDSProvasAptidaoFisicaAsync() {
            this.ObterDSProvasAptidaoFisicaAsync(null);
        }
        
        public void ObterDSProvasAptidaoFisicaAsync(object userState) {
            if ((this.ObterDSProvasAptidaoFisicaOperationCompleted == null)) {
                this.ObterDSProvasAptidaoFisicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSProvasAptidaoFisicaOperationCompleted);
            }
            // The async form passes new object[0] as well; the argument array has to mirror the
            // empty parameter list.
            this.InvokeAsync("ObterDSProvasAptidaoFisica", new object[0], this.ObterDSProvasAptidaoFisicaOperationCompleted, userState);
        }
        
        private void OnObterDSProvasAptidaoFisicaOperationCompleted(object arg) {
            if ((this.ObterDSProvasAptidaoFisicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so the dataset returned without any key can be
                // read by subscribers.
                this.ObterDSProvasAptidaoFisicaCompleted(this, new ObterDSProvasAptidaoFisicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the typed dataset and a separate untyped DataSet named log, in that order. This
        /// operation returns nothing, unlike ActualizarDSHabitosAlimentares, which takes the same
        /// pair and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDSProvasAptidaoFisica", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSProvasAptidaoFisica(DSProvasAptidaoFisica ds, System.Data.DataSet log) {
            // Both datasets are serialized in full as two sibling elements of the request.
            this.Invoke("ActualizarDSProvasAptidaoFisica", new object[] {
                        ds,
                        log});
        }
        
        public void ActualizarDSProvasAptidaoFisicaAsync(DSProvasAptidaoFisica ds, System.Data.DataSet log) {
            this.ActualizarDSProvasAptidaoFisicaAsync(ds, log, null);
        }
        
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
                // No Results are passed because the service returns no value for this update.
                this.ActualizarDSProvasAptidaoFisicaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter name Utilizador_ins is also the element name on the wire.
        /// hasPermissionsViewPrivateSOAP is simply forwarded as a bool; this client checks no
        /// permission of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSDomicilios", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDomicilios ObterDSDomicilios(System.Guid pkUtente, string Utilizador_ins, BreakTheGlassAccessDetail btgDetail, bool hasPermissionsViewPrivateSOAP) {
            // The array order matches the parameter order, including the trailing bool, which is
            // always sent, false included.
            object[] results = this.Invoke("ObterDSDomicilios", new object[] {
                        pkUtente,
                        Utilizador_ins,
                        btgDetail,
                        hasPermissionsViewPrivateSOAP});
            return ((DSDomicilios)(results[0]));
        }
        
        public void ObterDSDomiciliosAsync(System.Guid pkUtente, string Utilizador_ins, BreakTheGlassAccessDetail btgDetail, bool hasPermissionsViewPrivateSOAP) {
            this.ObterDSDomiciliosAsync(pkUtente, Utilizador_ins, btgDetail, hasPermissionsViewPrivateSOAP, null);
        }
        
        public void ObterDSDomiciliosAsync(System.Guid pkUtente, string Utilizador_ins, BreakTheGlassAccessDetail btgDetail, bool hasPermissionsViewPrivateSOAP, object userState) {
            if ((this.ObterDSDomiciliosOperationCompleted == null)) {
                this.ObterDSDomiciliosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDomiciliosOperationCompleted);
            }
            this.InvokeAsync("ObterDSDomicilios", new object[] {
                        pkUtente,
                        Utilizador_ins,
                        btgDetail,
                        hasPermissionsViewPrivateSOAP}, this.ObterDSDomiciliosOperationCompleted, userState);
        }
        
        private void OnObterDSDomiciliosOperationCompleted(object arg) {
            if ((this.ObterDSDomiciliosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results so the DSDomicilios returned by the service reaches
                // the subscriber.
                this.ObterDSDomiciliosCompleted(this, new ObterDSDomiciliosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ActualizarDSDomicilios and ActualizarDSDomiciliosSOAP below take identical arguments and
        /// differ only in operation name and action. Which one runs depends solely on the method
        /// the caller picks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDSDomicilios", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDomicilios(DSDomicilios ds, System.Data.DataSet log) {
            // Returns nothing; failures surface as exceptions from Invoke, since this method
            // catches none.
            this.Invoke("ActualizarDSDomicilios", new object[] {
                        ds,
                        log});
        }
        
        public void ActualizarDSDomiciliosAsync(DSDomicilios ds, System.Data.DataSet log) {
            this.ActualizarDSDomiciliosAsync(ds, log, null);
        }
        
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
                this.ActualizarDSDomiciliosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same dataset and log pair as ActualizarDSDomicilios, sent under a different action and
        /// with its own callback field and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDSDomiciliosSOAP", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDomiciliosSOAP(DSDomicilios ds, System.Data.DataSet log) {
            this.Invoke("ActualizarDSDomiciliosSOAP", new object[] {
                        ds,
                        log});
        }
        
        public void ActualizarDSDomiciliosSOAPAsync(DSDomicilios ds, System.Data.DataSet log) {
            this.ActualizarDSDomiciliosSOAPAsync(ds, log, null);
        }
        
        public void ActualizarDSDomiciliosSOAPAsync(DSDomicilios ds, System.Data.DataSet log, object userState) {
            // This callback field is separate from the one used by ActualizarDSDomicilios, so the
            // two update events never fire for each other's calls.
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
                this.ActualizarDSDomiciliosSOAPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The method name and action are spelled ObterDSHabtiosAlimentares, while the returned
        /// type is DSHabitosAlimentares. Because Invoke finds the method by name and the server
        /// matches the action, the spelling cannot be changed on one side only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSHabtiosAlimentares", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSHabitosAlimentares ObterDSHabtiosAlimentares(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // The string here must keep the same spelling as the method name above.
            object[] results = this.Invoke("ObterDSHabtiosAlimentares", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            return ((DSHabitosAlimentares)(results[0]));
        }
        
        public void ObterDSHabtiosAlimentaresAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSHabtiosAlimentaresAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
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
                this.ObterDSHabtiosAlimentaresCompleted(this, new ObterDSHabtiosAlimentaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other dataset-and-log updates in this class, this one returns a bool, so the
        /// reply is unpacked below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ActualizarDSHabitosAlimentares", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSHabitosAlimentares(DSHabitosAlimentares ds, System.Data.DataSet log) {
            object[] results = this.Invoke("ActualizarDSHabitosAlimentares", new object[] {
                        ds,
                        log});
            // A missing or non-bool reply throws while unboxing instead of counting as false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarDSHabitosAlimentaresAsync(DSHabitosAlimentares ds, System.Data.DataSet log) {
            this.ActualizarDSHabitosAlimentaresAsync(ds, log, null);
        }
        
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
                // Typed args are used here, not AsyncCompletedEventArgs, because the update
                // returns a bool that subscribers can read.
                this.ActualizarDSHabitosAlimentaresCompleted(this, new ActualizarDSHabitosAlimentaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same three-argument shape as the other per-patient reads: patient key, user
        /// string, detail object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/processoclinicob/ObterDSAvaliacaoNutricionalMUST", RequestNamespace="http://www.garvatec.example/processoclinicob/", ResponseNamespace="http://www.garvatec.example/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAvaliacaoNutricionalMUST ObterDSAvaliacaoNutricionalMUST(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSAvaliacaoNutricionalMUST", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // As with the other dataset reads, a null reply is returned as null.
            return ((DSAvaliacaoNutricionalMUST)(results[0]));
        }
        
        public void ObterDSAvaliacaoNutricionalMUSTAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAvaliacaoNutricionalMUSTAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        public void ObterDSAvaliacaoNutricionalMUSTAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The delegate stored here points at
            // OnObterDSAvaliacaoNutricionalMUSTOperationCompleted, which raises this operation's
            // Completed event the same way the other handlers do.
            if ((this.ObterDSAvaliacaoNutricionalMUSTOperationCompleted == null)) {
                this.ObterDSAvaliacaoNutricionalMUSTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAvaliacaoNutricionalMUSTOperationCompleted);
            }
            this.InvokeAsync("ObterDSAvaliacaoNutricionalMUST", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterDSAvaliacaoNutricionalMUSTOperationCompleted, userState);
        }
    }
}
