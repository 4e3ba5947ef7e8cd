#pragma warning disable 1591

namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class BlocoOperatorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Callback that InvokeAsync runs when a LogPatientInformationAccessDetail call finishes.
        /// Because the event here carries plain AsyncCompletedEventArgs, subscribers get the error,
        /// the cancel flag and the user state, but no result values.
        /// </summary>
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            // With no subscriber the completion is silently dropped, including any error the call
            // produced, so a caller that needs to know about failures must subscribe before
            // starting the call.
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                // The base protocol always passes an InvokeCompletedEventArgs as the callback
                // argument, so this cast holds for callbacks it raises itself.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing this as sender lets one handler serve several proxy instances; the user
                // state is the same object the caller gave to the async start method.
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterChecklistCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgiaChecklist ObterChecklistCirurgia(System.Guid pkEpisodio, System.Guid pkUtente, System.Guid pkOrganizacao, BreakTheGlassAccessDetail btgDetail) {
            // Invoke finds the method marked with the SoapDocumentMethod attribute by this name
            // and serializes the array positionally, so the element order must match the parameter
            // order in the signature above. A SOAP fault or transport failure surfaces here as an
            // exception, and nothing is returned.
            object[] results = this.Invoke("ObterChecklistCirurgia", new object[] {
                        pkEpisodio,
                        pkUtente,
                        pkOrganizacao,
                        btgDetail});
            // Element zero of the reply array is the operation's return value; a reply of another
            // type throws InvalidCastException here, while a null element simply comes back as
            // null.
            return ((DSCirurgiaChecklist)(results[0]));
        }
        
        /// <remarks/>
        public void ObterChecklistCirurgiaAsync(System.Guid pkEpisodio, System.Guid pkUtente, System.Guid pkOrganizacao, BreakTheGlassAccessDetail btgDetail) {
            // Convenience overload: it starts the same call with a null user state, so the
            // completion args carry no caller-specific token and CancelAsync cannot target this
            // call by state.
            this.ObterChecklistCirurgiaAsync(pkEpisodio, pkUtente, pkOrganizacao, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterChecklistCirurgiaAsync(System.Guid pkEpisodio, System.Guid pkUtente, System.Guid pkOrganizacao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is created only once per proxy instance and then reused, so
            // repeated async calls do not allocate a new delegate each time.
            if ((this.ObterChecklistCirurgiaOperationCompleted == null)) {
                // Binding to the private completion method means the proxy itself sees every
                // finished call first and decides whether to raise the public event.
                this.ObterChecklistCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterChecklistCirurgiaOperationCompleted);
            }
            // InvokeAsync returns immediately; the request runs in the background and the cached
            // callback runs later, on the synchronization context captured at this call, for
            // example a UI thread.
            this.InvokeAsync("ObterChecklistCirurgia", new object[] {
                        pkEpisodio,
                        pkUtente,
                        pkOrganizacao,
                        btgDetail}, this.ObterChecklistCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the finished ObterChecklistCirurgia call as a public event, wrapping the raw
        /// results array in the operation-specific event args type.
        /// </summary>
        private void OnObterChecklistCirurgiaOperationCompleted(object arg) {
            if ((this.ObterChecklistCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is the same reply array that the blocking form reads at
                // element zero; the event args object receives the whole array along with the
                // error, cancel flag and state.
                this.ObterChecklistCirurgiaCompleted(this, new ObterChecklistCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterCirurgiasPorUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodioCirurgico[] ObterCirurgiasPorUtente(System.Guid pkUtente, System.Guid pkEpisodioExcluir) {
            // Two Guids are sent in this order; pkEpisodioExcluir travels as an ordinary
            // parameter, and whatever filtering it drives happens on the server, not in this
            // proxy.
            object[] results = this.Invoke("ObterCirurgiasPorUtente", new object[] {
                        pkUtente,
                        pkEpisodioExcluir});
            // The reply is cast to an array type; an empty list and a null reply are different
            // results, and callers should handle both.
            return ((EpisodioCirurgico[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterCirurgiasPorUtenteAsync(System.Guid pkUtente, System.Guid pkEpisodioExcluir) {
            // Starts the call with a null user state; see the four-argument checklist overload for
            // the same pattern.
            this.ObterCirurgiasPorUtenteAsync(pkUtente, pkEpisodioExcluir, null);
        }
        
        /// <remarks/>
        public void ObterCirurgiasPorUtenteAsync(System.Guid pkUtente, System.Guid pkEpisodioExcluir, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as in every async
            // method in this class.
            if ((this.ObterCirurgiasPorUtenteOperationCompleted == null)) {
                this.ObterCirurgiasPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCirurgiasPorUtenteOperationCompleted);
            }
            // The argument array must stay in the same order as in the blocking method, because
            // the server binds parameters by position in the wrapped element.
            this.InvokeAsync("ObterCirurgiasPorUtente", new object[] {
                        pkUtente,
                        pkEpisodioExcluir}, this.ObterCirurgiasPorUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes completion of ObterCirurgiasPorUtente to its public event; if no handler is
        /// attached, the results and any error are discarded.
        /// </summary>
        private void OnObterCirurgiasPorUtenteOperationCompleted(object arg) {
            if ((this.ObterCirurgiasPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterCirurgiasPorUtenteCompleted(this, new ObterCirurgiasPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterConsultaPreCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsconsPrecirurgicaResponse ObterConsultaPreCirurgica(System.Guid pk_episodio_cirurgico, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Mixed parameter types: a Guid, a string and a complex object. XmlSerializer writes
            // each one as a child of the wrapper element named after the operation.
            object[] results = this.Invoke("ObterConsultaPreCirurgica", new object[] {
                        pk_episodio_cirurgico,
                        pkUtilizador,
                        btgDetail});
            // The cast relies on the server replying with the response type that this proxy's
            // serializer expects; a mismatch throws here instead of producing a partial object.
            return ((DsconsPrecirurgicaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterConsultaPreCirurgicaAsync(System.Guid pk_episodio_cirurgico, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            this.ObterConsultaPreCirurgicaAsync(pk_episodio_cirurgico, pkUtilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterConsultaPreCirurgicaAsync(System.Guid pk_episodio_cirurgico, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Checked before InvokeAsync so that the field is never null when it is passed on as
            // the completion callback.
            if ((this.ObterConsultaPreCirurgicaOperationCompleted == null)) {
                this.ObterConsultaPreCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsultaPreCirurgicaOperationCompleted);
            }
            // Identical argument layout to the blocking ObterConsultaPreCirurgica; changing one
            // without the other would make the two forms send different messages.
            this.InvokeAsync("ObterConsultaPreCirurgica", new object[] {
                        pk_episodio_cirurgico,
                        pkUtilizador,
                        btgDetail}, this.ObterConsultaPreCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for ObterConsultaPreCirurgica; it runs on the context captured when the
        /// async call started.
        /// </summary>
        private void OnObterConsultaPreCirurgicaOperationCompleted(object arg) {
            if ((this.ObterConsultaPreCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterConsultaPreCirurgicaCompleted(this, new ObterConsultaPreCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterConsumosCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosCirurgia ObterConsumosCirurgia(System.Guid Utente, string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEpisodioCirurgico, BreakTheGlassAccessDetail btgDetail) {
            // pkEpisodioCirurgico is a nullable Guid marked IsNullable, so a null value is still
            // written, as an element flagged xsi:nil, instead of being left out of the request.
            object[] results = this.Invoke("ObterConsumosCirurgia", new object[] {
                        Utente,
                        Utilizador,
                        pkEpisodioCirurgico,
                        btgDetail});
            // Casting the first element yields the dataset type for consumption data; a null reply
            // stays null.
            return ((DSConsumosCirurgia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterConsumosCirurgiaAsync(System.Guid Utente, string Utilizador, System.Nullable<System.Guid> pkEpisodioCirurgico, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null user state; the nullable Guid passes through unchanged, so null
            // still reaches the wire as a nil element.
            this.ObterConsumosCirurgiaAsync(Utente, Utilizador, pkEpisodioCirurgico, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterConsumosCirurgiaAsync(System.Guid Utente, string Utilizador, System.Nullable<System.Guid> pkEpisodioCirurgico, BreakTheGlassAccessDetail btgDetail, object userState) {
            // First async call on this instance creates the delegate; later calls reuse it.
            if ((this.ObterConsumosCirurgiaOperationCompleted == null)) {
                this.ObterConsumosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsumosCirurgiaOperationCompleted);
            }
            // The nullable argument is boxed into the object array; a null Nullable becomes a null
            // reference, which the serializer writes as nil because of the attribute on the
            // blocking method.
            this.InvokeAsync("ObterConsumosCirurgia", new object[] {
                        Utente,
                        Utilizador,
                        pkEpisodioCirurgico,
                        btgDetail}, this.ObterConsumosCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ObterConsumosCirurgia to subscribers along with the raw results
        /// array.
        /// </summary>
        private void OnObterConsumosCirurgiaOperationCompleted(object arg) {
            if ((this.ObterConsumosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterConsumosCirurgiaCompleted(this, new ObterConsumosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDetalheEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterDetalheEpisodioCirurgico(System.Guid pk_episodio, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // sqlUsername is sent as a 64-bit integer; the server, not this proxy, interprets it,
            // and no range check happens here.
            object[] results = this.Invoke("ObterDetalheEpisodioCirurgico", new object[] {
                        pk_episodio,
                        sqlUsername,
                        btgDetail});
            // The same dataset type is returned by several other operations in this class, so code
            // that reads it can be shared across those calls.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDetalheEpisodioCirurgicoAsync(System.Guid pk_episodio, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDetalheEpisodioCirurgicoAsync(pk_episodio, sqlUsername, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDetalheEpisodioCirurgicoAsync(System.Guid pk_episodio, long sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Each operation keeps its own delegate field, so completions of different operations
            // never share a callback.
            if ((this.ObterDetalheEpisodioCirurgicoOperationCompleted == null)) {
                this.ObterDetalheEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDetalheEpisodioCirurgicoOperationCompleted);
            }
            // Three positional arguments; their order must match ObterDetalheEpisodioCirurgico.
            this.InvokeAsync("ObterDetalheEpisodioCirurgico", new object[] {
                        pk_episodio,
                        sqlUsername,
                        btgDetail}, this.ObterDetalheEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDetalheEpisodioCirurgicoCompleted only when someone is subscribed; otherwise
        /// the completed call leaves no trace.
        /// </summary>
        private void OnObterDetalheEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterDetalheEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDetalheEpisodioCirurgicoCompleted(this, new ObterDetalheEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDocumentosCirurgicos", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDocumentosCirurgicos ObterDocumentosCirurgicos(System.Guid pkEpisodio, BreakTheGlassAccessDetail btgDetail) {
            // Only the episode key and the access detail are sent; no user identifier travels with
            // this operation.
            object[] results = this.Invoke("ObterDocumentosCirurgicos", new object[] {
                        pkEpisodio,
                        btgDetail});
            // The reply is cast to the documents dataset; any server fault has already been thrown
            // by Invoke before this line runs.
            return ((DSDocumentosCirurgicos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDocumentosCirurgicosAsync(System.Guid pkEpisodio, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDocumentosCirurgicosAsync(pkEpisodio, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDocumentosCirurgicosAsync(System.Guid pkEpisodio, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazy creation of the cached completion delegate for ObterDocumentosCirurgicos.
            if ((this.ObterDocumentosCirurgicosOperationCompleted == null)) {
                this.ObterDocumentosCirurgicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDocumentosCirurgicosOperationCompleted);
            }
            // The async request carries the same two arguments as the blocking form, in the same
            // order.
            this.InvokeAsync("ObterDocumentosCirurgicos", new object[] {
                        pkEpisodio,
                        btgDetail}, this.ObterDocumentosCirurgicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay: it converts the protocol's generic args into the typed args for
        /// ObterDocumentosCirurgicos.
        /// </summary>
        private void OnObterDocumentosCirurgicosOperationCompleted(object arg) {
            if ((this.ObterDocumentosCirurgicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDocumentosCirurgicosCompleted(this, new ObterDocumentosCirurgicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDSAltaCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSAltaCirurgicaResponse ObterDSAltaCirurgica(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // The string utilizador_ins is passed as given; a null string is serialized by
            // XmlSerializer's rules for this parameter, not checked by the proxy.
            object[] results = this.Invoke("ObterDSAltaCirurgica", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // The return type here is a response wrapper class, not a dataset, so callers reach
            // the data through that type's members.
            return ((ObterDSAltaCirurgicaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAltaCirurgicaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSAltaCirurgicaAsync(pkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAltaCirurgicaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Delegate cache for ObterDSAltaCirurgica, filled on the first async call.
            if ((this.ObterDSAltaCirurgicaOperationCompleted == null)) {
                this.ObterDSAltaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAltaCirurgicaOperationCompleted);
            }
            // Sends the three arguments through InvokeAsync; the caller's userState comes back
            // unchanged in the completion args.
            this.InvokeAsync("ObterDSAltaCirurgica", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.ObterDSAltaCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished ObterDSAltaCirurgica call to its event, results included.
        /// </summary>
        private void OnObterDSAltaCirurgicaOperationCompleted(object arg) {
            if ((this.ObterDSAltaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAltaCirurgicaCompleted(this, new ObterDSAltaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDSEspecialidadeCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEspecialidadeCirurgica ObterDSEspecialidadeCirurgica() {
            // An empty argument array means the request wrapper element has no children; the
            // operation takes no input.
            object[] results = this.Invoke("ObterDSEspecialidadeCirurgica", new object[0]);
            // With no inputs, each call asks the server for the same kind of full specialty
            // dataset, and the server decides its contents.
            return ((DSEspecialidadeCirurgica)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEspecialidadeCirurgicaAsync() {
            // Parameterless convenience overload that starts the call with a null user state.
            this.ObterDSEspecialidadeCirurgicaAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSEspecialidadeCirurgicaAsync(object userState) {
            // Same lazy delegate setup as the other async methods, for the parameterless specialty
            // query.
            if ((this.ObterDSEspecialidadeCirurgicaOperationCompleted == null)) {
                this.ObterDSEspecialidadeCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEspecialidadeCirurgicaOperationCompleted);
            }
            // A fresh empty array is sent on each call, matching the blocking form's empty
            // parameter list.
            this.InvokeAsync("ObterDSEspecialidadeCirurgica", new object[0], this.ObterDSEspecialidadeCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the parameterless specialty query's completion, with its results array, to the
        /// public event.
        /// </summary>
        private void OnObterDSEspecialidadeCirurgicaOperationCompleted(object arg) {
            if ((this.ObterDSEspecialidadeCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEspecialidadeCirurgicaCompleted(this, new ObterDSEspecialidadeCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEspecialidadeCirurgica ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica(System.Guid pkEspecialidade) {
            // This keyed variant returns the same dataset type as the parameterless query, so
            // consumers can treat both results alike.
            object[] results = this.Invoke("ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica", new object[] {
                        pkEspecialidade});
            // A key that matches nothing still returns whatever the server sends, possibly an
            // empty dataset or null; no check is made here.
            return ((DSEspecialidadeCirurgica)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaAsync(System.Guid pkEspecialidade) {
            this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaAsync(pkEspecialidade, null);
        }
        
        /// <remarks/>
        public void ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaAsync(System.Guid pkEspecialidade, object userState) {
            // Delegate cache for the keyed specialty query, kept separate from the parameterless
            // one's field.
            if ((this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted == null)) {
                this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted);
            }
            // A single-element array holding the key; the server binds it to its one wrapped
            // parameter.
            this.InvokeAsync("ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica", new object[] {
                        pkEspecialidade}, this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the keyed specialty query.
        /// </summary>
        private void OnObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted(object arg) {
            if ((this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompleted(this, new ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterEpisodioCirurgico(System.Guid pk) {
            // Sends only the key, with no access-detail object, unlike the other episode lookups
            // in this class.
            object[] results = this.Invoke("ObterEpisodioCirurgico", new object[] {
                        pk});
            // Returns the same dataset type as the detail and per-patient episode queries.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEpisodioCirurgicoAsync(System.Guid pk) {
            this.ObterEpisodioCirurgicoAsync(pk, null);
        }
        
        /// <remarks/>
        public void ObterEpisodioCirurgicoAsync(System.Guid pk, object userState) {
            // Creates the completion delegate on first use for ObterEpisodioCirurgico.
            if ((this.ObterEpisodioCirurgicoOperationCompleted == null)) {
                this.ObterEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodioCirurgicoOperationCompleted);
            }
            // One-element argument array mirroring the blocking call.
            this.InvokeAsync("ObterEpisodioCirurgico", new object[] {
                        pk}, this.ObterEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterEpisodioCirurgicoCompleted with the raw results when a handler is attached.
        /// </summary>
        private void OnObterEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodioCirurgicoCompleted(this, new ObterEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterEpisodioCirurgicoMarcacao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterEpisodioCirurgicoMarcacao(System.Guid PkMarcacao, BreakTheGlassAccessDetail btgDetail) {
            // The episode is looked up by PkMarcacao rather than by episode key; the two values
            // are positional, key first, then the access detail.
            object[] results = this.Invoke("ObterEpisodioCirurgicoMarcacao", new object[] {
                        PkMarcacao,
                        btgDetail});
            // Cast to the shared episode dataset type; an empty match depends on what the server
            // sends back.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEpisodioCirurgicoMarcacaoAsync(System.Guid PkMarcacao, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEpisodioCirurgicoMarcacaoAsync(PkMarcacao, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterEpisodioCirurgicoMarcacaoAsync(System.Guid PkMarcacao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazy delegate creation for ObterEpisodioCirurgicoMarcacao.
            if ((this.ObterEpisodioCirurgicoMarcacaoOperationCompleted == null)) {
                this.ObterEpisodioCirurgicoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodioCirurgicoMarcacaoOperationCompleted);
            }
            // Argument order matches the blocking form: key, then access detail.
            this.InvokeAsync("ObterEpisodioCirurgicoMarcacao", new object[] {
                        PkMarcacao,
                        btgDetail}, this.ObterEpisodioCirurgicoMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ObterEpisodioCirurgicoMarcacao to its event.
        /// </summary>
        private void OnObterEpisodioCirurgicoMarcacaoOperationCompleted(object arg) {
            if ((this.ObterEpisodioCirurgicoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodioCirurgicoMarcacaoCompleted(this, new ObterEpisodioCirurgicoMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterEpisodiosCirurgicosUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterEpisodiosCirurgicosUtente(System.Guid pk_utente, bool verCancelados, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // Four positional arguments: patient key, the verCancelados flag, the numeric user and
            // the access detail. The bool is sent as an XML boolean, and what it filters is
            // decided by the server.
            object[] results = this.Invoke("ObterEpisodiosCirurgicosUtente", new object[] {
                        pk_utente,
                        verCancelados,
                        sqlUsername,
                        btgDetail});
            // Returns the same dataset type as the single-episode lookups, so one reader can
            // process either reply.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterEpisodiosCirurgicosUtenteAsync(System.Guid pk_utente, bool verCancelados, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            this.ObterEpisodiosCirurgicosUtenteAsync(pk_utente, verCancelados, sqlUsername, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterEpisodiosCirurgicosUtenteAsync(System.Guid pk_utente, bool verCancelados, long sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Delegate cache for ObterEpisodiosCirurgicosUtente.
            if ((this.ObterEpisodiosCirurgicosUtenteOperationCompleted == null)) {
                this.ObterEpisodiosCirurgicosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodiosCirurgicosUtenteOperationCompleted);
            }
            // The flag and the numeric user must keep their positions; swapping same-typed
            // neighbours would still compile but send wrong values.
            this.InvokeAsync("ObterEpisodiosCirurgicosUtente", new object[] {
                        pk_utente,
                        verCancelados,
                        sqlUsername,
                        btgDetail}, this.ObterEpisodiosCirurgicosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay with results for ObterEpisodiosCirurgicosUtente.
        /// </summary>
        private void OnObterEpisodiosCirurgicosUtenteOperationCompleted(object arg) {
            if ((this.ObterEpisodiosCirurgicosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterEpisodiosCirurgicosUtenteCompleted(this, new ObterEpisodiosCirurgicosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterInternamentosAssociarEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Internamento[] ObterInternamentosAssociarEpisodio(System.Guid pkEpisodio) {
            // The episode key is the only input; the reply is an array rather than a dataset.
            object[] results = this.Invoke("ObterInternamentosAssociarEpisodio", new object[] {
                        pkEpisodio});
            // An array cast; callers should expect either null or an empty array when nothing
            // matches.
            return ((Internamento[])(results[0]));
        }
        
        /// <remarks/>
        public void ObterInternamentosAssociarEpisodioAsync(System.Guid pkEpisodio) {
            this.ObterInternamentosAssociarEpisodioAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void ObterInternamentosAssociarEpisodioAsync(System.Guid pkEpisodio, object userState) {
            // Lazy delegate creation for ObterInternamentosAssociarEpisodio.
            if ((this.ObterInternamentosAssociarEpisodioOperationCompleted == null)) {
                this.ObterInternamentosAssociarEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInternamentosAssociarEpisodioOperationCompleted);
            }
            // Single-key request, sent the same way as the blocking form.
            this.InvokeAsync("ObterInternamentosAssociarEpisodio", new object[] {
                        pkEpisodio}, this.ObterInternamentosAssociarEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ObterInternamentosAssociarEpisodio to its event.
        /// </summary>
        private void OnObterInternamentosAssociarEpisodioOperationCompleted(object arg) {
            if ((this.ObterInternamentosAssociarEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterInternamentosAssociarEpisodioCompleted(this, new ObterInternamentosAssociarEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterRelatorioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioCirurgico ObterRelatorioCirurgico(System.Guid pkEpisodio, long pkAppUser) {
            // pkAppUser is a long, like sqlUsername in other operations, and is passed without any
            // change.
            object[] results = this.Invoke("ObterRelatorioCirurgico", new object[] {
                        pkEpisodio,
                        pkAppUser});
            // Casts the reply to the report type; a fault would already have been thrown inside
            // Invoke.
            return ((RelatorioCirurgico)(results[0]));
        }
        
        /// <remarks/>
        public void ObterRelatorioCirurgicoAsync(System.Guid pkEpisodio, long pkAppUser) {
            this.ObterRelatorioCirurgicoAsync(pkEpisodio, pkAppUser, null);
        }
        
        /// <remarks/>
        public void ObterRelatorioCirurgicoAsync(System.Guid pkEpisodio, long pkAppUser, object userState) {
            // Delegate cache for ObterRelatorioCirurgico.
            if ((this.ObterRelatorioCirurgicoOperationCompleted == null)) {
                this.ObterRelatorioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRelatorioCirurgicoOperationCompleted);
            }
            // Same two arguments in the same order as the blocking report call.
            this.InvokeAsync("ObterRelatorioCirurgico", new object[] {
                        pkEpisodio,
                        pkAppUser}, this.ObterRelatorioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ObterRelatorioCirurgico with its results array.
        /// </summary>
        private void OnObterRelatorioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterRelatorioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRelatorioCirurgicoCompleted(this, new ObterRelatorioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterResumoEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodioCirurgico ObterResumoEpisodioCirurgico(System.Guid pkEpisodio, DefinitionContextInfo definitionContextInfo) {
            // Sends the episode key together with a context-info object; with Literal use, both
            // are serialized as plain XML elements with no SOAP encoding attributes.
            object[] results = this.Invoke("ObterResumoEpisodioCirurgico", new object[] {
                        pkEpisodio,
                        definitionContextInfo});
            // Returns a single EpisodioCirurgico object, the element type of the array that
            // ObterCirurgiasPorUtente returns.
            return ((EpisodioCirurgico)(results[0]));
        }
    }
}

#pragma warning restore 1591
