/*
 * Client-side calls to a remote surgical-block service, one group of members per remote operation.
 * For most operations, a blocking method packs its arguments in signature order into an object
 * array, hands it to Invoke and casts the first element of the reply array to the declared return
 * type. Async overloads start the same call without blocking, and the shorter overload forwards to
 * the longer with a null user state. The longer overload creates a per-operation
 * SendOrPostCallback field on first use, and InvokeAsync later calls back into a private handler.
 * The handler rewraps the library's InvokeCompletedEventArgs as operation-specific event args and
 * raises the matching Completed event only when a subscriber is attached, so handlers must be
 * attached before the call finishes or the result is dropped.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    public partial class BlocoOperatorioServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void DevolveActosPrestadoresCirurgiaAsync(System.Guid PkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback field starts null and is filled on the first async call, so later calls
            // reuse one delegate instead of allocating a new one each time.
            if ((this.DevolveActosPrestadoresCirurgiaOperationCompleted == null)) {
                this.DevolveActosPrestadoresCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosPrestadoresCirurgiaOperationCompleted);
            }
            // The operation name string and the argument order (episode key, user, break-the-glass
            // detail) must stay in step with the remote signature, because the array is positional
            // and carries no parameter names.
            this.InvokeAsync("DevolveActosPrestadoresCirurgia", new object[] {
                        PkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.DevolveActosPrestadoresCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object produced after the asynchronous call, which is why the
        /// parameter is a plain object that must be cast before use.
        /// </summary>
        private void OnDevolveActosPrestadoresCirurgiaOperationCompleted(object arg) {
            if ((this.DevolveActosPrestadoresCirurgiaCompleted != null)) {
                // The cast happens only inside the subscriber check, so when nobody listens the
                // argument is never inspected and the result, error and cancellation flag are
                // simply discarded.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged; any typed
                // result accessor on the new args object works from this same Results array.
                this.DevolveActosPrestadoresCirurgiaCompleted(this, new DevolveActosPrestadoresCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveCirurgiasUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveCirurgiasUtente(System.Guid PkEpisodio, System.Guid PkUtente, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, DefinitionContextInfo definitionContextInfo) {
            // The five values go in the order the method declares them; swapping PkEpisodio and
            // PkUtente would still compile because both are Guid, but the server would read the
            // keys reversed.
            object[] results = this.Invoke("DevolveCirurgiasUtente", new object[] {
                        PkEpisodio,
                        PkUtente,
                        utilizador_ins,
                        btgDetail,
                        definitionContextInfo});
            // Because DSCirurgia is a reference type, a null first element passes through the cast
            // as null instead of throwing, so callers must be ready for a null data set.
            return ((DSCirurgia)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveCirurgiasUtenteAsync(System.Guid PkEpisodio, System.Guid PkUtente, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, DefinitionContextInfo definitionContextInfo) {
            // Example: DevolveCirurgiasUtenteAsync(ep, pat, "user", btg, ctx) runs exactly as the
            // six-argument overload with userState null, so the Completed event later reports
            // UserState as null.
            this.DevolveCirurgiasUtenteAsync(PkEpisodio, PkUtente, utilizador_ins, btgDetail, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void DevolveCirurgiasUtenteAsync(System.Guid PkEpisodio, System.Guid PkUtente, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, DefinitionContextInfo definitionContextInfo, object userState) {
            // Same lazy set-up as the other async starters: the delegate is built once per client
            // instance and bound to this instance's handler.
            if ((this.DevolveCirurgiasUtenteOperationCompleted == null)) {
                this.DevolveCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCirurgiasUtenteOperationCompleted);
            }
            // The userState object is passed through untouched and comes back in the completion
            // args, letting a caller that starts several overlapping calls tell their results
            // apart.
            this.InvokeAsync("DevolveCirurgiasUtente", new object[] {
                        PkEpisodio,
                        PkUtente,
                        utilizador_ins,
                        btgDetail,
                        definitionContextInfo}, this.DevolveCirurgiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the asynchronous completion to the public DevolveCirurgiasUtenteCompleted event;
        /// without a subscriber the method does nothing.
        /// </summary>
        private void OnDevolveCirurgiasUtenteOperationCompleted(object arg) {
            if ((this.DevolveCirurgiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded alongside Results, so subscribers should check
                // them before reading any result carried by the args.
                this.DevolveCirurgiasUtenteCompleted(this, new DevolveCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveConsumosPorEpisodioCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosCirurgiaResponse DevolveConsumosPorEpisodioCirurgia(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Three arguments in order: episode key, user name string and break-the-glass detail;
            // a null string or detail object is placed in the array as null and left for
            // serialization to handle.
            object[] results = this.Invoke("DevolveConsumosPorEpisodioCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // Reply element zero is taken as the consumption response; a null reply yields null
            // rather than an exception, since the target type is a class.
            return ((DSConsumosCirurgiaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveConsumosPorEpisodioCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Convenience overload: forwards with a null user state, so results of overlapping
            // calls started through it cannot be told apart by UserState.
            this.DevolveConsumosPorEpisodioCirurgiaAsync(pkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveConsumosPorEpisodioCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Delegate created on first use and kept in the field; the check means repeated async
            // calls do not rebind it.
            if ((this.DevolveConsumosPorEpisodioCirurgiaOperationCompleted == null)) {
                this.DevolveConsumosPorEpisodioCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveConsumosPorEpisodioCirurgiaOperationCompleted);
            }
            // Name string and argument list mirror the blocking DevolveConsumosPorEpisodioCirurgia
            // call, so the same server operation runs either way.
            this.InvokeAsync("DevolveConsumosPorEpisodioCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.DevolveConsumosPorEpisodioCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveConsumosPorEpisodioCirurgiaCompleted only when it has subscribers; the
        /// incoming object is expected to be an InvokeCompletedEventArgs.
        /// </summary>
        private void OnDevolveConsumosPorEpisodioCirurgiaOperationCompleted(object arg) {
            if ((this.DevolveConsumosPorEpisodioCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fresh event-args object is built per completion, carrying the same four values
                // in the order Results, Error, Cancelled, UserState.
                this.DevolveConsumosPorEpisodioCirurgiaCompleted(this, new DevolveConsumosPorEpisodioCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveDiagnosticosCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgiaResponse DevolveDiagnosticosCirurgia(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Same three-value argument shape as the consumption lookup, but a different operation
            // name, which alone decides the server operation that runs.
            object[] results = this.Invoke("DevolveDiagnosticosCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // The reply is read as a DSCirurgiaResponse; if the server's first result is of
            // another type the cast throws InvalidCastException here in the caller's thread.
            return ((DSCirurgiaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDiagnosticosCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with userState null; the four-argument overload does the real work.
            this.DevolveDiagnosticosCirurgiaAsync(pkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDiagnosticosCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDiagnosticosCirurgiaOperationCompleted == null)) {
                this.DevolveDiagnosticosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDiagnosticosCirurgiaOperationCompleted);
            }
            // Starts the diagnostics lookup without blocking; the outcome is delivered only
            // through the callback set up just above, never as a return value.
            this.InvokeAsync("DevolveDiagnosticosCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.DevolveDiagnosticosCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion for the diagnostics operation into its typed event.
        /// </summary>
        private void OnDevolveDiagnosticosCirurgiaOperationCompleted(object arg) {
            if ((this.DevolveDiagnosticosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires on whatever thread the SendOrPostCallback is dispatched to, so
                // subscribers touching shared state should not assume a particular thread.
                this.DevolveDiagnosticosCirurgiaCompleted(this, new DevolveDiagnosticosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveEquipaCirurgicaEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveEquipaCirurgicaEpisodio(System.Guid pkEpisodio) {
            // Only the episode key is sent for the team lookup, with no user name or
            // break-the-glass detail, unlike the patient-surgery lookups above.
            object[] results = this.Invoke("DevolveEquipaCirurgicaEpisodio", new object[] {
                        pkEpisodio});
            // Returns the same DSCirurgia type as DevolveCirurgiasUtente, so both team and surgery
            // lists arrive in one data-set shape; a null reply comes back as null.
            return ((DSCirurgia)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveEquipaCirurgicaEpisodioAsync(System.Guid pkEpisodio) {
            // Example: DevolveEquipaCirurgicaEpisodioAsync(ep) equals
            // DevolveEquipaCirurgicaEpisodioAsync(ep, null).
            this.DevolveEquipaCirurgicaEpisodioAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void DevolveEquipaCirurgicaEpisodioAsync(System.Guid pkEpisodio, object userState) {
            // First async call on this instance creates the callback; later calls find it non-null
            // and skip creation.
            if ((this.DevolveEquipaCirurgicaEpisodioOperationCompleted == null)) {
                this.DevolveEquipaCirurgicaEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEquipaCirurgicaEpisodioOperationCompleted);
            }
            // A one-element array carries the episode key; its position must stay first to match
            // the remote operation's single parameter.
            this.InvokeAsync("DevolveEquipaCirurgicaEpisodio", new object[] {
                        pkEpisodio}, this.DevolveEquipaCirurgicaEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the team lookup; silent when nobody has subscribed.
        /// </summary>
        private void OnDevolveEquipaCirurgicaEpisodioOperationCompleted(object arg) {
            if ((this.DevolveEquipaCirurgicaEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion in DevolveEquipaCirurgicaEpisodioCompletedEventArgs so
                // subscribers get an operation-specific args type.
                this.DevolveEquipaCirurgicaEpisodioCompleted(this, new DevolveEquipaCirurgicaEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/EliminarEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EliminarEpisodioCirurgico(System.Guid pk_episodio_cirurgico, string sqlUsername) {
            // Sends the surgical episode key and a user name string, in that order.
            object[] results = this.Invoke("EliminarEpisodioCirurgico", new object[] {
                        pk_episodio_cirurgico,
                        sqlUsername});
            // The reply is unboxed to bool, so a null first element throws NullReferenceException
            // rather than reading as false; any true or false comes straight from the server.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EliminarEpisodioCirurgicoAsync(System.Guid pk_episodio_cirurgico, string sqlUsername) {
            // Forwards with a null user state to the three-argument overload.
            this.EliminarEpisodioCirurgicoAsync(pk_episodio_cirurgico, sqlUsername, null);
        }
        
        /// <remarks/>
        public void EliminarEpisodioCirurgicoAsync(System.Guid pk_episodio_cirurgico, string sqlUsername, object userState) {
            // Lazily binds the delete-operation callback once per client instance.
            if ((this.EliminarEpisodioCirurgicoOperationCompleted == null)) {
                this.EliminarEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarEpisodioCirurgicoOperationCompleted);
            }
            // Non-blocking counterpart of EliminarEpisodioCirurgico; the server's boolean arrives
            // later inside the completion args, not from this method.
            this.InvokeAsync("EliminarEpisodioCirurgico", new object[] {
                        pk_episodio_cirurgico,
                        sqlUsername}, this.EliminarEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EliminarEpisodioCirurgicoCompleted when subscribed; with no subscriber the
        /// server's reply, including any error, goes unobserved.
        /// </summary>
        private void OnEliminarEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.EliminarEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool outcome sits in Results; a faulted call carries Error instead, so
                // subscribers should test Error first.
                this.EliminarEpisodioCirurgicoCompleted(this, new EliminarEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetEpisodioCirurgicoM1SysClKey", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEpisodioCirurgicoM1SysClKey(System.Guid pkEpisodio) {
            // Single episode key argument; the reply is expected to be an integer.
            object[] results = this.Invoke("GetEpisodioCirurgicoM1SysClKey", new object[] {
                        pkEpisodio});
            // Unboxing to int means the boxed value must be exactly an int; a null or a
            // differently typed number such as a long throws here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetEpisodioCirurgicoM1SysClKeyAsync(System.Guid pkEpisodio) {
            // Delegates to the overload taking userState, passing null.
            this.GetEpisodioCirurgicoM1SysClKeyAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void GetEpisodioCirurgicoM1SysClKeyAsync(System.Guid pkEpisodio, object userState) {
            // Callback field is created once and reused by every later call to this operation.
            if ((this.GetEpisodioCirurgicoM1SysClKeyOperationCompleted == null)) {
                this.GetEpisodioCirurgicoM1SysClKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodioCirurgicoM1SysClKeyOperationCompleted);
            }
            // One-element argument array; the name string selects the remote operation and must
            // match the blocking call's name.
            this.InvokeAsync("GetEpisodioCirurgicoM1SysClKey", new object[] {
                        pkEpisodio}, this.GetEpisodioCirurgicoM1SysClKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the completion for the integer-key lookup to its typed event.
        /// </summary>
        private void OnGetEpisodioCirurgicoM1SysClKeyOperationCompleted(object arg) {
            if ((this.GetEpisodioCirurgicoM1SysClKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through in the same order the
                // library exposes them.
                this.GetEpisodioCirurgicoM1SysClKeyCompleted(this, new GetEpisodioCirurgicoM1SysClKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetEpisodiosCirurgicosByData", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos GetEpisodiosCirurgicosByData(System.DateTime dtInicio, System.DateTime dtFim, long sqlUsername) {
            // Start date, end date and a numeric user value go in that order; the two DateTime
            // values are sent as given, with no range check here, so passing them swapped is not
            // caught in this method.
            object[] results = this.Invoke("GetEpisodiosCirurgicosByData", new object[] {
                        dtInicio,
                        dtFim,
                        sqlUsername});
            // Reply element zero is read as DSEpisodiosCirurgicos; an empty date range still
            // yields whatever object or null the server returns.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        /// <remarks/>
        public void GetEpisodiosCirurgicosByDataAsync(System.DateTime dtInicio, System.DateTime dtFim, long sqlUsername) {
            // Forwards with userState null.
            this.GetEpisodiosCirurgicosByDataAsync(dtInicio, dtFim, sqlUsername, null);
        }
        
        /// <remarks/>
        public void GetEpisodiosCirurgicosByDataAsync(System.DateTime dtInicio, System.DateTime dtFim, long sqlUsername, object userState) {
            // First-use creation of the date-range callback delegate.
            if ((this.GetEpisodiosCirurgicosByDataOperationCompleted == null)) {
                this.GetEpisodiosCirurgicosByDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodiosCirurgicosByDataOperationCompleted);
            }
            // Same argument order as the blocking call: dtInicio, dtFim, sqlUsername, then the
            // callback and the caller's userState.
            this.InvokeAsync("GetEpisodiosCirurgicosByData", new object[] {
                        dtInicio,
                        dtFim,
                        sqlUsername}, this.GetEpisodiosCirurgicosByDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the date-range query result through GetEpisodiosCirurgicosByDataCompleted when
        /// subscribed.
        /// </summary>
        private void OnGetEpisodiosCirurgicosByDataOperationCompleted(object arg) {
            if ((this.GetEpisodiosCirurgicosByDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The data set is not read here; it stays in Results until a subscriber reads it.
                this.GetEpisodiosCirurgicosByDataCompleted(this, new GetEpisodiosCirurgicosByDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetPlanoSaudeEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanoSaude GetPlanoSaudeEpisodioCirurgico(System.Guid pkEpisodio) {
            // Single episode key; the reply is cast to PlanoSaude.
            object[] results = this.Invoke("GetPlanoSaudeEpisodioCirurgico", new object[] {
                        pkEpisodio});
            // PlanoSaude is a class, so a null reply is returned as null instead of throwing.
            return ((PlanoSaude)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanoSaudeEpisodioCirurgicoAsync(System.Guid pkEpisodio) {
            // Convenience overload passing a null user state.
            this.GetPlanoSaudeEpisodioCirurgicoAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void GetPlanoSaudeEpisodioCirurgicoAsync(System.Guid pkEpisodio, object userState) {
            // Binds the episode health-plan callback once per instance.
            if ((this.GetPlanoSaudeEpisodioCirurgicoOperationCompleted == null)) {
                this.GetPlanoSaudeEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanoSaudeEpisodioCirurgicoOperationCompleted);
            }
            // Keeps the same operation name as the blocking call so both routes reach one server
            // operation.
            this.InvokeAsync("GetPlanoSaudeEpisodioCirurgico", new object[] {
                        pkEpisodio}, this.GetPlanoSaudeEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed-event bridge for the episode health-plan lookup.
        /// </summary>
        private void OnGetPlanoSaudeEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.GetPlanoSaudeEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the completion in GetPlanoSaudeEpisodioCirurgicoCompletedEventArgs.
                this.GetPlanoSaudeEpisodioCirurgicoCompleted(this, new GetPlanoSaudeEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetPlanoSaudePropostaCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanoSaude GetPlanoSaudePropostaCirurgica(System.Guid pkEpisodio) {
            // Same argument and return types as GetPlanoSaudeEpisodioCirurgico; only the operation
            // name differs, so the name string is what distinguishes the two.
            object[] results = this.Invoke("GetPlanoSaudePropostaCirurgica", new object[] {
                        pkEpisodio});
            // A null first result comes back as null.
            return ((PlanoSaude)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanoSaudePropostaCirurgicaAsync(System.Guid pkEpisodio) {
            // Forwards with userState null.
            this.GetPlanoSaudePropostaCirurgicaAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void GetPlanoSaudePropostaCirurgicaAsync(System.Guid pkEpisodio, object userState) {
            // Lazily creates the delegate for this operation's completion.
            if ((this.GetPlanoSaudePropostaCirurgicaOperationCompleted == null)) {
                this.GetPlanoSaudePropostaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanoSaudePropostaCirurgicaOperationCompleted);
            }
            // The episode key is the only argument; the name string here must match the blocking
            // method's.
            this.InvokeAsync("GetPlanoSaudePropostaCirurgica", new object[] {
                        pkEpisodio}, this.GetPlanoSaudePropostaCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPlanoSaudePropostaCirurgicaCompleted only if a handler is attached.
        /// </summary>
        private void OnGetPlanoSaudePropostaCirurgicaOperationCompleted(object arg) {
            if ((this.GetPlanoSaudePropostaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result, error, cancellation and user state reach subscribers unchanged.
                this.GetPlanoSaudePropostaCirurgicaCompleted(this, new GetPlanoSaudePropostaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryDocumentByType", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetSurgeryDocumentByType(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryDocumentTypeEnum type) {
            // Sends the episode key first and the enum value second; the enum goes into the array
            // boxed, as an object.
            object[] results = this.Invoke("GetSurgeryDocumentByType", new object[] {
                        pkEpisode,
                        type});
            // The reply is unboxed to Guid; a null first element throws, whereas an all-zero Guid
            // from the server passes through unchanged.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryDocumentByTypeAsync(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryDocumentTypeEnum type) {
            // Example: GetSurgeryDocumentByTypeAsync(ep, t) runs as
            // GetSurgeryDocumentByTypeAsync(ep, t, null).
            this.GetSurgeryDocumentByTypeAsync(pkEpisode, type, null);
        }
        
        /// <remarks/>
        public void GetSurgeryDocumentByTypeAsync(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryDocumentTypeEnum type, object userState) {
            // One delegate per client instance, created here on the first async request.
            if ((this.GetSurgeryDocumentByTypeOperationCompleted == null)) {
                this.GetSurgeryDocumentByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryDocumentByTypeOperationCompleted);
            }
            // Argument order matches the blocking overload: episode key, then document type.
            this.InvokeAsync("GetSurgeryDocumentByType", new object[] {
                        pkEpisode,
                        type}, this.GetSurgeryDocumentByTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the document-lookup completion to its event when subscribed.
        /// </summary>
        private void OnGetSurgeryDocumentByTypeOperationCompleted(object arg) {
            if ((this.GetSurgeryDocumentByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A Guid result in Results is only unboxed when a subscriber reads it through the
                // typed args.
                this.GetSurgeryDocumentByTypeCompleted(this, new GetSurgeryDocumentByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryDocumentCode", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSurgeryDocumentCode(GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryDocumentTypeEnum type, int organizationId) {
            // Note the order: the enum type comes first and the organisation id second, the
            // reverse of key-then-type in GetSurgeryDocumentByType.
            object[] results = this.Invoke("GetSurgeryDocumentCode", new object[] {
                        type,
                        organizationId});
            // Unboxes to int; a null reply throws instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryDocumentCodeAsync(GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryDocumentTypeEnum type, int organizationId) {
            // Forwards with null user state.
            this.GetSurgeryDocumentCodeAsync(type, organizationId, null);
        }
        
        /// <remarks/>
        public void GetSurgeryDocumentCodeAsync(GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryDocumentTypeEnum type, int organizationId, object userState) {
            // Creates the document-code callback on first use.
            if ((this.GetSurgeryDocumentCodeOperationCompleted == null)) {
                this.GetSurgeryDocumentCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryDocumentCodeOperationCompleted);
            }
            // Same type-then-organisation order as the blocking call; both values are boxed into
            // the array.
            this.InvokeAsync("GetSurgeryDocumentCode", new object[] {
                        type,
                        organizationId}, this.GetSurgeryDocumentCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the document-code result through GetSurgeryDocumentCodeCompleted when
        /// subscribed.
        /// </summary>
        private void OnGetSurgeryDocumentCodeOperationCompleted(object arg) {
            if ((this.GetSurgeryDocumentCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied so subscribers can tell a failed call from a
                // genuine zero code.
                this.GetSurgeryDocumentCodeCompleted(this, new GetSurgeryDocumentCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryEpisodeCurrentState", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryEpisodeState GetSurgeryEpisodeCurrentState(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryEpisodeStateTypeEnum stateType) {
            // Episode key followed by the state category enum; together they select which current
            // state is requested.
            object[] results = this.Invoke("GetSurgeryEpisodeCurrentState", new object[] {
                        pkEpisode,
                        stateType});
            // Reference-type cast, so no current state on the server side comes back as null here.
            return ((SurgeryEpisodeState)(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryEpisodeCurrentStateAsync(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryEpisodeStateTypeEnum stateType) {
            // Passes a null user state to the full overload.
            this.GetSurgeryEpisodeCurrentStateAsync(pkEpisode, stateType, null);
        }
        
        /// <remarks/>
        public void GetSurgeryEpisodeCurrentStateAsync(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryEpisodeStateTypeEnum stateType, object userState) {
            // Lazily binds the current-state callback delegate.
            if ((this.GetSurgeryEpisodeCurrentStateOperationCompleted == null)) {
                this.GetSurgeryEpisodeCurrentStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryEpisodeCurrentStateOperationCompleted);
            }
            // Same argument pair and order as the blocking current-state call.
            this.InvokeAsync("GetSurgeryEpisodeCurrentState", new object[] {
                        pkEpisode,
                        stateType}, this.GetSurgeryEpisodeCurrentStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes completion of the current-state request to its typed event.
        /// </summary>
        private void OnGetSurgeryEpisodeCurrentStateOperationCompleted(object arg) {
            if ((this.GetSurgeryEpisodeCurrentStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetSurgeryEpisodeCurrentStateCompletedEventArgs from the four completion
                // values.
                this.GetSurgeryEpisodeCurrentStateCompleted(this, new GetSurgeryEpisodeCurrentStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryEpisodeStateLog", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryEpisodeStateLog[] GetSurgeryEpisodeStateLog(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryEpisodeStateTypeEnum stateType) {
            // Shares its argument pair with the current-state call; only the operation name and
            // the array-typed reply differ.
            object[] results = this.Invoke("GetSurgeryEpisodeStateLog", new object[] {
                        pkEpisode,
                        stateType});
            // Cast to an array type: a null reply stays null, and an empty array is a valid answer
            // distinct from null, so callers should handle both.
            return ((SurgeryEpisodeStateLog[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryEpisodeStateLogAsync(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryEpisodeStateTypeEnum stateType) {
            // Forwards with userState null.
            this.GetSurgeryEpisodeStateLogAsync(pkEpisode, stateType, null);
        }
        
        /// <remarks/>
        public void GetSurgeryEpisodeStateLogAsync(System.Guid pkEpisode, GarvaTec.LegacyServices.BlocoOperatorioService.SurgeryEpisodeStateTypeEnum stateType, object userState) {
            // First-use creation of the state-log callback.
            if ((this.GetSurgeryEpisodeStateLogOperationCompleted == null)) {
                this.GetSurgeryEpisodeStateLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryEpisodeStateLogOperationCompleted);
            }
            // Starts the state-log request without blocking; the array arrives later in the
            // completion args.
            this.InvokeAsync("GetSurgeryEpisodeStateLog", new object[] {
                        pkEpisode,
                        stateType}, this.GetSurgeryEpisodeStateLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSurgeryEpisodeStateLogCompleted only when it has subscribers.
        /// </summary>
        private void OnGetSurgeryEpisodeStateLogOperationCompleted(object arg) {
            if ((this.GetSurgeryEpisodeStateLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The log array is not copied or inspected here; subscribers receive the
                // deserialized reply as it came back.
                this.GetSurgeryEpisodeStateLogCompleted(this, new GetSurgeryEpisodeStateLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PropostaCirurgica GetSurgeryRequest(System.Guid pkEpisodio) {
            // Episode key is the sole argument; the reply is read as a PropostaCirurgica.
            object[] results = this.Invoke("GetSurgeryRequest", new object[] {
                        pkEpisodio});
            // A null reply is returned as null rather than raising an exception.
            return ((PropostaCirurgica)(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryRequestAsync(System.Guid pkEpisodio) {
            // Convenience overload supplying a null user state.
            this.GetSurgeryRequestAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void GetSurgeryRequestAsync(System.Guid pkEpisodio, object userState) {
            // Binds the surgery-request callback once per instance.
            if ((this.GetSurgeryRequestOperationCompleted == null)) {
                this.GetSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryRequestOperationCompleted);
            }
            // Name and single argument mirror the blocking GetSurgeryRequest call.
            this.InvokeAsync("GetSurgeryRequest", new object[] {
                        pkEpisodio}, this.GetSurgeryRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed-event bridge for the surgery-request lookup.
        /// </summary>
        private void OnGetSurgeryRequestOperationCompleted(object arg) {
            if ((this.GetSurgeryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps completion values in GetSurgeryRequestCompletedEventArgs before raising
                // the event.
                this.GetSurgeryRequestCompleted(this, new GetSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryRequestTeamMembersBySurgicalEpisode" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Equipa GetSurgeryRequestTeamMembersBySurgicalEpisode(System.Guid pkSurgicalEpisode) {
            // Takes a surgical episode key, named separately from the episode keys above, and is
            // the only operation here with no async pair alongside it, so it always blocks.
            object[] results = this.Invoke("GetSurgeryRequestTeamMembersBySurgicalEpisode", new object[] {
                        pkSurgicalEpisode});
            // Element zero is read as an Equipa; a null reply passes through as null, since Equipa
            // is a reference type.
            return ((Equipa)(results[0]));
        }
    }
}
