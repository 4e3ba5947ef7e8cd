/*
 * Exposes operations of a remote SOAP clinical-record service as client methods, most of them in
 * three cooperating forms that share per-operation state on the proxy. A blocking method packs its
 * arguments into an object array in declared parameter order, calls the inherited Invoke and casts
 * the first result element to its return type. The Async overloads build a SendOrPostCallback
 * field on first use and hand the same arguments, plus a caller token, to InvokeAsync. When the
 * call finishes, a private On...OperationCompleted handler unpacks the InvokeCompletedEventArgs
 * and raises the matching Completed event, so handlers must be attached before the call ends.
 * Warning 1591, about public members lacking XML documentation, is silenced for the whole file and
 * restored after the namespace.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Completion handler for the GetDadosUtenteSaudeInfantil asynchronous call; InvokeAsync
        /// delivers it through the stored SendOrPostCallback with an InvokeCompletedEventArgs as
        /// the single object argument.
        /// </summary>
        private void OnGetDadosUtenteSaudeInfantilOperationCompleted(object arg) {
            // With no subscriber the completion is ignored, and so is any server fault carried in
            // Error, because nothing else observes the outcome of an asynchronous call.
            if ((this.GetDadosUtenteSaudeInfantilCompleted != null)) {
                // The cast throws InvalidCastException for any other argument type, so this method
                // only works as the callback handed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, which lets one handler serve several proxies
                // and tell them apart; Results, Error, Cancelled and UserState are passed into the
                // typed event arguments unchanged.
                this.GetDadosUtenteSaudeInfantilCompleted(this, new GetDadosUtenteSaudeInfantilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets the SOAPAction and the request and response namespaces; Literal use with Wrapped
        /// style sends the arguments as child elements of a single element named after the
        /// operation, and reads the reply the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPreNeoNatal", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPreNeoNatal ObterPreNeoNatal(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // The array must list the arguments in the same order as the method parameters,
            // because Invoke matches them to the parameters by position, not by name.
            object[] results = this.Invoke("ObterPreNeoNatal", new object[] {
                        pk_utente,
                        btgDetail});
            // The return value is the first element of results; a null value passes this reference
            // cast and reaches the caller as null, while a reply of another type throws
            // InvalidCastException here.
            return ((DSPreNeoNatal)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completion cannot be told apart from other
        /// ObterPreNeoNatal calls on this proxy; use the overload taking userState when several may
        /// be in flight.
        /// </summary>
        public void ObterPreNeoNatalAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterPreNeoNatalAsync(pk_utente, btgDetail, null);
        }
        
        /// <summary>
        /// Returns at once without waiting; the outcome arrives later through
        /// ObterPreNeoNatalCompleted, where userState comes back as UserState.
        /// </summary>
        public void ObterPreNeoNatalAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is created on the first asynchronous call and reused by every
            // later one on this instance, so repeated calls do not allocate a new delegate.
            if ((this.ObterPreNeoNatalOperationCompleted == null)) {
                this.ObterPreNeoNatalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPreNeoNatalOperationCompleted);
            }
            // Sends the same argument order as the blocking overload; the stored callback routes
            // the finished call to OnObterPreNeoNatalOperationCompleted.
            this.InvokeAsync("ObterPreNeoNatal", new object[] {
                        pk_utente,
                        btgDetail}, this.ObterPreNeoNatalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion of ObterPreNeoNatal into ObterPreNeoNatalCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnObterPreNeoNatalOperationCompleted(object arg) {
            // Checked before the cast, so a completion with no listener costs nothing beyond this
            // test.
            if ((this.ObterPreNeoNatalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and Results travel together; a subscriber should check Error
                // and Cancelled before using the result.
                this.ObterPreNeoNatalCompleted(this, new ObterPreNeoNatalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes changes for a record keyed by a Guid, unlike the RendimentoEscolar and
        /// Alimentacao updates below, which take an int patient key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarPreNeoNatal", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPreNeoNatal(DSPreNeoNatal alteracoes, System.Guid PkUtente) {
            // The changed DataSet goes first and the Guid second, matching the parameter order.
            object[] results = this.Invoke("ActualizarPreNeoNatal", new object[] {
                        alteracoes,
                        PkUtente});
            // Unboxing cast: a null first element throws NullReferenceException, and a boxed value
            // of any other type, even a long, throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as the three-argument overload with a null user state.
        /// </summary>
        public void ActualizarPreNeoNatalAsync(DSPreNeoNatal alteracoes, System.Guid PkUtente) {
            this.ActualizarPreNeoNatalAsync(alteracoes, PkUtente, null);
        }
        
        /// <summary>
        /// The int result is not returned here; it reaches subscribers of
        /// ActualizarPreNeoNatalCompleted once the call ends.
        /// </summary>
        public void ActualizarPreNeoNatalAsync(DSPreNeoNatal alteracoes, System.Guid PkUtente, object userState) {
            if ((this.ActualizarPreNeoNatalOperationCompleted == null)) {
                this.ActualizarPreNeoNatalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPreNeoNatalOperationCompleted);
            }
            // Argument order must match the blocking ActualizarPreNeoNatal so the server sees the
            // same wrapped request.
            this.InvokeAsync("ActualizarPreNeoNatal", new object[] {
                        alteracoes,
                        PkUtente}, this.ActualizarPreNeoNatalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarPreNeoNatalCompleted; without a subscriber both the int result and any
        /// error are discarded.
        /// </summary>
        private void OnActualizarPreNeoNatalOperationCompleted(object arg) {
            if ((this.ActualizarPreNeoNatalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPreNeoNatalCompleted(this, new ActualizarPreNeoNatalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation that takes only the patient Guid; the blocking form holds the calling
        /// thread until the reply is parsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterRendimentoEscolar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRendimentoEscolar ObterRendimentoEscolar(System.Guid pk_utente) {
            // A single-element argument array, still required because Invoke always takes an
            // object array.
            object[] results = this.Invoke("ObterRendimentoEscolar", new object[] {
                        pk_utente});
            // As with the other DataSet reads, a null first element comes back to the caller as
            // null rather than throwing.
            return ((DSRendimentoEscolar)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void ObterRendimentoEscolarAsync(System.Guid pk_utente) {
            this.ObterRendimentoEscolarAsync(pk_utente, null);
        }
        
        /// <summary>
        /// Starts the read and returns; DSRendimentoEscolar arrives in
        /// ObterRendimentoEscolarCompleted.
        /// </summary>
        public void ObterRendimentoEscolarAsync(System.Guid pk_utente, object userState) {
            if ((this.ObterRendimentoEscolarOperationCompleted == null)) {
                this.ObterRendimentoEscolarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRendimentoEscolarOperationCompleted);
            }
            // Routes completion to OnObterRendimentoEscolarOperationCompleted through the callback
            // created just above on first use.
            this.InvokeAsync("ObterRendimentoEscolar", new object[] {
                        pk_utente}, this.ObterRendimentoEscolarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion into ObterRendimentoEscolarCompletedEventArgs.
        /// </summary>
        private void OnObterRendimentoEscolarOperationCompleted(object arg) {
            if ((this.ObterRendimentoEscolarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRendimentoEscolarCompleted(this, new ObterRendimentoEscolarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends changes keyed by an int patient key, while the matching read above takes a Guid,
        /// so a caller needs both identifiers to read and then write.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarRendimentoEscolar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarRendimentoEscolar(DSRendimentoEscolar alteracoes, int M1SysClKeyPatient) {
            // The DataSet comes first and the int key second; swapping them would not compile
            // because the types differ.
            object[] results = this.Invoke("ActualizarRendimentoEscolar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // Unboxes the int reply; a missing value throws NullReferenceException here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarRendimentoEscolarAsync(DSRendimentoEscolar alteracoes, int M1SysClKeyPatient) {
            this.ActualizarRendimentoEscolarAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// Non-blocking form; the int result surfaces in ActualizarRendimentoEscolarCompleted.
        /// </summary>
        public void ActualizarRendimentoEscolarAsync(DSRendimentoEscolar alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarRendimentoEscolarOperationCompleted == null)) {
                this.ActualizarRendimentoEscolarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRendimentoEscolarOperationCompleted);
            }
            // Uses the lazily built ActualizarRendimentoEscolarOperationCompleted delegate as the
            // completion route.
            this.InvokeAsync("ActualizarRendimentoEscolar", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarRendimentoEscolarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarRendimentoEscolarCompleted with the raw completion data.
        /// </summary>
        private void OnActualizarRendimentoEscolarOperationCompleted(object arg) {
            if ((this.ActualizarRendimentoEscolarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarRendimentoEscolarCompleted(this, new ActualizarRendimentoEscolarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the patient Guid and the btgDetail object, both sent as elements of the wrapped
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAlimentacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlimentacao ObterAlimentacao(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            // The btgDetail object is serialized alongside the Guid on every call.
            object[] results = this.Invoke("ObterAlimentacao", new object[] {
                        pk_utente,
                        btgDetail});
            // The first result element is cast to DSAlimentacao; a null reply stays null.
            return ((DSAlimentacao)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterAlimentacaoAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterAlimentacaoAsync(pk_utente, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the read and returns at once; the DataSet arrives in ObterAlimentacaoCompleted.
        /// </summary>
        public void ObterAlimentacaoAsync(System.Guid pk_utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterAlimentacaoOperationCompleted == null)) {
                this.ObterAlimentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAlimentacaoOperationCompleted);
            }
            // Hands the arguments and the cached callback to InvokeAsync.
            this.InvokeAsync("ObterAlimentacao", new object[] {
                        pk_utente,
                        btgDetail}, this.ObterAlimentacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into ObterAlimentacaoCompletedEventArgs.
        /// </summary>
        private void OnObterAlimentacaoOperationCompleted(object arg) {
            if ((this.ObterAlimentacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAlimentacaoCompleted(this, new ObterAlimentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes changes with an int patient key; the matching read above uses a Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAlimentacao", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarAlimentacao(DSAlimentacao alteracoes, int M1SysClKeyPatient) {
            // Order is DataSet then int, matching the parameters.
            object[] results = this.Invoke("ActualizarAlimentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient});
            // An int reply is unboxed; a null reply throws NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarAlimentacaoAsync(DSAlimentacao alteracoes, int M1SysClKeyPatient) {
            this.ActualizarAlimentacaoAsync(alteracoes, M1SysClKeyPatient, null);
        }
        
        /// <summary>
        /// The int result is reported later through ActualizarAlimentacaoCompleted.
        /// </summary>
        public void ActualizarAlimentacaoAsync(DSAlimentacao alteracoes, int M1SysClKeyPatient, object userState) {
            if ((this.ActualizarAlimentacaoOperationCompleted == null)) {
                this.ActualizarAlimentacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAlimentacaoOperationCompleted);
            }
            // Reuses the callback delegate once it has been created.
            this.InvokeAsync("ActualizarAlimentacao", new object[] {
                        alteracoes,
                        M1SysClKeyPatient}, this.ActualizarAlimentacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarAlimentacaoCompleted, or drops the outcome when nothing is subscribed.
        /// </summary>
        private void OnActualizarAlimentacaoOperationCompleted(object arg) {
            if ((this.ActualizarAlimentacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAlimentacaoCompleted(this, new ActualizarAlimentacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: the reply carries no value, so success is shown only by the call
        /// returning, and a failure surfaces as the exception Invoke throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaProgressosEscalasPortal", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaProgressosEscalasPortal(System.Guid PkPatient) {
            // The result array from Invoke is discarded because there is no return value to read.
            this.Invoke("ApagaProgressosEscalasPortal", new object[] {
                        PkPatient});
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ApagaProgressosEscalasPortalAsync(System.Guid PkPatient) {
            this.ApagaProgressosEscalasPortalAsync(PkPatient, null);
        }
        
        /// <summary>
        /// The caller learns of completion only through ApagaProgressosEscalasPortalCompleted,
        /// since nothing is returned.
        /// </summary>
        public void ApagaProgressosEscalasPortalAsync(System.Guid PkPatient, object userState) {
            if ((this.ApagaProgressosEscalasPortalOperationCompleted == null)) {
                this.ApagaProgressosEscalasPortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaProgressosEscalasPortalOperationCompleted);
            }
            // Sends the single Guid with the cached completion callback.
            this.InvokeAsync("ApagaProgressosEscalasPortal", new object[] {
                        PkPatient}, this.ApagaProgressosEscalasPortalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation with no result value.
        /// </summary>
        private void OnApagaProgressosEscalasPortalOperationCompleted(object arg) {
            if ((this.ApagaProgressosEscalasPortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs with no Results, since the operation returns
                // nothing; subscribers can read only Error, Cancelled and UserState.
                this.ApagaProgressosEscalasPortalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a patient Guid, a user string and btgDetail, and returns DSSaudeMaterna;
        /// ObterDSSaudeMaterna below has the same shape but is a separate SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterGravidezUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSaudeMaterna ObterGravidezUtente(System.Guid PkUtente, string Utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments in declared order: Guid, string, btgDetail.
            object[] results = this.Invoke("ObterGravidezUtente", new object[] {
                        PkUtente,
                        Utilizador,
                        btgDetail});
            // Casts the first result element to DSSaudeMaterna; a null reply stays null.
            return ((DSSaudeMaterna)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterGravidezUtenteAsync(System.Guid PkUtente, string Utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterGravidezUtenteAsync(PkUtente, Utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the DataSet arrives in ObterGravidezUtenteCompleted.
        /// </summary>
        public void ObterGravidezUtenteAsync(System.Guid PkUtente, string Utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterGravidezUtenteOperationCompleted == null)) {
                this.ObterGravidezUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGravidezUtenteOperationCompleted);
            }
            // Arguments and the cached callback go to InvokeAsync in the blocking order.
            this.InvokeAsync("ObterGravidezUtente", new object[] {
                        PkUtente,
                        Utilizador,
                        btgDetail}, this.ObterGravidezUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterGravidezUtenteCompleted with the raw completion data.
        /// </summary>
        private void OnObterGravidezUtenteOperationCompleted(object arg) {
            if ((this.ObterGravidezUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterGravidezUtenteCompleted(this, new ObterGravidezUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter types and return type as ObterGravidezUtente, but a distinct SOAP action
        /// and operation name, so the two are different calls on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSSaudeMaterna", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSaudeMaterna ObterDSSaudeMaterna(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The operation name string picks which remote operation runs; it must match this
            // method.
            object[] results = this.Invoke("ObterDSSaudeMaterna", new object[] {
                        utente,
                        utilizador,
                        btgDetail});
            // Returns the DSSaudeMaterna from the first result element.
            return ((DSSaudeMaterna)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDSSaudeMaternaAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSSaudeMaternaAsync(utente, utilizador, btgDetail, null);
        }
        
        /// <summary>
        /// Starts the call; the result comes through ObterDSSaudeMaternaCompleted.
        /// </summary>
        public void ObterDSSaudeMaternaAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSSaudeMaternaOperationCompleted == null)) {
                this.ObterDSSaudeMaternaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSaudeMaternaOperationCompleted);
            }
            // Reuses the ObterDSSaudeMaternaOperationCompleted delegate after the first call.
            this.InvokeAsync("ObterDSSaudeMaterna", new object[] {
                        utente,
                        utilizador,
                        btgDetail}, this.ObterDSSaudeMaternaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into ObterDSSaudeMaternaCompletedEventArgs.
        /// </summary>
        private void OnObterDSSaudeMaternaOperationCompleted(object arg) {
            if ((this.ObterDSSaudeMaternaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSaudeMaternaCompleted(this, new ObterDSSaudeMaternaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends changes, a bool flag, the patient Guid and an untyped DataSet, and returns a bool;
        /// note the flag comes before the Guid here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeMaternaGravidezes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeMaternaGravidezes(DSSaudeMaterna alteracoes, bool ApagaPatologias, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Four arguments in declared order; the DataSet in dslog is serialized as a generic
            // DataSet.
            object[] results = this.Invoke("ActualizarSaudeMaternaGravidezes", new object[] {
                        alteracoes,
                        ApagaPatologias,
                        PkUtente,
                        dslog});
            // Unboxes a bool reply; a null first element throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarSaudeMaternaGravidezesAsync(DSSaudeMaterna alteracoes, bool ApagaPatologias, System.Guid PkUtente, System.Data.DataSet dslog) {
            this.ActualizarSaudeMaternaGravidezesAsync(alteracoes, ApagaPatologias, PkUtente, dslog, null);
        }
        
        /// <summary>
        /// The bool result reaches subscribers of ActualizarSaudeMaternaGravidezesCompleted.
        /// </summary>
        public void ActualizarSaudeMaternaGravidezesAsync(DSSaudeMaterna alteracoes, bool ApagaPatologias, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarSaudeMaternaGravidezesOperationCompleted == null)) {
                this.ActualizarSaudeMaternaGravidezesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeMaternaGravidezesOperationCompleted);
            }
            // Argument order must match the blocking form, with ApagaPatologias before PkUtente.
            this.InvokeAsync("ActualizarSaudeMaternaGravidezes", new object[] {
                        alteracoes,
                        ApagaPatologias,
                        PkUtente,
                        dslog}, this.ActualizarSaudeMaternaGravidezesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarSaudeMaternaGravidezesCompleted.
        /// </summary>
        private void OnActualizarSaudeMaternaGravidezesOperationCompleted(object arg) {
            if ((this.ActualizarSaudeMaternaGravidezesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSaudeMaternaGravidezesCompleted(this, new ActualizarSaudeMaternaGravidezesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same four kinds of argument as ActualizarSaudeMaternaGravidezes, but the Guid comes
        /// before the bool here; swapping them compiles only if the types also line up, so
        /// positional mistakes across the two are caught.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeMaternaContactos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeMaternaContactos(DSSaudeMaterna alteracoes, System.Guid PkUtente, bool ApagaPatologias, System.Data.DataSet dslog) {
            // The array follows this method's order (Guid then bool), not the order of the
            // Gravidezes update.
            object[] results = this.Invoke("ActualizarSaudeMaternaContactos", new object[] {
                        alteracoes,
                        PkUtente,
                        ApagaPatologias,
                        dslog});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarSaudeMaternaContactosAsync(DSSaudeMaterna alteracoes, System.Guid PkUtente, bool ApagaPatologias, System.Data.DataSet dslog) {
            this.ActualizarSaudeMaternaContactosAsync(alteracoes, PkUtente, ApagaPatologias, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking form of the contacts update; the result arrives in
        /// ActualizarSaudeMaternaContactosCompleted.
        /// </summary>
        public void ActualizarSaudeMaternaContactosAsync(DSSaudeMaterna alteracoes, System.Guid PkUtente, bool ApagaPatologias, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarSaudeMaternaContactosOperationCompleted == null)) {
                this.ActualizarSaudeMaternaContactosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeMaternaContactosOperationCompleted);
            }
            // The same order as the blocking call, with PkUtente before ApagaPatologias.
            this.InvokeAsync("ActualizarSaudeMaternaContactos", new object[] {
                        alteracoes,
                        PkUtente,
                        ApagaPatologias,
                        dslog}, this.ActualizarSaudeMaternaContactosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarSaudeMaternaContactosCompleted.
        /// </summary>
        private void OnActualizarSaudeMaternaContactosOperationCompleted(object arg) {
            if ((this.ActualizarSaudeMaternaContactosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSaudeMaternaContactosCompleted(this, new ActualizarSaudeMaternaContactosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the patient-keyed reads, this one is keyed by the Guid passed as gravidez.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSGoodwin", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGoodWin ObterDSGoodwin(System.Guid gravidez, BreakTheGlassAccessDetail btgDetail) {
            // Guid and btgDetail in declared order.
            object[] results = this.Invoke("ObterDSGoodwin", new object[] {
                        gravidez,
                        btgDetail});
            // Casts the first element to DSGoodWin; a null reply stays null.
            return ((DSGoodWin)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDSGoodwinAsync(System.Guid gravidez, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSGoodwinAsync(gravidez, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; DSGoodWin arrives in ObterDSGoodwinCompleted.
        /// </summary>
        public void ObterDSGoodwinAsync(System.Guid gravidez, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSGoodwinOperationCompleted == null)) {
                this.ObterDSGoodwinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSGoodwinOperationCompleted);
            }
            // Uses the cached ObterDSGoodwinOperationCompleted delegate.
            this.InvokeAsync("ObterDSGoodwin", new object[] {
                        gravidez,
                        btgDetail}, this.ObterDSGoodwinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in ObterDSGoodwinCompletedEventArgs.
        /// </summary>
        private void OnObterDSGoodwinOperationCompleted(object arg) {
            if ((this.ObterDSGoodwinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSGoodwinCompleted(this, new ObterDSGoodwinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the DataSet, with no separate key argument; everything sent is what
        /// alteracoes serializes to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeGoodwin", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeGoodwin(DSGoodWin alteracoes) {
            // A single-element argument array holding the DataSet.
            object[] results = this.Invoke("ActualizarSaudeGoodwin", new object[] {
                        alteracoes});
            // Unboxes the bool reply; a null value throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarSaudeGoodwinAsync(DSGoodWin alteracoes) {
            this.ActualizarSaudeGoodwinAsync(alteracoes, null);
        }
        
        /// <summary>
        /// The bool result is reported through ActualizarSaudeGoodwinCompleted.
        /// </summary>
        public void ActualizarSaudeGoodwinAsync(DSGoodWin alteracoes, object userState) {
            if ((this.ActualizarSaudeGoodwinOperationCompleted == null)) {
                this.ActualizarSaudeGoodwinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeGoodwinOperationCompleted);
            }
            // Hands the DataSet and the cached callback to InvokeAsync.
            this.InvokeAsync("ActualizarSaudeGoodwin", new object[] {
                        alteracoes}, this.ActualizarSaudeGoodwinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarSaudeGoodwinCompleted.
        /// </summary>
        private void OnActualizarSaudeGoodwinOperationCompleted(object arg) {
            if ((this.ActualizarSaudeGoodwinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSaudeGoodwinCompleted(this, new ActualizarSaudeGoodwinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a response object of type ObterDSSaudeMaternaAnalisesResponse rather than a
        /// DataSet; Dum and Dpp are sent as xsd:dateTime, and their DateTime.Kind decides whether
        /// XmlSerializer writes a local offset, Z, or no zone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSSaudeMaternaAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSSaudeMaternaAnalisesResponse ObterDSSaudeMaternaAnalises(System.Guid utente, string utilizador, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail) {
            // Five arguments in declared order: Guid, string, the two dates and btgDetail.
            object[] results = this.Invoke("ObterDSSaudeMaternaAnalises", new object[] {
                        utente,
                        utilizador,
                        Dum,
                        Dpp,
                        btgDetail});
            // Casts the first element to the response type; a null reply stays null.
            return ((ObterDSSaudeMaternaAnalisesResponse)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ObterDSSaudeMaternaAnalisesAsync(System.Guid utente, string utilizador, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSSaudeMaternaAnalisesAsync(utente, utilizador, Dum, Dpp, btgDetail, null);
        }
        
        /// <summary>
        /// Non-blocking form; the response object arrives in ObterDSSaudeMaternaAnalisesCompleted.
        /// </summary>
        public void ObterDSSaudeMaternaAnalisesAsync(System.Guid utente, string utilizador, System.DateTime Dum, System.DateTime Dpp, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSSaudeMaternaAnalisesOperationCompleted == null)) {
                this.ObterDSSaudeMaternaAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSSaudeMaternaAnalisesOperationCompleted);
            }
            // Sends the same five arguments in the same order as the blocking call.
            this.InvokeAsync("ObterDSSaudeMaternaAnalises", new object[] {
                        utente,
                        utilizador,
                        Dum,
                        Dpp,
                        btgDetail}, this.ObterDSSaudeMaternaAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSSaudeMaternaAnalisesCompleted.
        /// </summary>
        private void OnObterDSSaudeMaternaAnalisesOperationCompleted(object arg) {
            if ((this.ObterDSSaudeMaternaAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSSaudeMaternaAnalisesCompleted(this, new ObterDSSaudeMaternaAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The update takes a DSAnalises and an int patient key, not the response type or Guid used
        /// by the read above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarSaudeMaternaAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSaudeMaternaAnalises(DSAnalises alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            // DataSet, int key, then the log DataSet, in declared order.
            object[] results = this.Invoke("ActualizarSaudeMaternaAnalises", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ActualizarSaudeMaternaAnalisesAsync(DSAnalises alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog) {
            this.ActualizarSaudeMaternaAnalisesAsync(alteracoes, M1SysClKeyPatient, dslog, null);
        }
        
        /// <summary>
        /// The bool result reaches subscribers of ActualizarSaudeMaternaAnalisesCompleted.
        /// </summary>
        public void ActualizarSaudeMaternaAnalisesAsync(DSAnalises alteracoes, int M1SysClKeyPatient, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarSaudeMaternaAnalisesOperationCompleted == null)) {
                this.ActualizarSaudeMaternaAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSaudeMaternaAnalisesOperationCompleted);
            }
            // Reuses the cached callback after the first asynchronous call.
            this.InvokeAsync("ActualizarSaudeMaternaAnalises", new object[] {
                        alteracoes,
                        M1SysClKeyPatient,
                        dslog}, this.ActualizarSaudeMaternaAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarSaudeMaternaAnalisesCompleted.
        /// </summary>
        private void OnActualizarSaudeMaternaAnalisesOperationCompleted(object arg) {
            if ((this.ActualizarSaudeMaternaAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarSaudeMaternaAnalisesCompleted(this, new ActualizarSaudeMaternaAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking read keyed by the patient Guid that returns DSEscalas; the calling thread waits
        /// for the full round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSEscalasDesejoAmamentar", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalas ObterDSEscalasDesejoAmamentar(System.Guid pkUtente, BreakTheGlassAccessDetail btgDetail) {
            // Guid and btgDetail in declared order.
            object[] results = this.Invoke("ObterDSEscalasDesejoAmamentar", new object[] {
                        pkUtente,
                        btgDetail});
            // Casts the first element to DSEscalas; a null reply reaches the caller as null.
            return ((DSEscalas)(results[0]));
        }
    }
}

#pragma warning restore 1591
