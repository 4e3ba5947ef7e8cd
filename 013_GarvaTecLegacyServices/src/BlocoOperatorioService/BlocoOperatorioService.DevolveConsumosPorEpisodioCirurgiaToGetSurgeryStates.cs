/*
 * Client-side proxy operations for a SOAP service, each offered as a blocking call and as an
 * event-based asynchronous call. A blocking method packs its arguments into an object array in
 * parameter order, passes it to Invoke with the operation name, and casts the first element of the
 * returned array to its result type. An asynchronous method creates its SendOrPostCallback the
 * first time it runs and keeps it in a per-operation field. It then passes the same arguments,
 * that callback and a caller-supplied userState to InvokeAsync. When the call ends, the matching
 * On...OperationCompleted handler wraps the outcome in an operation-specific event args object and
 * raises that operation's Completed event, so callers must subscribe before starting the call.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BlocoOperatorioService {
        
        /// <summary>
        /// Starts the call without blocking. The five values are sent in parameter order. userState
        /// is not sent; it comes back in the completion event, so a caller running several of these
        /// calls at once can match each result to its request.
        /// </summary>
        public void DevolveCirurgiasUtenteAsync(System.Guid PkEpisodio, System.Guid PkUtente, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, DefinitionContextInfo definitionContextInfo, object userState) {
            // The delegate is created only on the first async call of this operation on this
            // instance. Later calls reuse the delegate stored in the field, so every
            // DevolveCirurgiasUtente call shares one completion handler.
            if ((this.DevolveCirurgiasUtenteOperationCompleted == null)) {
                this.DevolveCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCirurgiasUtenteOperationCompleted);
            }
            // InvokeAsync receives the operation name, the argument array, the stored callback and
            // userState. When the call ends, the callback receives an InvokeCompletedEventArgs
            // holding the results, any error, the cancellation flag and the same userState.
            this.InvokeAsync("DevolveCirurgiasUtente", new object[] {
                        PkEpisodio,
                        PkUtente,
                        utilizador_ins,
                        btgDetail,
                        definitionContextInfo}, this.DevolveCirurgiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the callback given to InvokeAsync. It depends on arg being the
        /// InvokeCompletedEventArgs produced by that call.
        /// </summary>
        private void OnDevolveCirurgiasUtenteOperationCompleted(object arg) {
            // With no subscriber, the results, the error and the cancellation flag are dropped
            // without any signal. Attach handlers to DevolveCirurgiasUtenteCompleted before
            // calling DevolveCirurgiasUtenteAsync.
            if ((this.DevolveCirurgiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises the event. The failure travels in Error
                // and is not thrown here, so handlers should check Error and Cancelled before
                // reading results.
                this.DevolveCirurgiasUtenteCompleted(this, new DevolveCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute binds the method to its SOAP action and to the request and response
        /// namespaces, using document/literal wrapped style. The request body is one wrapper
        /// element whose children are built from the parameters, so renaming or reordering
        /// parameters changes the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveConsumosPorEpisodioCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosCirurgiaResponse DevolveConsumosPorEpisodioCirurgia(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Invoke blocks the calling thread until the response is deserialized. The argument
            // array must list the values in the same order as the method's parameters, because
            // each value is matched to a parameter by position.
            object[] results = this.Invoke("DevolveConsumosPorEpisodioCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // Only element 0, the operation's return value, is read. A response of another type
            // makes the cast throw InvalidCastException. An empty element comes back as a null
            // DSConsumosCirurgiaResponse, not an exception.
            return ((DSConsumosCirurgiaResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState. Completion events for calls started
        /// this way cannot be told apart by UserState.
        /// </summary>
        public void DevolveConsumosPorEpisodioCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveConsumosPorEpisodioCirurgiaAsync(pkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking DevolveConsumosPorEpisodioCirurgia. The result
        /// arrives only through the DevolveConsumosPorEpisodioCirurgiaCompleted event.
        /// </summary>
        public void DevolveConsumosPorEpisodioCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates the completion delegate once and stores it in a field, so repeated async
            // calls do not allocate a new callback each time.
            if ((this.DevolveConsumosPorEpisodioCirurgiaOperationCompleted == null)) {
                this.DevolveConsumosPorEpisodioCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveConsumosPorEpisodioCirurgiaOperationCompleted);
            }
            // The three values are sent exactly as in the blocking form. Only the return path
            // differs: the outcome goes to the stored callback instead of being returned.
            this.InvokeAsync("DevolveConsumosPorEpisodioCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.DevolveConsumosPorEpisodioCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion object into the operation's typed event args. Those args give
        /// handlers the deserialized DSConsumosCirurgiaResponse along with Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnDevolveConsumosPorEpisodioCirurgiaOperationCompleted(object arg) {
            // Returns quietly when no handler is attached, so an unobserved call loses both its
            // result and any error.
            if ((this.DevolveConsumosPorEpisodioCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through as the whole array. The typed event args class takes
                // the value from it when a handler reads the result.
                this.DevolveConsumosPorEpisodioCirurgiaCompleted(this, new DevolveConsumosPorEpisodioCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped document/literal binding as the other operations, under the
        /// DevolveDiagnosticosCirurgia action. The three parameters become the wrapper's child
        /// elements in this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveDiagnosticosCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgiaResponse DevolveDiagnosticosCirurgia(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Sends pkEpisodio, utilizador_ins and btgDetail in that order and waits for the
            // reply. An exception raised by Invoke reaches the caller unchanged, because this
            // method does not catch anything.
            object[] results = this.Invoke("DevolveDiagnosticosCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // The return value is cast to DSCirurgiaResponse. This is a different type from the
            // DSCirurgia returned by DevolveEquipaCirurgicaEpisodio, so the two results cannot be
            // swapped.
            return ((DSCirurgiaResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void DevolveDiagnosticosCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            this.DevolveDiagnosticosCirurgiaAsync(pkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        /// <summary>
        /// The first call creates and stores the callback. Every later DevolveDiagnosticosCirurgia
        /// async call on this instance reuses it.
        /// </summary>
        public void DevolveDiagnosticosCirurgiaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.DevolveDiagnosticosCirurgiaOperationCompleted == null)) {
                this.DevolveDiagnosticosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDiagnosticosCirurgiaOperationCompleted);
            }
            // userState goes to InvokeAsync only as a correlation token; it is not part of the
            // SOAP message.
            this.InvokeAsync("DevolveDiagnosticosCirurgia", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.DevolveDiagnosticosCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolveDiagnosticosCirurgiaCompleted with the outcome of a call started by
        /// DevolveDiagnosticosCirurgiaAsync.
        /// </summary>
        private void OnDevolveDiagnosticosCirurgiaOperationCompleted(object arg) {
            if ((this.DevolveDiagnosticosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged from the completion object
                // into the typed args.
                this.DevolveDiagnosticosCirurgiaCompleted(this, new DevolveDiagnosticosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation takes only the episode key. Its wrapper element therefore has a single
        /// child, pkEpisodio.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveEquipaCirurgicaEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveEquipaCirurgicaEpisodio(System.Guid pkEpisodio) {
            // A one-element argument array. Adding a parameter here without changing the method
            // signature would break the positional match with the method's parameters.
            object[] results = this.Invoke("DevolveEquipaCirurgicaEpisodio", new object[] {
                        pkEpisodio});
            // The result is a DSCirurgia. An empty response element gives null, so callers should
            // check before reading tables from it.
            return ((DSCirurgia)(results[0]));
        }
        
        public void DevolveEquipaCirurgicaEpisodioAsync(System.Guid pkEpisodio) {
            this.DevolveEquipaCirurgicaEpisodioAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// The callback field is set lazily, exactly as in the other async operations in this
        /// class.
        /// </summary>
        public void DevolveEquipaCirurgicaEpisodioAsync(System.Guid pkEpisodio, object userState) {
            if ((this.DevolveEquipaCirurgicaEpisodioOperationCompleted == null)) {
                this.DevolveEquipaCirurgicaEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEquipaCirurgicaEpisodioOperationCompleted);
            }
            this.InvokeAsync("DevolveEquipaCirurgicaEpisodio", new object[] {
                        pkEpisodio}, this.DevolveEquipaCirurgicaEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveEquipaCirurgicaEpisodioAsync. It does nothing unless a
        /// handler is subscribed to DevolveEquipaCirurgicaEpisodioCompleted.
        /// </summary>
        private void OnDevolveEquipaCirurgicaEpisodioOperationCompleted(object arg) {
            if ((this.DevolveEquipaCirurgicaEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveEquipaCirurgicaEpisodioCompleted(this, new DevolveEquipaCirurgicaEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation returns a bool, so its response wrapper carries one boolean result
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/EliminarEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EliminarEpisodioCirurgico(System.Guid pk_episodio_cirurgico, string sqlUsername) {
            // Sends the episode key and sqlUsername, in that order, and blocks until the service
            // replies.
            object[] results = this.Invoke("EliminarEpisodioCirurgico", new object[] {
                        pk_episodio_cirurgico,
                        sqlUsername});
            // Unboxing to bool means a null element 0 throws NullReferenceException instead of
            // yielding false. A missing result therefore cannot be mistaken for a false answer.
            return ((bool)(results[0]));
        }
        
        public void EliminarEpisodioCirurgicoAsync(System.Guid pk_episodio_cirurgico, string sqlUsername) {
            this.EliminarEpisodioCirurgicoAsync(pk_episodio_cirurgico, sqlUsername, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern. The bool result reaches handlers only through
        /// EliminarEpisodioCirurgicoCompleted.
        /// </summary>
        public void EliminarEpisodioCirurgicoAsync(System.Guid pk_episodio_cirurgico, string sqlUsername, object userState) {
            if ((this.EliminarEpisodioCirurgicoOperationCompleted == null)) {
                this.EliminarEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEliminarEpisodioCirurgicoOperationCompleted);
            }
            this.InvokeAsync("EliminarEpisodioCirurgico", new object[] {
                        pk_episodio_cirurgico,
                        sqlUsername}, this.EliminarEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers should check Error before reading the result, because a failed call still
        /// raises this event and carries no usable value.
        /// </summary>
        private void OnEliminarEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.EliminarEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EliminarEpisodioCirurgicoCompleted(this, new EliminarEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation returns an int for an episode key and has the same single-parameter
        /// wrapper as the other episode lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetEpisodioCirurgicoM1SysClKey", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEpisodioCirurgicoM1SysClKey(System.Guid pkEpisodio) {
            object[] results = this.Invoke("GetEpisodioCirurgicoM1SysClKey", new object[] {
                        pkEpisodio});
            // Unboxing to int means an empty result element throws NullReferenceException. A
            // missing value is never returned as zero.
            return ((int)(results[0]));
        }
        
        public void GetEpisodioCirurgicoM1SysClKeyAsync(System.Guid pkEpisodio) {
            this.GetEpisodioCirurgicoM1SysClKeyAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// The callback is created once per instance. userState lets a caller that queries several
        /// episodes at once match each completion to its episode.
        /// </summary>
        public void GetEpisodioCirurgicoM1SysClKeyAsync(System.Guid pkEpisodio, object userState) {
            if ((this.GetEpisodioCirurgicoM1SysClKeyOperationCompleted == null)) {
                this.GetEpisodioCirurgicoM1SysClKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodioCirurgicoM1SysClKeyOperationCompleted);
            }
            this.InvokeAsync("GetEpisodioCirurgicoM1SysClKey", new object[] {
                        pkEpisodio}, this.GetEpisodioCirurgicoM1SysClKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEpisodioCirurgicoM1SysClKeyCompleted with the typed args built from the
        /// completion object.
        /// </summary>
        private void OnGetEpisodioCirurgicoM1SysClKeyOperationCompleted(object arg) {
            if ((this.GetEpisodioCirurgicoM1SysClKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEpisodioCirurgicoM1SysClKeyCompleted(this, new GetEpisodioCirurgicoM1SysClKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes two DateTime bounds and a long named sqlUsername. The wrapper's children follow
        /// that parameter order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetEpisodiosCirurgicosByData", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos GetEpisodiosCirurgicosByData(System.DateTime dtInicio, System.DateTime dtFim, long sqlUsername) {
            // The dates are sent exactly as given. This method does not check that dtInicio comes
            // before dtFim, so any range rule belongs to the service.
            object[] results = this.Invoke("GetEpisodiosCirurgicosByData", new object[] {
                        dtInicio,
                        dtFim,
                        sqlUsername});
            // The result is cast to DSEpisodiosCirurgicos. A response with no element comes back
            // as null, not as an empty dataset.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        public void GetEpisodiosCirurgicosByDataAsync(System.DateTime dtInicio, System.DateTime dtFim, long sqlUsername) {
            this.GetEpisodiosCirurgicosByDataAsync(dtInicio, dtFim, sqlUsername, null);
        }
        
        /// <summary>
        /// Passes the same three values as the blocking form, plus the stored callback and
        /// userState.
        /// </summary>
        public void GetEpisodiosCirurgicosByDataAsync(System.DateTime dtInicio, System.DateTime dtFim, long sqlUsername, object userState) {
            if ((this.GetEpisodiosCirurgicosByDataOperationCompleted == null)) {
                this.GetEpisodiosCirurgicosByDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEpisodiosCirurgicosByDataOperationCompleted);
            }
            this.InvokeAsync("GetEpisodiosCirurgicosByData", new object[] {
                        dtInicio,
                        dtFim,
                        sqlUsername}, this.GetEpisodiosCirurgicosByDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to GetEpisodiosCirurgicosByDataCompleted, the dataset from an async
        /// call is lost.
        /// </summary>
        private void OnGetEpisodiosCirurgicosByDataOperationCompleted(object arg) {
            if ((this.GetEpisodiosCirurgicosByDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEpisodiosCirurgicosByDataCompleted(this, new GetEpisodiosCirurgicosByDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a PlanoSaude for the given episode key, under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetPlanoSaudeEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanoSaude GetPlanoSaudeEpisodioCirurgico(System.Guid pkEpisodio) {
            // Single-element argument array holding the episode key.
            object[] results = this.Invoke("GetPlanoSaudeEpisodioCirurgico", new object[] {
                        pkEpisodio});
            // A null element 0 comes back as a null PlanoSaude. The cast does not reject it, so
            // callers need their own null check.
            return ((PlanoSaude)(results[0]));
        }
        
        public void GetPlanoSaudeEpisodioCirurgicoAsync(System.Guid pkEpisodio) {
            this.GetPlanoSaudeEpisodioCirurgicoAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and kept for later calls.
        /// </summary>
        public void GetPlanoSaudeEpisodioCirurgicoAsync(System.Guid pkEpisodio, object userState) {
            if ((this.GetPlanoSaudeEpisodioCirurgicoOperationCompleted == null)) {
                this.GetPlanoSaudeEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanoSaudeEpisodioCirurgicoOperationCompleted);
            }
            this.InvokeAsync("GetPlanoSaudeEpisodioCirurgico", new object[] {
                        pkEpisodio}, this.GetPlanoSaudeEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of GetPlanoSaudeEpisodioCirurgicoAsync to its event subscribers.
        /// </summary>
        private void OnGetPlanoSaudeEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.GetPlanoSaudeEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanoSaudeEpisodioCirurgicoCompleted(this, new GetPlanoSaudeEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same signature and return type as GetPlanoSaudeEpisodioCirurgico but a different SOAP
        /// action. Which one is called depends only on the operation name and action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetPlanoSaudePropostaCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanoSaude GetPlanoSaudePropostaCirurgica(System.Guid pkEpisodio) {
            // The operation name passed here must match the attribute's action, or the request
            // goes to the other operation.
            object[] results = this.Invoke("GetPlanoSaudePropostaCirurgica", new object[] {
                        pkEpisodio});
            return ((PlanoSaude)(results[0]));
        }
        
        public void GetPlanoSaudePropostaCirurgicaAsync(System.Guid pkEpisodio) {
            this.GetPlanoSaudePropostaCirurgicaAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// Stores its own callback field, separate from the episode variant, so the two operations
        /// raise separate events.
        /// </summary>
        public void GetPlanoSaudePropostaCirurgicaAsync(System.Guid pkEpisodio, object userState) {
            if ((this.GetPlanoSaudePropostaCirurgicaOperationCompleted == null)) {
                this.GetPlanoSaudePropostaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanoSaudePropostaCirurgicaOperationCompleted);
            }
            this.InvokeAsync("GetPlanoSaudePropostaCirurgica", new object[] {
                        pkEpisodio}, this.GetPlanoSaudePropostaCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPlanoSaudePropostaCirurgicaCompleted, and only when a handler is attached.
        /// </summary>
        private void OnGetPlanoSaudePropostaCirurgicaOperationCompleted(object arg) {
            if ((this.GetPlanoSaudePropostaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanoSaudePropostaCirurgicaCompleted(this, new GetPlanoSaudePropostaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an episode key and a SurgeryDocumentTypeEnum. The XML serializer writes the enum
        /// by its member's XML name, not by its number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryDocumentByType", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetSurgeryDocumentByType(System.Guid pkEpisode, SurgeryDocumentTypeEnum type) {
            // The episode key and the enum value are sent in parameter order.
            object[] results = this.Invoke("GetSurgeryDocumentByType", new object[] {
                        pkEpisode,
                        type});
            // Unboxing to Guid means a null element 0 throws NullReferenceException. A Guid.Empty
            // sent by the service comes back as an ordinary value.
            return ((System.Guid)(results[0]));
        }
        
        public void GetSurgeryDocumentByTypeAsync(System.Guid pkEpisode, SurgeryDocumentTypeEnum type) {
            this.GetSurgeryDocumentByTypeAsync(pkEpisode, type, null);
        }
        
        /// <summary>
        /// Lazily stores the callback, then starts the call with both arguments and userState.
        /// </summary>
        public void GetSurgeryDocumentByTypeAsync(System.Guid pkEpisode, SurgeryDocumentTypeEnum type, object userState) {
            if ((this.GetSurgeryDocumentByTypeOperationCompleted == null)) {
                this.GetSurgeryDocumentByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryDocumentByTypeOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryDocumentByType", new object[] {
                        pkEpisode,
                        type}, this.GetSurgeryDocumentByTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that wraps the outcome in GetSurgeryDocumentByTypeCompletedEventArgs.
        /// </summary>
        private void OnGetSurgeryDocumentByTypeOperationCompleted(object arg) {
            if ((this.GetSurgeryDocumentByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryDocumentByTypeCompleted(this, new GetSurgeryDocumentByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The enum comes first and the organization id second, so the wrapper's children appear in
        /// that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryDocumentCode", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSurgeryDocumentCode(SurgeryDocumentTypeEnum type, int organizationId) {
            // The order of the argument array matches the method's parameters: type, then
            // organizationId.
            object[] results = this.Invoke("GetSurgeryDocumentCode", new object[] {
                        type,
                        organizationId});
            // The result is unboxed to int. A null element throws instead of returning zero.
            return ((int)(results[0]));
        }
        
        public void GetSurgeryDocumentCodeAsync(SurgeryDocumentTypeEnum type, int organizationId) {
            this.GetSurgeryDocumentCodeAsync(type, organizationId, null);
        }
        
        /// <summary>
        /// Same pattern as the other async starters: the callback is created once, then the
        /// arguments and userState go to InvokeAsync.
        /// </summary>
        public void GetSurgeryDocumentCodeAsync(SurgeryDocumentTypeEnum type, int organizationId, object userState) {
            if ((this.GetSurgeryDocumentCodeOperationCompleted == null)) {
                this.GetSurgeryDocumentCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryDocumentCodeOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryDocumentCode", new object[] {
                        type,
                        organizationId}, this.GetSurgeryDocumentCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSurgeryDocumentCodeCompleted with the outcome of the async code lookup.
        /// </summary>
        private void OnGetSurgeryDocumentCodeOperationCompleted(object arg) {
            if ((this.GetSurgeryDocumentCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryDocumentCodeCompleted(this, new GetSurgeryDocumentCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns one SurgeryEpisodeState for the episode and the state category given by the
        /// enum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryEpisodeCurrentState", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryEpisodeState GetSurgeryEpisodeCurrentState(System.Guid pkEpisode, SurgeryEpisodeStateTypeEnum stateType) {
            // Sends the episode key and stateType in parameter order.
            object[] results = this.Invoke("GetSurgeryEpisodeCurrentState", new object[] {
                        pkEpisode,
                        stateType});
            // A null element comes back as a null SurgeryEpisodeState, so callers must not assume
            // a state always exists.
            return ((SurgeryEpisodeState)(results[0]));
        }
        
        public void GetSurgeryEpisodeCurrentStateAsync(System.Guid pkEpisode, SurgeryEpisodeStateTypeEnum stateType) {
            this.GetSurgeryEpisodeCurrentStateAsync(pkEpisode, stateType, null);
        }
        
        /// <summary>
        /// The callback is created once and then shared by every GetSurgeryEpisodeCurrentState
        /// async call on this instance.
        /// </summary>
        public void GetSurgeryEpisodeCurrentStateAsync(System.Guid pkEpisode, SurgeryEpisodeStateTypeEnum stateType, object userState) {
            if ((this.GetSurgeryEpisodeCurrentStateOperationCompleted == null)) {
                this.GetSurgeryEpisodeCurrentStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryEpisodeCurrentStateOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryEpisodeCurrentState", new object[] {
                        pkEpisode,
                        stateType}, this.GetSurgeryEpisodeCurrentStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the state, or an error, to GetSurgeryEpisodeCurrentStateCompleted subscribers.
        /// </summary>
        private void OnGetSurgeryEpisodeCurrentStateOperationCompleted(object arg) {
            if ((this.GetSurgeryEpisodeCurrentStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryEpisodeCurrentStateCompleted(this, new GetSurgeryEpisodeCurrentStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same arguments as GetSurgeryEpisodeCurrentState but returns an array of
        /// SurgeryEpisodeStateLog entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryEpisodeStateLog", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SurgeryEpisodeStateLog[] GetSurgeryEpisodeStateLog(System.Guid pkEpisode, SurgeryEpisodeStateTypeEnum stateType) {
            // Positional arguments: episode key, then stateType.
            object[] results = this.Invoke("GetSurgeryEpisodeStateLog", new object[] {
                        pkEpisode,
                        stateType});
            // The cast returns the deserialized array as it is, null included. Check for null
            // before iterating or reading Length.
            return ((SurgeryEpisodeStateLog[])(results[0]));
        }
        
        public void GetSurgeryEpisodeStateLogAsync(System.Guid pkEpisode, SurgeryEpisodeStateTypeEnum stateType) {
            this.GetSurgeryEpisodeStateLogAsync(pkEpisode, stateType, null);
        }
        
        /// <summary>
        /// Lazily stores the callback, then starts the log query with userState for correlation.
        /// </summary>
        public void GetSurgeryEpisodeStateLogAsync(System.Guid pkEpisode, SurgeryEpisodeStateTypeEnum stateType, object userState) {
            if ((this.GetSurgeryEpisodeStateLogOperationCompleted == null)) {
                this.GetSurgeryEpisodeStateLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryEpisodeStateLogOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryEpisodeStateLog", new object[] {
                        pkEpisode,
                        stateType}, this.GetSurgeryEpisodeStateLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSurgeryEpisodeStateLogCompleted. The array reaches handlers through the typed
        /// event args.
        /// </summary>
        private void OnGetSurgeryEpisodeStateLogOperationCompleted(object arg) {
            if ((this.GetSurgeryEpisodeStateLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryEpisodeStateLogCompleted(this, new GetSurgeryEpisodeStateLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a PropostaCirurgica for an episode key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PropostaCirurgica GetSurgeryRequest(System.Guid pkEpisodio) {
            // Single-element argument array holding pkEpisodio.
            object[] results = this.Invoke("GetSurgeryRequest", new object[] {
                        pkEpisodio});
            // An empty element gives a null PropostaCirurgica.
            return ((PropostaCirurgica)(results[0]));
        }
        
        public void GetSurgeryRequestAsync(System.Guid pkEpisodio) {
            this.GetSurgeryRequestAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then InvokeAsync with the key and userState.
        /// </summary>
        public void GetSurgeryRequestAsync(System.Guid pkEpisodio, object userState) {
            if ((this.GetSurgeryRequestOperationCompleted == null)) {
                this.GetSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryRequestOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryRequest", new object[] {
                        pkEpisodio}, this.GetSurgeryRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSurgeryRequestCompleted with the wrapped outcome.
        /// </summary>
        private void OnGetSurgeryRequestOperationCompleted(object arg) {
            if ((this.GetSurgeryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryRequestCompleted(this, new GetSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an Equipa for a surgical episode key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryRequestTeamMembersBySurgicalEpisode", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Equipa GetSurgeryRequestTeamMembersBySurgicalEpisode(System.Guid pkSurgicalEpisode) {
            // One-element argument array holding pkSurgicalEpisode.
            object[] results = this.Invoke("GetSurgeryRequestTeamMembersBySurgicalEpisode", new object[] {
                        pkSurgicalEpisode});
            // The cast passes a null result through, so callers should check for null before
            // reading members.
            return ((Equipa)(results[0]));
        }
        
        public void GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(System.Guid pkSurgicalEpisode) {
            this.GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(pkSurgicalEpisode, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and reuses it afterwards.
        /// </summary>
        public void GetSurgeryRequestTeamMembersBySurgicalEpisodeAsync(System.Guid pkSurgicalEpisode, object userState) {
            if ((this.GetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted == null)) {
                this.GetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryRequestTeamMembersBySurgicalEpisode", new object[] {
                        pkSurgicalEpisode}, this.GetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSurgeryRequestTeamMembersBySurgicalEpisodeCompleted only when it has
        /// subscribers.
        /// </summary>
        private void OnGetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted(object arg) {
            if ((this.GetSurgeryRequestTeamMembersBySurgicalEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryRequestTeamMembersBySurgicalEpisodeCompleted(this, new GetSurgeryRequestTeamMembersBySurgicalEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an array of EstadoEpisodioCirurgico for an episode key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryStates", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EstadoEpisodioCirurgico[] GetSurgeryStates(System.Guid pkEpisode) {
            // Sends the episode key alone and blocks until the array arrives.
            object[] results = this.Invoke("GetSurgeryStates", new object[] {
                        pkEpisode});
            // As with the other array result, a null element 0 is returned as a null array.
            return ((EstadoEpisodioCirurgico[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null.
        /// </summary>
        public void GetSurgeryStatesAsync(System.Guid pkEpisode) {
            this.GetSurgeryStatesAsync(pkEpisode, null);
        }
        
        /// <summary>
        /// Stores OnGetSurgeryStatesOperationCompleted as the callback on first use, then starts
        /// the call with the key and userState.
        /// </summary>
        public void GetSurgeryStatesAsync(System.Guid pkEpisode, object userState) {
            if ((this.GetSurgeryStatesOperationCompleted == null)) {
                this.GetSurgeryStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryStatesOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryStates", new object[] {
                        pkEpisode}, this.GetSurgeryStatesOperationCompleted, userState);
        }
    }
}
