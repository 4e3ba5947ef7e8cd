/*
 * Client-side operations for a SOAP service that reads and updates work plans, hospital-stay
 * closure, nursing records and prescription observations. Each operation has a blocking call and
 * one or more Async overloads. A blocking call packs its arguments into an object array in
 * declared order, passes it with the operation name to the base class's Invoke, and casts the
 * first element of the returned array to the result type. An Async call creates a
 * SendOrPostCallback on first use, keeps it in a per-operation field, and passes it with the
 * caller's userState to InvokeAsync. When the call ends, that callback raises the matching
 * Completed event, but only if a handler is attached, so callers subscribe before starting the
 * call.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The first argument is the SOAPAction sent with the request. Literal use with Wrapped
        /// parameters puts all arguments inside one element named after the operation, in the
        /// request namespace. Each child element takes its C# parameter name, so renaming PkUtente
        /// or inicio here changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosAnteriorInt", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosAnteriorInt(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento) {
            // The array order must follow the method's parameter order, because array slots are
            // paired with parameters by position. Swapping inicio and fim in the array would send
            // each date under the other's element.
            object[] results = this.Invoke("ObterPlanoTrabalhosAnteriorInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento});
            // The operation's return value arrives as results[0]. DSPlanoTrabalhos is a reference
            // type, so a response with no data set makes this cast yield null rather than throw. A
            // failure that Invoke reports as an exception never reaches this line.
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null. With no userState, a handler cannot tell two overlapping
        /// calls of this operation apart by UserState.
        /// </summary>
        public void ObterPlanoTrabalhosAnteriorIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento) {
            this.ObterPlanoTrabalhosAnteriorIntAsync(PkUtente, inicio, fim, fisioterapia, pkInternamento, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome is reported only through
        /// ObterPlanoTrabalhosAnteriorIntCompleted, so attach a handler before calling or the
        /// result and any error are discarded when the call completes.
        /// </summary>
        public void ObterPlanoTrabalhosAnteriorIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento, object userState) {
            // The delegate is built on the first async call and kept in the field. Every later
            // call of this operation reuses that instance instead of allocating a new one.
            if ((this.ObterPlanoTrabalhosAnteriorIntOperationCompleted == null)) {
                this.ObterPlanoTrabalhosAnteriorIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosAnteriorIntOperationCompleted);
            }
            // userState is not part of the SOAP message. It is held locally and comes back
            // unchanged as UserState in the event arguments. For example, passing the patient key
            // as userState lets a handler match each completion to its request when two patients
            // are loaded at once.
            this.InvokeAsync("ObterPlanoTrabalhosAnteriorInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento}, this.ObterPlanoTrabalhosAnteriorIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends. arg carries the outcome as InvokeCompletedEventArgs, and
        /// this method turns it into the operation's own event-argument type before raising the
        /// event.
        /// </summary>
        private void OnObterPlanoTrabalhosAnteriorIntOperationCompleted(object arg) {
            // With no subscriber the completion is ignored, including a non-null Error. A failed
            // async call with no handler therefore leaves nothing behind.
            if ((this.ObterPlanoTrabalhosAnteriorIntCompleted != null)) {
                // The cast expects an InvokeCompletedEventArgs; any other object passed as arg
                // raises InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A failed or
                // cancelled call has no meaningful result, so handlers check Error and Cancelled
                // before reading it.
                this.ObterPlanoTrabalhosAnteriorIntCompleted(this, new ObterPlanoTrabalhosAnteriorIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same five parameters, in the same order, as ObterPlanoTrabalhosAnteriorInt. The
        /// SOAPAction and wrapper element differ, so the server routes this to a different
        /// operation with the same message shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosFuturoInt", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosFuturoInt(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento) {
            // inicio and fim go in as separate elements. The shown code does no check that inicio
            // precedes fim; any ordering rule rests with the server.
            object[] results = this.Invoke("ObterPlanoTrabalhosFuturoInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento});
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        /// <summary>
        /// Example: ObterPlanoTrabalhosFuturoIntAsync(pkUtente, inicio, fim, false, pkInternamento)
        /// forwards all five values to the six-argument overload below, with userState null.
        /// </summary>
        public void ObterPlanoTrabalhosFuturoIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento) {
            this.ObterPlanoTrabalhosFuturoIntAsync(PkUtente, inicio, fim, fisioterapia, pkInternamento, null);
        }
        
        /// <summary>
        /// Has its own callback field and its own Completed event, separate from the Anterior
        /// operation. A handler attached for one of these operations never fires for the other.
        /// </summary>
        public void ObterPlanoTrabalhosFuturoIntAsync(System.Guid PkUtente, System.DateTime inicio, System.DateTime fim, bool fisioterapia, System.Guid pkInternamento, object userState) {
            if ((this.ObterPlanoTrabalhosFuturoIntOperationCompleted == null)) {
                this.ObterPlanoTrabalhosFuturoIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosFuturoIntOperationCompleted);
            }
            this.InvokeAsync("ObterPlanoTrabalhosFuturoInt", new object[] {
                        PkUtente,
                        inicio,
                        fim,
                        fisioterapia,
                        pkInternamento}, this.ObterPlanoTrabalhosFuturoIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same translation as the Anterior handler. The event-argument type is
        /// ObterPlanoTrabalhosFuturoIntCompletedEventArgs, and the handler signature depends on
        /// that type.
        /// </summary>
        private void OnObterPlanoTrabalhosFuturoIntOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosFuturoIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPlanoTrabalhosFuturoIntCompleted(this, new ObterPlanoTrabalhosFuturoIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no date range, unlike the Anterior and Futuro operations. Only the patient key,
        /// the fisioterapia flag and pkInternamento are sent, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosHojeInt", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosHojeInt(System.Guid PkUtente, bool fisioterapia, System.Guid pkInternamento) {
            object[] results = this.Invoke("ObterPlanoTrabalhosHojeInt", new object[] {
                        PkUtente,
                        fisioterapia,
                        pkInternamento});
            // A null data set in the response comes back as null from this cast, so callers test
            // the result before reading its tables.
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        public void ObterPlanoTrabalhosHojeIntAsync(System.Guid PkUtente, bool fisioterapia, System.Guid pkInternamento) {
            this.ObterPlanoTrabalhosHojeIntAsync(PkUtente, fisioterapia, pkInternamento, null);
        }
        
        /// <summary>
        /// The array has three values, matching the three parameters. Adding a parameter means
        /// changing both this array and the one in the blocking call, or the two paths send
        /// different messages.
        /// </summary>
        public void ObterPlanoTrabalhosHojeIntAsync(System.Guid PkUtente, bool fisioterapia, System.Guid pkInternamento, object userState) {
            if ((this.ObterPlanoTrabalhosHojeIntOperationCompleted == null)) {
                this.ObterPlanoTrabalhosHojeIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosHojeIntOperationCompleted);
            }
            this.InvokeAsync("ObterPlanoTrabalhosHojeInt", new object[] {
                        PkUtente,
                        fisioterapia,
                        pkInternamento}, this.ObterPlanoTrabalhosHojeIntOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterPlanoTrabalhosHojeIntCompleted with the outcome. With no handler attached,
        /// the completion is dropped.
        /// </summary>
        private void OnObterPlanoTrabalhosHojeIntOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosHojeIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPlanoTrabalhosHojeIntCompleted(this, new ObterPlanoTrabalhosHojeIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a Guid instead of a data set and takes a key and an end date. Note the
        /// lower-case pkUtente, which becomes the element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/EncerrarInternamentoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid EncerrarInternamentoUtente(System.Guid pkUtente, System.DateTime dataFim) {
            object[] results = this.Invoke("EncerrarInternamentoUtente", new object[] {
                        pkUtente,
                        dataFim});
            // Unboxing to System.Guid means a null results[0] throws NullReferenceException here
            // instead of yielding Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Forwards pkUtente and dataFim with userState null.
        /// </summary>
        public void EncerrarInternamentoUtenteAsync(System.Guid pkUtente, System.DateTime dataFim) {
            this.EncerrarInternamentoUtenteAsync(pkUtente, dataFim, null);
        }
        
        /// <summary>
        /// The callback field is initialised on first use, as in the other operations. The result
        /// later reaches EncerrarInternamentoUtenteCompleted through its own event-argument type.
        /// </summary>
        public void EncerrarInternamentoUtenteAsync(System.Guid pkUtente, System.DateTime dataFim, object userState) {
            if ((this.EncerrarInternamentoUtenteOperationCompleted == null)) {
                this.EncerrarInternamentoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEncerrarInternamentoUtenteOperationCompleted);
            }
            this.InvokeAsync("EncerrarInternamentoUtente", new object[] {
                        pkUtente,
                        dataFim}, this.EncerrarInternamentoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to EncerrarInternamentoUtenteCompleted. The Guid result stays
        /// inside Results until the event-argument class reads it.
        /// </summary>
        private void OnEncerrarInternamentoUtenteOperationCompleted(object arg) {
            if ((this.EncerrarInternamentoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EncerrarInternamentoUtenteCompleted(this, new EncerrarInternamentoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by patient key and one Data value instead of a range. The parameter is named
        /// Data with a capital D, and that is the element name sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanoTrabalhosIntPorData", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanoTrabalhos ObterPlanoTrabalhosIntPorData(System.Guid PkUtente, System.DateTime Data) {
            object[] results = this.Invoke("ObterPlanoTrabalhosIntPorData", new object[] {
                        PkUtente,
                        Data});
            // A response without a data set gives null here, as in the other plan queries.
            return ((DSPlanoTrabalhos)(results[0]));
        }
        
        public void ObterPlanoTrabalhosIntPorDataAsync(System.Guid PkUtente, System.DateTime Data) {
            this.ObterPlanoTrabalhosIntPorDataAsync(PkUtente, Data, null);
        }
        
        /// <summary>
        /// Two values in the array, PkUtente then Data. The order matches the parameter list of the
        /// blocking call.
        /// </summary>
        public void ObterPlanoTrabalhosIntPorDataAsync(System.Guid PkUtente, System.DateTime Data, object userState) {
            if ((this.ObterPlanoTrabalhosIntPorDataOperationCompleted == null)) {
                this.ObterPlanoTrabalhosIntPorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanoTrabalhosIntPorDataOperationCompleted);
            }
            this.InvokeAsync("ObterPlanoTrabalhosIntPorData", new object[] {
                        PkUtente,
                        Data}, this.ObterPlanoTrabalhosIntPorDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion for ObterPlanoTrabalhosIntPorDataCompleted, or drops it when
        /// no handler is attached.
        /// </summary>
        private void OnObterPlanoTrabalhosIntPorDataOperationCompleted(object arg) {
            if ((this.ObterPlanoTrabalhosIntPorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPlanoTrabalhosIntPorDataCompleted(this, new ObterPlanoTrabalhosIntPorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DSPlanoTrabalhos as the only argument. The data set is serialized into the
        /// request, and only a bool comes back, so changes the server makes to the rows are not
        /// written back into alteracoes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosIntHoje", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosIntHoje(DSPlanoTrabalhos alteracoes) {
            object[] results = this.Invoke("ActualizarPlanoTrabalhosIntHoje", new object[] {
                        alteracoes});
            // The bool is unboxed from results[0]. A null there throws NullReferenceException
            // rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards alteracoes with userState null.
        /// </summary>
        public void ActualizarPlanoTrabalhosIntHojeAsync(DSPlanoTrabalhos alteracoes) {
            this.ActualizarPlanoTrabalhosIntHojeAsync(alteracoes, null);
        }
        
        /// <summary>
        /// alteracoes is captured in the argument array when this method runs. Whether later edits
        /// to the data set still affect the queued request depends on when the base class
        /// serializes it.
        /// </summary>
        public void ActualizarPlanoTrabalhosIntHojeAsync(DSPlanoTrabalhos alteracoes, object userState) {
            if ((this.ActualizarPlanoTrabalhosIntHojeOperationCompleted == null)) {
                this.ActualizarPlanoTrabalhosIntHojeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoTrabalhosIntHojeOperationCompleted);
            }
            this.InvokeAsync("ActualizarPlanoTrabalhosIntHoje", new object[] {
                        alteracoes}, this.ActualizarPlanoTrabalhosIntHojeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarPlanoTrabalhosIntHojeCompleted. The bool outcome is read from Results
        /// by its event-argument class.
        /// </summary>
        private void OnActualizarPlanoTrabalhosIntHojeOperationCompleted(object arg) {
            if ((this.ActualizarPlanoTrabalhosIntHojeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPlanoTrabalhosIntHojeCompleted(this, new ActualizarPlanoTrabalhosIntHojeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same DSPlanoTrabalhos argument as the Hoje and Futuro updates; only the
        /// operation name and SOAPAction differ. Calling the wrong one sends identical data to a
        /// different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosIntPassado", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosIntPassado(DSPlanoTrabalhos alteracoes) {
            object[] results = this.Invoke("ActualizarPlanoTrabalhosIntPassado", new object[] {
                        alteracoes});
            // Same unboxing rule as the other bool results: a null here throws instead of meaning
            // false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarPlanoTrabalhosIntPassadoAsync(DSPlanoTrabalhos alteracoes) {
            this.ActualizarPlanoTrabalhosIntPassadoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so its completions never reach the Hoje or Futuro handlers.
        /// </summary>
        public void ActualizarPlanoTrabalhosIntPassadoAsync(DSPlanoTrabalhos alteracoes, object userState) {
            if ((this.ActualizarPlanoTrabalhosIntPassadoOperationCompleted == null)) {
                this.ActualizarPlanoTrabalhosIntPassadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoTrabalhosIntPassadoOperationCompleted);
            }
            this.InvokeAsync("ActualizarPlanoTrabalhosIntPassado", new object[] {
                        alteracoes}, this.ActualizarPlanoTrabalhosIntPassadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to ActualizarPlanoTrabalhosIntPassadoCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnActualizarPlanoTrabalhosIntPassadoOperationCompleted(object arg) {
            if ((this.ActualizarPlanoTrabalhosIntPassadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPlanoTrabalhosIntPassadoCompleted(this, new ActualizarPlanoTrabalhosIntPassadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third of the plan updates carrying DSPlanoTrabalhos and returning bool, addressed to
        /// ActualizarPlanoTrabalhosIntFuturo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPlanoTrabalhosIntFuturo", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPlanoTrabalhosIntFuturo(DSPlanoTrabalhos alteracoes) {
            object[] results = this.Invoke("ActualizarPlanoTrabalhosIntFuturo", new object[] {
                        alteracoes});
            // The returned bool is the server's answer. A SOAP-level failure arrives as an
            // exception from Invoke instead of as false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarPlanoTrabalhosIntFuturoAsync(DSPlanoTrabalhos alteracoes) {
            this.ActualizarPlanoTrabalhosIntFuturoAsync(alteracoes, null);
        }
        
        /// <summary>
        /// The same pattern: lazy callback, argument array, caller's userState passed through.
        /// </summary>
        public void ActualizarPlanoTrabalhosIntFuturoAsync(DSPlanoTrabalhos alteracoes, object userState) {
            if ((this.ActualizarPlanoTrabalhosIntFuturoOperationCompleted == null)) {
                this.ActualizarPlanoTrabalhosIntFuturoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanoTrabalhosIntFuturoOperationCompleted);
            }
            this.InvokeAsync("ActualizarPlanoTrabalhosIntFuturo", new object[] {
                        alteracoes}, this.ActualizarPlanoTrabalhosIntFuturoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarPlanoTrabalhosIntFuturoCompleted with the translated outcome.
        /// </summary>
        private void OnActualizarPlanoTrabalhosIntFuturoOperationCompleted(object arg) {
            if ((this.ActualizarPlanoTrabalhosIntFuturoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPlanoTrabalhosIntFuturoCompleted(this, new ActualizarPlanoTrabalhosIntFuturoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another update that carries DSPlanoTrabalhos and returns bool, addressed to the
        /// ActualizarPrescricaoSOS operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPrescricaoSOS", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarPrescricaoSOS(DSPlanoTrabalhos alteracoes) {
            object[] results = this.Invoke("ActualizarPrescricaoSOS", new object[] {
                        alteracoes});
            // A null results[0] throws NullReferenceException during unboxing.
            return ((bool)(results[0]));
        }
        
        public void ActualizarPrescricaoSOSAsync(DSPlanoTrabalhos alteracoes) {
            this.ActualizarPrescricaoSOSAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Stores its callback in ActualizarPrescricaoSOSOperationCompleted on first use and reuses
        /// it afterwards.
        /// </summary>
        public void ActualizarPrescricaoSOSAsync(DSPlanoTrabalhos alteracoes, object userState) {
            if ((this.ActualizarPrescricaoSOSOperationCompleted == null)) {
                this.ActualizarPrescricaoSOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPrescricaoSOSOperationCompleted);
            }
            this.InvokeAsync("ActualizarPrescricaoSOS", new object[] {
                        alteracoes}, this.ActualizarPrescricaoSOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion for ActualizarPrescricaoSOSCompleted.
        /// </summary>
        private void OnActualizarPrescricaoSOSOperationCompleted(object arg) {
            if ((this.ActualizarPrescricaoSOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPrescricaoSOSCompleted(this, new ActualizarPrescricaoSOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads by one PkPlaneamento key and returns DSActovalraLiosUtentesEnfermagem. The two
        /// update operations below accept that same type, so rows loaded here can be edited and
        /// sent back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterActovalraLiosUtentesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosUtentesEnfermagem ObterActovalraLiosUtentesEnfermagem(System.Guid PkPlaneamento) {
            object[] results = this.Invoke("ObterActovalraLiosUtentesEnfermagem", new object[] {
                        PkPlaneamento});
            // Null in results[0] yields a null data set rather than an exception.
            return ((DSActovalraLiosUtentesEnfermagem)(results[0]));
        }
        
        public void ObterActovalraLiosUtentesEnfermagemAsync(System.Guid PkPlaneamento) {
            this.ObterActovalraLiosUtentesEnfermagemAsync(PkPlaneamento, null);
        }
        
        /// <summary>
        /// Only PkPlaneamento goes into the message. userState stays local for the completion.
        /// </summary>
        public void ObterActovalraLiosUtentesEnfermagemAsync(System.Guid PkPlaneamento, object userState) {
            if ((this.ObterActovalraLiosUtentesEnfermagemOperationCompleted == null)) {
                this.ObterActovalraLiosUtentesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterActovalraLiosUtentesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterActovalraLiosUtentesEnfermagem", new object[] {
                        PkPlaneamento}, this.ObterActovalraLiosUtentesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterActovalraLiosUtentesEnfermagemCompleted when a handler is attached.
        /// </summary>
        private void OnObterActovalraLiosUtentesEnfermagemOperationCompleted(object arg) {
            if ((this.ObterActovalraLiosUtentesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterActovalraLiosUtentesEnfermagemCompleted(this, new ObterActovalraLiosUtentesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other updates, this one also sends sqlUsername. Because that parameter has no
        /// IsNullable setting, a null value is left out of the message rather than sent as an
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarActovalraLiosUtentesEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActovalraLiosUtentesEnfermagem(DSActovalraLiosUtentesEnfermagem alteracoes, string sqlUsername) {
            // alteracoes comes first and sqlUsername second, matching the parameter order.
            object[] results = this.Invoke("ActualizarActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes,
                        sqlUsername});
            // The boolean outcome, unboxed; null here throws rather than meaning false.
            return ((bool)(results[0]));
        }
        
        public void ActualizarActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes, string sqlUsername) {
            this.ActualizarActovalraLiosUtentesEnfermagemAsync(alteracoes, sqlUsername, null);
        }
        
        /// <summary>
        /// Both values are fixed into the argument array here. userState is added only for the
        /// completion callback.
        /// </summary>
        public void ActualizarActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes, string sqlUsername, object userState) {
            if ((this.ActualizarActovalraLiosUtentesEnfermagemOperationCompleted == null)) {
                this.ActualizarActovalraLiosUtentesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActovalraLiosUtentesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ActualizarActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes,
                        sqlUsername}, this.ActualizarActovalraLiosUtentesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarActovalraLiosUtentesEnfermagemCompleted with the translated outcome.
        /// </summary>
        private void OnActualizarActovalraLiosUtentesEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarActovalraLiosUtentesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActovalraLiosUtentesEnfermagemCompleted(this, new ActualizarActovalraLiosUtentesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split across two literals joined by +. The compiler folds them into
        /// one constant, so the SOAPAction is one unbroken operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarConsumosActovalraLiosUtentesEn" +
            "fermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarConsumosActovalraLiosUtentesEnfermagem(DSActovalraLiosUtentesEnfermagem alteracoes) {
            // This call sends no sqlUsername, unlike ActualizarActovalraLiosUtentesEnfermagem,
            // although both carry a DSActovalraLiosUtentesEnfermagem.
            object[] results = this.Invoke("ActualizarConsumosActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes});
            // Same bool unboxing rule as the other updates.
            return ((bool)(results[0]));
        }
        
        public void ActualizarConsumosActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes) {
            this.ActualizarConsumosActovalraLiosUtentesEnfermagemAsync(alteracoes, null);
        }
        
        /// <summary>
        /// Sends only alteracoes, matching the blocking call above.
        /// </summary>
        public void ActualizarConsumosActovalraLiosUtentesEnfermagemAsync(DSActovalraLiosUtentesEnfermagem alteracoes, object userState) {
            if ((this.ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted == null)) {
                this.ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ActualizarConsumosActovalraLiosUtentesEnfermagem", new object[] {
                        alteracoes}, this.ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted(object arg) {
            if ((this.ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted(this, new ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkPrescription and pkPlanification are nullable and marked IsNullable=true, so a null is
        /// sent as an element flagged xsi:nil rather than omitted. pkUser is a plain Guid, so this
        /// method always includes it. btgDetail is serialized as its own element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSNursingPrescriptionObservation", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNursingPrescriptionObservation ObterDSNursingPrescriptionObservation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPrescription, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPlanification, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            // A null Nullable<Guid> boxes to a null reference in this array; a value boxes to a
            // Guid.
            object[] results = this.Invoke("ObterDSNursingPrescriptionObservation", new object[] {
                        pkPrescription,
                        pkPlanification,
                        pkUser,
                        btgDetail});
            // A response with no data set gives null here.
            return ((DSNursingPrescriptionObservation)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values with userState null. Either key may be null, as in the blocking
        /// call.
        /// </summary>
        public void ObterDSNursingPrescriptionObservationAsync(System.Nullable<System.Guid> pkPrescription, System.Nullable<System.Guid> pkPlanification, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSNursingPrescriptionObservationAsync(pkPrescription, pkPlanification, pkUser, btgDetail, null);
        }
        
        /// <summary>
        /// The argument array keeps the same four-slot order as the blocking call, including null
        /// slots for absent keys.
        /// </summary>
        public void ObterDSNursingPrescriptionObservationAsync(System.Nullable<System.Guid> pkPrescription, System.Nullable<System.Guid> pkPlanification, System.Guid pkUser, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSNursingPrescriptionObservationOperationCompleted == null)) {
                this.ObterDSNursingPrescriptionObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNursingPrescriptionObservationOperationCompleted);
            }
            this.InvokeAsync("ObterDSNursingPrescriptionObservation", new object[] {
                        pkPrescription,
                        pkPlanification,
                        pkUser,
                        btgDetail}, this.ObterDSNursingPrescriptionObservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSNursingPrescriptionObservationCompleted with the translated outcome.
        /// </summary>
        private void OnObterDSNursingPrescriptionObservationOperationCompleted(object arg) {
            if ((this.ObterDSNursingPrescriptionObservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSNursingPrescriptionObservationCompleted(this, new ObterDSNursingPrescriptionObservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns nothing, so the reply carries no value. Only an exception from
        /// Invoke signals failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSNursingPrescriptionObservation" +
            "", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSNursingPrescriptionObservation(DSNursingPrescriptionObservation ds) {
            // The array Invoke returns is ignored because there is no result to read.
            this.Invoke("ActualizarDSNursingPrescriptionObservation", new object[] {
                        ds});
        }
        
        public void ActualizarDSNursingPrescriptionObservationAsync(DSNursingPrescriptionObservation ds) {
            this.ActualizarDSNursingPrescriptionObservationAsync(ds, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern, feeding ActualizarDSNursingPrescriptionObservationCompleted.
        /// </summary>
        public void ActualizarDSNursingPrescriptionObservationAsync(DSNursingPrescriptionObservation ds, object userState) {
            if ((this.ActualizarDSNursingPrescriptionObservationOperationCompleted == null)) {
                this.ActualizarDSNursingPrescriptionObservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSNursingPrescriptionObservationOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSNursingPrescriptionObservation", new object[] {
                        ds}, this.ActualizarDSNursingPrescriptionObservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no result to pass on, so this handler builds no operation-specific event
        /// arguments.
        /// </summary>
        private void OnActualizarDSNursingPrescriptionObservationOperationCompleted(object arg) {
            if ((this.ActualizarDSNursingPrescriptionObservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs and drops invokeArgs.Results. Only Error,
                // Cancelled and UserState reach the handler.
                this.ActualizarDSNursingPrescriptionObservationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches by one Guid key and returns DSRealizacaoIntervencaoEnfermagem, a different type
        /// from the plan queries above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanificacaoPeloPk", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterPlanificacaoPeloPk(System.Guid pk) {
            object[] results = this.Invoke("ObterPlanificacaoPeloPk", new object[] {
                        pk});
            // A null results[0] gives a null data set rather than an exception.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }

        /// <summary>
        /// Forwards pk with userState null to the overload that also takes userState.
        /// </summary>
        public void ObterPlanificacaoPeloPkAsync(System.Guid pk) {
            this.ObterPlanificacaoPeloPkAsync(pk, null);
        }
    }
}
