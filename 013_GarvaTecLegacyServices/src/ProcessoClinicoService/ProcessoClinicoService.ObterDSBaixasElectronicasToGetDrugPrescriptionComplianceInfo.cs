/*
 * Wraps a SOAP web service for clinical-record operations. Each remote operation has up to three
 * parts. The blocking method packs its arguments into an object array in signature order, calls
 * Invoke, and casts result slot 0 to the return type. The short async overload forwards with a
 * null user state. The long async overload creates a SendOrPostCallback once, stores it in a
 * per-operation field and passes it to InvokeAsync. When the request ends, the base class runs
 * that callback. It turns the InvokeCompletedEventArgs into an operation-specific args object and
 * raises the matching Completed event if a handler is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{

    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
    
        /// <remarks/>
        public void ActualizarBaixasAsync(DSBaixas alteracoes, System.Data.DataSet dslog) {
            // Forwards with a null userState. Every call made through this overload therefore
            // reports the same UserState, and a handler cannot tell overlapping ActualizarBaixas
            // calls apart. Use the longer overload when more than one may be pending.
            this.ActualizarBaixasAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBaixasAsync(DSBaixas alteracoes, System.Data.DataSet dslog, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one instance. The handler it wraps checks the event only when the request
            // finishes, so subscribers added after the call starts still get the result.
            if ((this.ActualizarBaixasOperationCompleted == null)) {
                this.ActualizarBaixasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBaixasOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the server. The base class
            // serializes the array by position against the ActualizarBaixas parameters, so the
            // elements must follow the signature order. The userState given here comes back
            // unchanged in the completion args, and it is also the key CancelAsync accepts.
            this.InvokeAsync("ActualizarBaixas", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarBaixasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the ActualizarBaixas request ends, whether it succeeded, failed or was
        /// cancelled. The base class posts it through the synchronization context captured when the
        /// call started, so in a UI application the handler runs on the starting thread.
        /// </summary>
        private void OnActualizarBaixasOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed async
            // call with no handler leaves no trace.
            if ((this.ActualizarBaixasCompleted != null)) {
                // The parameter is typed object only because SendOrPostCallback requires that
                // signature. InvokeAsync hands this callback an InvokeCompletedEventArgs, which
                // the cast recovers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own args
                // type, where callers read the typed result. When Error is set, the Results
                // content should not be relied on.
                this.ActualizarBaixasCompleted(this, new ActualizarBaixasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBaixasElectronicas", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBaixasElectronicas ObterDSBaixasElectronicas(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Blocks the calling thread until the response arrives or the client Timeout elapses.
            // A SOAP fault is thrown from here as an exception rather than returned. The elements
            // must keep the parameter order, because the wrapped request is built by position.
            object[] results = this.Invoke("ObterDSBaixasElectronicas", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            // Slot 0 holds the deserialized return value. The cast to a reference type lets null
            // through, so a response with no value yields null instead of throwing.
            return ((DSBaixasElectronicas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBaixasElectronicasAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // Passes null as userState, the same default used by every short async overload in
            // this class.
            this.ObterDSBaixasElectronicasAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSBaixasElectronicasAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // Lazy creation of the callback, as for the other operations; the field belongs to
            // ObterDSBaixasElectronicas alone, so operations never share a completion delegate.
            if ((this.ObterDSBaixasElectronicasOperationCompleted == null)) {
                this.ObterDSBaixasElectronicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBaixasElectronicasOperationCompleted);
            }
            // The same three arguments as the blocking call, in the same order. The callback field
            // set just above is what the base class calls when this request finishes.
            this.InvokeAsync("ObterDSBaixasElectronicas", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.ObterDSBaixasElectronicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into ObterDSBaixasElectronicasCompleted. The
        /// returned DSBaixasElectronicas sits in the Results array at index 0.
        /// </summary>
        private void OnObterDSBaixasElectronicasOperationCompleted(object arg) {
            // Skips the event entirely when nobody subscribed; errors from the call are then
            // discarded.
            if ((this.ObterDSBaixasElectronicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBaixasElectronicasCompleted(this, new ObterDSBaixasElectronicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBaixasElectronicas", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarBaixasElectronicas(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, string invokedBy) {
            // Sends the changed data, the organization key and the caller name as one wrapped
            // request. Nothing is checked on this side, so null or unchanged data reaches the
            // service as passed.
            object[] results = this.Invoke("ActualizarBaixasElectronicas", new object[] {
                        alteracoes,
                        pkOrganizacao,
                        invokedBy});
            // The int arrives boxed in slot 0. Unboxing needs exactly a boxed int: a null slot
            // throws NullReferenceException and a different numeric type throws
            // InvalidCastException, so an unexpected response fails here rather than returning a
            // default.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBaixasElectronicasAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, string invokedBy) {
            // Short form with a null user state; see the longer overload for the actual dispatch.
            this.ActualizarBaixasElectronicasAsync(alteracoes, pkOrganizacao, invokedBy, null);
        }
        
        /// <remarks/>
        public void ActualizarBaixasElectronicasAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, string invokedBy, object userState) {
            // Created once per client instance and reused by every later
            // ActualizarBaixasElectronicas async call.
            if ((this.ActualizarBaixasElectronicasOperationCompleted == null)) {
                this.ActualizarBaixasElectronicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBaixasElectronicasOperationCompleted);
            }
            // Argument order must match the blocking method, alteracoes then pkOrganizacao then
            // invokedBy, since both paths feed the same positional serializer.
            this.InvokeAsync("ActualizarBaixasElectronicas", new object[] {
                        alteracoes,
                        pkOrganizacao,
                        invokedBy}, this.ActualizarBaixasElectronicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarBaixasElectronicasCompleted; the int result is at Results index 0 when
        /// Error is null.
        /// </summary>
        private void OnActualizarBaixasElectronicasOperationCompleted(object arg) {
            if ((this.ActualizarBaixasElectronicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarBaixasElectronicasCompleted(this, new ActualizarBaixasElectronicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/EnviaBaixasElectronicasConectorCIT", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviaBaixasElectronicasConectorCIT(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, out string erros) {
            // Only two values are sent because erros is an out parameter. SOAP brings it back in
            // the response, and the request does not carry it.
            object[] results = this.Invoke("EnviaBaixasElectronicasConectorCIT", new object[] {
                        alteracoes,
                        pkOrganizacao});
            // Invoke puts out parameters after the return value, in declaration order. Here
            // results has two slots: results[0] is the returned string and results[1] is erros.
            // erros is assigned before returning, as C# requires on every normal exit.
            erros = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnviaBaixasElectronicasConectorCITAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao) {
            // Null userState, as in the other short overloads.
            this.EnviaBaixasElectronicasConectorCITAsync(alteracoes, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void EnviaBaixasElectronicasConectorCITAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, object userState) {
            // Callback field used only by EnviaBaixasElectronicasConectorCIT, created on the first
            // async call.
            if ((this.EnviaBaixasElectronicasConectorCITOperationCompleted == null)) {
                this.EnviaBaixasElectronicasConectorCITOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaBaixasElectronicasConectorCITOperationCompleted);
            }
            // The async form also sends just the two input values. The erros text appears in the
            // completion Results array at index 1, after the returned string at index 0.
            this.InvokeAsync("EnviaBaixasElectronicasConectorCIT", new object[] {
                        alteracoes,
                        pkOrganizacao}, this.EnviaBaixasElectronicasConectorCITOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler. Both the returned string and erros travel together in
        /// invokeArgs.Results, so the args object built below receives them as one array.
        /// </summary>
        private void OnEnviaBaixasElectronicasConectorCITOperationCompleted(object arg) {
            if ((this.EnviaBaixasElectronicasConectorCITCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviaBaixasElectronicasConectorCITCompleted(this, new EnviaBaixasElectronicasConectorCITCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAntecedentes", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAntecedentes ObterAntecedentes(System.Guid utente, int tipo, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // tipo is an int sent as is, with no range check on this side, so any value the caller
            // passes reaches the service. The four values must stay in signature order, with
            // btgDetail last.
            object[] results = this.Invoke("ObterAntecedentes", new object[] {
                        utente,
                        tipo,
                        utilizador,
                        btgDetail});
            // Reference-type result, cast from slot 0; a response without the element gives null.
            return ((DSAntecedentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAntecedentesAsync(System.Guid utente, int tipo, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // Passes null for userState, so concurrent ObterAntecedentes calls started this way
            // report identical state.
            this.ObterAntecedentesAsync(utente, tipo, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAntecedentesAsync(System.Guid utente, int tipo, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // One delegate per client for this operation, built lazily and then reused.
            if ((this.ObterAntecedentesOperationCompleted == null)) {
                this.ObterAntecedentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAntecedentesOperationCompleted);
            }
            // Same four arguments and order as the blocking ObterAntecedentes.
            this.InvokeAsync("ObterAntecedentes", new object[] {
                        utente,
                        tipo,
                        utilizador,
                        btgDetail}, this.ObterAntecedentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterAntecedentesCompleted with the DSAntecedentes result at Results index 0.
        /// </summary>
        private void OnObterAntecedentesOperationCompleted(object arg) {
            if ((this.ObterAntecedentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAntecedentesCompleted(this, new ObterAntecedentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAntecedentes", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizarAntecedentesResult ActualizarAntecedentes(DSAntecedentes alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // The three values are sent as alteracoes, PkUtente, dslog. Both DataSet-typed
            // arguments are passed on without checks, so a null is handed to the serializer
            // unchanged.
            object[] results = this.Invoke("ActualizarAntecedentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // The result type is a class, so slot 0 is cast by reference and may be null if the
            // response carries no value.
            return ((ActualizarAntecedentesResult)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAntecedentesAsync(DSAntecedentes alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // Short form; forwards with a null user state.
            this.ActualizarAntecedentesAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarAntecedentesAsync(DSAntecedentes alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // Lazily created completion delegate for ActualizarAntecedentes, reused on later
            // calls.
            if ((this.ActualizarAntecedentesOperationCompleted == null)) {
                this.ActualizarAntecedentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAntecedentesOperationCompleted);
            }
            // Arguments in the same order as the blocking call. The ActualizarAntecedentesResult
            // returned by the server appears at Results index 0 in the callback.
            this.InvokeAsync("ActualizarAntecedentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarAntecedentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarAntecedentesCompleted when a handler exists; otherwise the result and
        /// any Error are discarded.
        /// </summary>
        private void OnActualizarAntecedentesOperationCompleted(object arg) {
            if ((this.ActualizarAntecedentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAntecedentesCompleted(this, new ActualizarAntecedentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterRegras", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegrasAntecedentes ObterRegras() {
            // The operation has no parameters, so an empty array is passed to match the
            // zero-length parameter list.
            object[] results = this.Invoke("ObterRegras", new object[0]);
            // The rules DataSet comes back in slot 0; null stays null through the cast.
            return ((DSRegrasAntecedentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterRegrasAsync() {
            // Null userState default.
            this.ObterRegrasAsync(null);
        }
        
        /// <remarks/>
        public void ObterRegrasAsync(object userState) {
            // Created on the first async ObterRegras call and reused after that.
            if ((this.ObterRegrasOperationCompleted == null)) {
                this.ObterRegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRegrasOperationCompleted);
            }
            // No arguments, hence the empty array here too; only the callback and userState vary
            // between calls.
            this.InvokeAsync("ObterRegras", new object[0], this.ObterRegrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterRegrasCompleted with the DSRegrasAntecedentes at Results index 0.
        /// </summary>
        private void OnObterRegrasOperationCompleted(object arg) {
            if ((this.ObterRegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRegrasCompleted(this, new ObterRegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarRegras", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarRegras(DSRegrasAntecedentes alteracoes, System.Data.DataSet dslog) {
            // alteracoes then dslog, matching the signature. The base class maps values to request
            // elements purely by this position.
            object[] results = this.Invoke("ActualizarRegras", new object[] {
                        alteracoes,
                        dslog});
            // Boxed int in slot 0; the unboxing cast throws if the slot is null or holds another
            // type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarRegrasAsync(DSRegrasAntecedentes alteracoes, System.Data.DataSet dslog) {
            // Forwards with null userState.
            this.ActualizarRegrasAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarRegrasAsync(DSRegrasAntecedentes alteracoes, System.Data.DataSet dslog, object userState) {
            // Lazy, per-operation callback delegate.
            if ((this.ActualizarRegrasOperationCompleted == null)) {
                this.ActualizarRegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRegrasOperationCompleted);
            }
            // Same two arguments and order as the blocking ActualizarRegras.
            this.InvokeAsync("ActualizarRegras", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarRegrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarRegrasCompleted; the int count or status is at Results index 0 when
        /// Error is null.
        /// </summary>
        private void OnActualizarRegrasOperationCompleted(object arg) {
            if ((this.ActualizarRegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarRegrasCompleted(this, new ActualizarRegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterGenealogia", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGenealogia ObterGenealogia(System.Guid pk_utente) {
            // Single Guid argument. The one-element array still has to be an array, because Invoke
            // always takes the parameter list as object[].
            object[] results = this.Invoke("ObterGenealogia", new object[] {
                        pk_utente});
            // DSGenealogia cast by reference from slot 0.
            return ((DSGenealogia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGenealogiaAsync(System.Guid pk_utente) {
            // Null userState default for ObterGenealogia.
            this.ObterGenealogiaAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void ObterGenealogiaAsync(System.Guid pk_utente, object userState) {
            // Delegate built once and kept for later ObterGenealogia async calls.
            if ((this.ObterGenealogiaOperationCompleted == null)) {
                this.ObterGenealogiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGenealogiaOperationCompleted);
            }
            // One-element argument array, as in the blocking form.
            this.InvokeAsync("ObterGenealogia", new object[] {
                        pk_utente}, this.ObterGenealogiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterGenealogiaCompleted; nothing happens if no handler is attached.
        /// </summary>
        private void OnObterGenealogiaOperationCompleted(object arg) {
            if ((this.ObterGenealogiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterGenealogiaCompleted(this, new ObterGenealogiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/MembrosEnvolvidos", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMembrosEnvolvidos MembrosEnvolvidos(System.Guid pk_utente) {
            // Same single-Guid shape as ObterGenealogia but a different remote operation and
            // result type. Invoke picks the request layout by the method name string, so that
            // string must match this method's name exactly.
            object[] results = this.Invoke("MembrosEnvolvidos", new object[] {
                        pk_utente});
            // DSMembrosEnvolvidos from slot 0; may be null.
            return ((DSMembrosEnvolvidos)(results[0]));
        }
        
        /// <remarks/>
        public void MembrosEnvolvidosAsync(System.Guid pk_utente) {
            // Null userState default.
            this.MembrosEnvolvidosAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void MembrosEnvolvidosAsync(System.Guid pk_utente, object userState) {
            // Lazily created and reused completion delegate.
            if ((this.MembrosEnvolvidosOperationCompleted == null)) {
                this.MembrosEnvolvidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMembrosEnvolvidosOperationCompleted);
            }
            // Single pk_utente argument, matching the blocking call.
            this.InvokeAsync("MembrosEnvolvidos", new object[] {
                        pk_utente}, this.MembrosEnvolvidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MembrosEnvolvidosCompleted with the DSMembrosEnvolvidos at Results index 0.
        /// </summary>
        private void OnMembrosEnvolvidosOperationCompleted(object arg) {
            if ((this.MembrosEnvolvidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MembrosEnvolvidosCompleted(this, new MembrosEnvolvidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PatologiasActivas", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivas PatologiasActivas(System.Guid parentesco, System.Guid pk_utente) {
            // Both arguments are Guids, so swapping parentesco and pk_utente still compiles but
            // sends each value under the other's element. Keep the signature order.
            object[] results = this.Invoke("PatologiasActivas", new object[] {
                        parentesco,
                        pk_utente});
            // DSPatologiasActivas cast by reference from slot 0.
            return ((DSPatologiasActivas)(results[0]));
        }
        
        /// <remarks/>
        public void PatologiasActivasAsync(System.Guid parentesco, System.Guid pk_utente) {
            // Null userState default.
            this.PatologiasActivasAsync(parentesco, pk_utente, null);
        }
        
        /// <remarks/>
        public void PatologiasActivasAsync(System.Guid parentesco, System.Guid pk_utente, object userState) {
            // Created on first use, then reused.
            if ((this.PatologiasActivasOperationCompleted == null)) {
                this.PatologiasActivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPatologiasActivasOperationCompleted);
            }
            // parentesco first, pk_utente second, exactly as in the blocking call.
            this.InvokeAsync("PatologiasActivas", new object[] {
                        parentesco,
                        pk_utente}, this.PatologiasActivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PatologiasActivasCompleted when subscribed.
        /// </summary>
        private void OnPatologiasActivasOperationCompleted(object arg) {
            if ((this.PatologiasActivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PatologiasActivasCompleted(this, new PatologiasActivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CodigoPatologias", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCodigoPatologias CodigoPatologias(System.Guid pk_utente) {
            // Single Guid key, sent in a one-element array.
            object[] results = this.Invoke("CodigoPatologias", new object[] {
                        pk_utente});
            // DSCodigoPatologias from slot 0; null passes through the cast.
            return ((DSCodigoPatologias)(results[0]));
        }
        
        /// <remarks/>
        public void CodigoPatologiasAsync(System.Guid pk_utente) {
            // Null userState default.
            this.CodigoPatologiasAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void CodigoPatologiasAsync(System.Guid pk_utente, object userState) {
            // Lazy delegate field for CodigoPatologias.
            if ((this.CodigoPatologiasOperationCompleted == null)) {
                this.CodigoPatologiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodigoPatologiasOperationCompleted);
            }
            // Same one-element argument array as the blocking form.
            this.InvokeAsync("CodigoPatologias", new object[] {
                        pk_utente}, this.CodigoPatologiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CodigoPatologiasCompleted, with the result at Results index 0.
        /// </summary>
        private void OnCodigoPatologiasOperationCompleted(object arg) {
            if ((this.CodigoPatologiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CodigoPatologiasCompleted(this, new CodigoPatologiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PropagaAntecedentesTodosUtentes", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PropagaAntecedentesTodosUtentes(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, string utilizador_ins) {
            // Four of the five arguments are Guids of the same type. The compiler cannot catch a
            // misordered array, and the server would read, for example, a patologia key as a regra
            // key. Only utilizador_ins, last, differs in type.
            object[] results = this.Invoke("PropagaAntecedentesTodosUtentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        utilizador_ins});
            // Boxed int in slot 0; the unboxing rule described for the other int results applies.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PropagaAntecedentesTodosUtentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, string utilizador_ins) {
            // Forwards with null userState.
            this.PropagaAntecedentesTodosUtentesAsync(pk_regra, Pk_patologia, Parentesco_origem, Parentesco_Destino, utilizador_ins, null);
        }
        
        /// <remarks/>
        public void PropagaAntecedentesTodosUtentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, string utilizador_ins, object userState) {
            // Created once per client for this operation.
            if ((this.PropagaAntecedentesTodosUtentesOperationCompleted == null)) {
                this.PropagaAntecedentesTodosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPropagaAntecedentesTodosUtentesOperationCompleted);
            }
            // Five arguments in the same order as the blocking PropagaAntecedentesTodosUtentes.
            this.InvokeAsync("PropagaAntecedentesTodosUtentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        utilizador_ins}, this.PropagaAntecedentesTodosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PropagaAntecedentesTodosUtentesCompleted; the int result is at Results index 0.
        /// </summary>
        private void OnPropagaAntecedentesTodosUtentesOperationCompleted(object arg) {
            if ((this.PropagaAntecedentesTodosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PropagaAntecedentesTodosUtentesCompleted(this, new PropagaAntecedentesTodosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PropagaAntecedentes", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PropagaAntecedentes(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, System.Guid pkUtente, string utilizador_ins) {
            // Same arguments as PropagaAntecedentesTodosUtentes plus pkUtente in fifth place,
            // between Parentesco_Destino and utilizador_ins. The six-element array must keep that
            // exact order.
            object[] results = this.Invoke("PropagaAntecedentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        pkUtente,
                        utilizador_ins});
            // Boxed int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PropagaAntecedentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, System.Guid pkUtente, string utilizador_ins) {
            // Short form with null userState.
            this.PropagaAntecedentesAsync(pk_regra, Pk_patologia, Parentesco_origem, Parentesco_Destino, pkUtente, utilizador_ins, null);
        }
        
        /// <remarks/>
        public void PropagaAntecedentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, System.Guid pkUtente, string utilizador_ins, object userState) {
            // Lazily created delegate for PropagaAntecedentes, separate from the one used by the
            // all-utentes variant.
            if ((this.PropagaAntecedentesOperationCompleted == null)) {
                this.PropagaAntecedentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPropagaAntecedentesOperationCompleted);
            }
            // Six arguments, ordered as in the blocking call.
            this.InvokeAsync("PropagaAntecedentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        pkUtente,
                        utilizador_ins}, this.PropagaAntecedentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PropagaAntecedentesCompleted when a handler is attached.
        /// </summary>
        private void OnPropagaAntecedentesOperationCompleted(object arg) {
            if ((this.PropagaAntecedentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PropagaAntecedentesCompleted(this, new PropagaAntecedentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaRegra", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ApagaRegra(System.Guid pk_regra) {
            // Only the rule key is sent; the int reply is taken from slot 0 below.
            object[] results = this.Invoke("ApagaRegra", new object[] {
                        pk_regra});
            // Unboxing to int throws if the response slot is null or not an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaRegraAsync(System.Guid pk_regra) {
            // Null userState default.
            this.ApagaRegraAsync(pk_regra, null);
        }
        
        /// <remarks/>
        public void ApagaRegraAsync(System.Guid pk_regra, object userState) {
            // Callback created on the first ApagaRegra async call.
            if ((this.ApagaRegraOperationCompleted == null)) {
                this.ApagaRegraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaRegraOperationCompleted);
            }
            // Single pk_regra argument, as in the blocking form.
            this.InvokeAsync("ApagaRegra", new object[] {
                        pk_regra}, this.ApagaRegraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ApagaRegraCompleted with the int result at Results index 0.
        /// </summary>
        private void OnApagaRegraOperationCompleted(object arg) {
            if ((this.ApagaRegraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaRegraCompleted(this, new ApagaRegraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizaDependenciasRegras", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaDependenciasRegras(System.Guid pk_patologia, System.Guid pkUtente, string utilizador_ins) {
            // pk_patologia, pkUtente, then utilizador_ins. The two Guids can be swapped without a
            // compile error, so keep this order.
            object[] results = this.Invoke("ActualizaDependenciasRegras", new object[] {
                        pk_patologia,
                        pkUtente,
                        utilizador_ins});
            // bool unboxed from slot 0. As with the int results, a null slot throws instead of
            // yielding false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaDependenciasRegrasAsync(System.Guid pk_patologia, System.Guid pkUtente, string utilizador_ins) {
            // Null userState default.
            this.ActualizaDependenciasRegrasAsync(pk_patologia, pkUtente, utilizador_ins, null);
        }
        
        /// <remarks/>
        public void ActualizaDependenciasRegrasAsync(System.Guid pk_patologia, System.Guid pkUtente, string utilizador_ins, object userState) {
            // Lazily created delegate for ActualizaDependenciasRegras.
            if ((this.ActualizaDependenciasRegrasOperationCompleted == null)) {
                this.ActualizaDependenciasRegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDependenciasRegrasOperationCompleted);
            }
            // Same three arguments and order as the blocking call.
            this.InvokeAsync("ActualizaDependenciasRegras", new object[] {
                        pk_patologia,
                        pkUtente,
                        utilizador_ins}, this.ActualizaDependenciasRegrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaDependenciasRegrasCompleted; the boxed bool is at Results index 0.
        /// </summary>
        private void OnActualizaDependenciasRegrasOperationCompleted(object arg) {
            if ((this.ActualizaDependenciasRegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDependenciasRegrasCompleted(this, new ActualizaDependenciasRegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetDrugPrescriptionComplianceInfo", RequestNamespace = "http://www.garvatec.net/processoclinico/", ResponseNamespace = "http://www.garvatec.net/processoclinico/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDrugPrescriptionCompliance GetDrugPrescriptionComplianceInfo(System.Guid PkUtente, long PkMedicamento) {
            // PkMedicamento is a long, unlike the Guid keys used for utente. Boxing keeps it a
            // long in the array, so it is serialized as a 64-bit value.
            object[] results = this.Invoke("GetDrugPrescriptionComplianceInfo", new object[] {
                        PkUtente,
                        PkMedicamento});
            // DSDrugPrescriptionCompliance cast by reference from slot 0; a missing value gives
            // null.
            return ((DSDrugPrescriptionCompliance)(results[0]));
        }
        
        /// <remarks/>
        public void GetDrugPrescriptionComplianceInfoAsync(System.Guid PkUtente, long PkMedicamento) {
            // Forwards with a null userState.
            this.GetDrugPrescriptionComplianceInfoAsync(PkUtente, PkMedicamento, null);
        }
        
        /// <remarks/>
        public void GetDrugPrescriptionComplianceInfoAsync(System.Guid PkUtente, long PkMedicamento, object userState) {
            // The delegate is created once here and reused by later
            // GetDrugPrescriptionComplianceInfo async calls.
            if ((this.GetDrugPrescriptionComplianceInfoOperationCompleted == null)) {
                this.GetDrugPrescriptionComplianceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrugPrescriptionComplianceInfoOperationCompleted);
            }
            // PkUtente then PkMedicamento, as in the blocking call. The delegate stored just above
            // is what the base class calls when this request completes.
            this.InvokeAsync("GetDrugPrescriptionComplianceInfo", new object[] {
                        PkUtente,
                        PkMedicamento}, this.GetDrugPrescriptionComplianceInfoOperationCompleted, userState);
        }
    }




}
