/*
 * Calls operations on a remote SOAP service from the client side. Most operations come as three
 * parts: a blocking method, and a pair of Async overloads whose results come back through a
 * Completed event. A blocking method packs its arguments into an object array in declaration
 * order, passes it with the operation name to the inherited Invoke, and casts element 0 of the
 * returned array to the declared result type. An Async overload creates its SendOrPostCallback
 * field on first use and then starts the call through InvokeAsync, passing that callback and the
 * caller's userState. When the call ends, the matching On...OperationCompleted method turns the
 * InvokeCompletedEventArgs into a typed event argument and raises the operation's Completed event,
 * or does nothing if no handler is attached.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    public partial class BlocoOperatorioServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Starts LogPatientInformationAccessDetail without blocking the caller. The userState
        /// given here comes back unchanged in the completion event's UserState, which is how a
        /// caller can match a completion to the request that caused it.
        /// </summary>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built on the first async call and kept in a field. Later
            // calls reuse that one instance instead of allocating a new delegate every time.
            if ((this.LogPatientInformationAccessDetailOperationCompleted == null)) {
                this.LogPatientInformationAccessDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogPatientInformationAccessDetailOperationCompleted);
            }
            // The name string selects the operation, and the array elements are matched to its
            // parameters by position, so ds must stay ahead of btgDetail. Reordering the array
            // without reordering the parameters would send values under the wrong elements.
            this.InvokeAsync("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail}, this.LogPatientInformationAccessDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous LogPatientInformationAccessDetail call finishes. If nothing
        /// has subscribed to LogPatientInformationAccessDetailCompleted, the outcome is dropped
        /// here, and that includes any error.
        /// </summary>
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                // The cast requires the callback argument to be an InvokeCompletedEventArgs; any
                // other type would throw InvalidCastException at this point.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs carries no result value, so the handler sees
                // only Error, Cancelled and UserState. It must test Error before treating the call
                // as having succeeded.
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses document/literal wrapped style: pkEpisodio, pkUtente, pkOrganizacao and btgDetail
        /// become child elements of one wrapper element in the request namespace. The reply's first
        /// element is read back as a DSCirurgiaChecklist.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterChecklistCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgiaChecklist ObterChecklistCirurgia(System.Guid pkEpisodio, System.Guid pkUtente, System.Guid pkOrganizacao, BreakTheGlassAccessDetail btgDetail) {
            // Invoke blocks the calling thread until the reply arrives. A SOAP fault or a
            // transport failure surfaces as an exception thrown from this call, not as a null
            // return.
            object[] results = this.Invoke("ObterChecklistCirurgia", new object[] {
                        pkEpisodio,
                        pkUtente,
                        pkOrganizacao,
                        btgDetail});
            // Index 0 holds the operation's return value. A reply with no value casts to null,
            // while a value of another type would throw InvalidCastException.
            return ((DSCirurgiaChecklist)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions raised for several of
        /// these calls can't be told apart by their state.
        /// </summary>
        public void ObterChecklistCirurgiaAsync(System.Guid pkEpisodio, System.Guid pkUtente, System.Guid pkOrganizacao, BreakTheGlassAccessDetail btgDetail) {
            this.ObterChecklistCirurgiaAsync(pkEpisodio, pkUtente, pkOrganizacao, btgDetail, null);
        }
        
        public void ObterChecklistCirurgiaAsync(System.Guid pkEpisodio, System.Guid pkUtente, System.Guid pkOrganizacao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Tested on every async start, so the callback field is created on first use and
            // shared by all later ObterChecklistCirurgia calls on this client.
            if ((this.ObterChecklistCirurgiaOperationCompleted == null)) {
                this.ObterChecklistCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterChecklistCirurgiaOperationCompleted);
            }
            // Returns once the request has been started. The checklist arrives later through
            // OnObterChecklistCirurgiaOperationCompleted and then the
            // ObterChecklistCirurgiaCompleted event.
            this.InvokeAsync("ObterChecklistCirurgia", new object[] {
                        pkEpisodio,
                        pkUtente,
                        pkOrganizacao,
                        btgDetail}, this.ObterChecklistCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterChecklistCirurgia. Without a subscriber to
        /// ObterChecklistCirurgiaCompleted, both the result and any error are discarded.
        /// </summary>
        private void OnObterChecklistCirurgiaOperationCompleted(object arg) {
            if ((this.ObterChecklistCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed on whole, so the typed event argument can expose
                // the checklist. Error and Cancelled are passed on as well, so the handler can
                // check for failure first.
                this.ObterChecklistCirurgiaCompleted(this, new ObterChecklistCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pkUtente and pkEpisodioExcluir in that order and expects an array of
        /// EpisodioCirurgico elements in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterCirurgiasPorUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EpisodioCirurgico[] ObterCirurgiasPorUtente(System.Guid pkUtente, System.Guid pkEpisodioExcluir) {
            // Both Guids are value types and are boxed into the object array. Swapping them would
            // go unnoticed by the compiler because both are System.Guid.
            object[] results = this.Invoke("ObterCirurgiasPorUtente", new object[] {
                        pkUtente,
                        pkEpisodioExcluir});
            // The cast targets the array type itself, so element 0 must already be an
            // EpisodioCirurgico[]; the elements are not copied one by one.
            return ((EpisodioCirurgico[])(results[0]));
        }
        
        public void ObterCirurgiasPorUtenteAsync(System.Guid pkUtente, System.Guid pkEpisodioExcluir) {
            // Passes null for userState; the completion event then reports a null UserState.
            this.ObterCirurgiasPorUtenteAsync(pkUtente, pkEpisodioExcluir, null);
        }
        
        public void ObterCirurgiasPorUtenteAsync(System.Guid pkUtente, System.Guid pkEpisodioExcluir, object userState) {
            // Lazy creation of the shared completion callback for ObterCirurgiasPorUtente,
            // following the same pattern as the other operations.
            if ((this.ObterCirurgiasPorUtenteOperationCompleted == null)) {
                this.ObterCirurgiasPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterCirurgiasPorUtenteOperationCompleted);
            }
            // The same positional rule applies here: pkUtente first, then pkEpisodioExcluir,
            // matching the blocking method's parameter order.
            this.InvokeAsync("ObterCirurgiasPorUtente", new object[] {
                        pkUtente,
                        pkEpisodioExcluir}, this.ObterCirurgiasPorUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into ObterCirurgiasPorUtenteCompletedEventArgs. Nothing
        /// is raised when the event has no handlers.
        /// </summary>
        private void OnObterCirurgiasPorUtenteOperationCompleted(object arg) {
            if ((this.ObterCirurgiasPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is this client instance, so one handler can serve several clients and
                // still tell which one finished.
                this.ObterCirurgiasPorUtenteCompleted(this, new ObterCirurgiasPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with a mix of parameter types: a Guid, a string user key and btgDetail. The
        /// reply is read as a DsconsPrecirurgicaResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterConsultaPreCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DsconsPrecirurgicaResponse ObterConsultaPreCirurgica(System.Guid pk_episodio_cirurgico, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // pkUtilizador is a string; a null value here is handed to the serializer as is, with
            // no check on the client side.
            object[] results = this.Invoke("ObterConsultaPreCirurgica", new object[] {
                        pk_episodio_cirurgico,
                        pkUtilizador,
                        btgDetail});
            // Returns element 0 cast to DsconsPrecirurgicaResponse; nothing is checked beyond the
            // cast.
            return ((DsconsPrecirurgicaResponse)(results[0]));
        }
        
        public void ObterConsultaPreCirurgicaAsync(System.Guid pk_episodio_cirurgico, string pkUtilizador, BreakTheGlassAccessDetail btgDetail) {
            // Forwards to the four-argument overload with a null userState.
            this.ObterConsultaPreCirurgicaAsync(pk_episodio_cirurgico, pkUtilizador, btgDetail, null);
        }
        
        public void ObterConsultaPreCirurgicaAsync(System.Guid pk_episodio_cirurgico, string pkUtilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is created on first use and reused by every later
            // ObterConsultaPreCirurgica async call on this instance.
            if ((this.ObterConsultaPreCirurgicaOperationCompleted == null)) {
                this.ObterConsultaPreCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsultaPreCirurgicaOperationCompleted);
            }
            // Argument order pk_episodio_cirurgico, pkUtilizador, btgDetail mirrors the blocking
            // method, which the positional matching requires.
            this.InvokeAsync("ObterConsultaPreCirurgica", new object[] {
                        pk_episodio_cirurgico,
                        pkUtilizador,
                        btgDetail}, this.ObterConsultaPreCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when ObterConsultaPreCirurgica finishes; an unhandled event means the response is
        /// lost.
        /// </summary>
        private void OnObterConsultaPreCirurgicaOperationCompleted(object arg) {
            if ((this.ObterConsultaPreCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed into
                // ObterConsultaPreCirurgicaCompletedEventArgs in that order.
                this.ObterConsultaPreCirurgicaCompleted(this, new ObterConsultaPreCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkEpisodioCirurgico is a nullable Guid marked IsNullable=true, so a missing value is
        /// still written as an element. For example, passing null sends that element with
        /// xsi:nil="true" instead of leaving it out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterConsumosCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSConsumosCirurgia ObterConsumosCirurgia(System.Guid Utente, string Utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEpisodioCirurgico, BreakTheGlassAccessDetail btgDetail) {
            // Utente, Utilizador, pkEpisodioCirurgico and btgDetail are sent in declaration order.
            // A null nullable Guid is boxed as null in the array.
            object[] results = this.Invoke("ObterConsumosCirurgia", new object[] {
                        Utente,
                        Utilizador,
                        pkEpisodioCirurgico,
                        btgDetail});
            // The reply's first element is cast to DSConsumosCirurgia.
            return ((DSConsumosCirurgia)(results[0]));
        }
        
        public void ObterConsumosCirurgiaAsync(System.Guid Utente, string Utilizador, System.Nullable<System.Guid> pkEpisodioCirurgico, BreakTheGlassAccessDetail btgDetail) {
            // The Async overloads take the nullable Guid without the XML attribute. The
            // serialization rule still comes from the blocking method's signature, because that is
            // the operation InvokeAsync names.
            this.ObterConsumosCirurgiaAsync(Utente, Utilizador, pkEpisodioCirurgico, btgDetail, null);
        }
        
        public void ObterConsumosCirurgiaAsync(System.Guid Utente, string Utilizador, System.Nullable<System.Guid> pkEpisodioCirurgico, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion callback for ObterConsumosCirurgia is created on first use and
            // cached.
            if ((this.ObterConsumosCirurgiaOperationCompleted == null)) {
                this.ObterConsumosCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterConsumosCirurgiaOperationCompleted);
            }
            // Same four values in the same order as the blocking call, followed by the cached
            // callback and the caller's userState.
            this.InvokeAsync("ObterConsumosCirurgia", new object[] {
                        Utente,
                        Utilizador,
                        pkEpisodioCirurgico,
                        btgDetail}, this.ObterConsumosCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterConsumosCirurgia; it does nothing when no handler is attached.
        /// </summary>
        private void OnObterConsumosCirurgiaOperationCompleted(object arg) {
            if ((this.ObterConsumosCirurgiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument gets the raw Results array so the handler can read the
                // consumption dataset from it.
                this.ObterConsumosCirurgiaCompleted(this, new ObterConsumosCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sqlUsername is sent as a 64-bit integer next to the episode Guid and btgDetail. The
        /// reply is read as DSEpisodiosCirurgicos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDetalheEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterDetalheEpisodioCirurgico(System.Guid pk_episodio, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // The long is boxed into the array in second position, so it must stay between
            // pk_episodio and btgDetail.
            object[] results = this.Invoke("ObterDetalheEpisodioCirurgico", new object[] {
                        pk_episodio,
                        sqlUsername,
                        btgDetail});
            // Returns element 0 as DSEpisodiosCirurgicos, the same result type that
            // ObterEpisodioCirurgico and ObterEpisodiosCirurgicosUtente use.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        public void ObterDetalheEpisodioCirurgicoAsync(System.Guid pk_episodio, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // Null userState overload for ObterDetalheEpisodioCirurgico.
            this.ObterDetalheEpisodioCirurgicoAsync(pk_episodio, sqlUsername, btgDetail, null);
        }
        
        public void ObterDetalheEpisodioCirurgicoAsync(System.Guid pk_episodio, long sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback field is checked and filled before starting the call, so the completion
            // always has a target delegate.
            if ((this.ObterDetalheEpisodioCirurgicoOperationCompleted == null)) {
                this.ObterDetalheEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDetalheEpisodioCirurgicoOperationCompleted);
            }
            // Starts the call and returns at once; the result is delivered through
            // ObterDetalheEpisodioCirurgicoCompleted.
            this.InvokeAsync("ObterDetalheEpisodioCirurgico", new object[] {
                        pk_episodio,
                        sqlUsername,
                        btgDetail}, this.ObterDetalheEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the generic completion to ObterDetalheEpisodioCirurgicoCompleted; with no
        /// subscribers the outcome is ignored.
        /// </summary>
        private void OnObterDetalheEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterDetalheEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ObterDetalheEpisodioCirurgicoCompletedEventArgs from every field of the
                // generic argument.
                this.ObterDetalheEpisodioCirurgicoCompleted(this, new ObterDetalheEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument operation: the episode Guid and btgDetail go in, and a
        /// DSDocumentosCirurgicos comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDocumentosCirurgicos", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDocumentosCirurgicos ObterDocumentosCirurgicos(System.Guid pkEpisodio, BreakTheGlassAccessDetail btgDetail) {
            // Order pkEpisodio then btgDetail must follow the method's parameter order.
            object[] results = this.Invoke("ObterDocumentosCirurgicos", new object[] {
                        pkEpisodio,
                        btgDetail});
            // Element 0 of the reply is cast to DSDocumentosCirurgicos.
            return ((DSDocumentosCirurgicos)(results[0]));
        }
        
        public void ObterDocumentosCirurgicosAsync(System.Guid pkEpisodio, BreakTheGlassAccessDetail btgDetail) {
            // Passes a null userState to the full async overload.
            this.ObterDocumentosCirurgicosAsync(pkEpisodio, btgDetail, null);
        }
        
        public void ObterDocumentosCirurgicosAsync(System.Guid pkEpisodio, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion callback for ObterDocumentosCirurgicos is created once and reused.
            if ((this.ObterDocumentosCirurgicosOperationCompleted == null)) {
                this.ObterDocumentosCirurgicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDocumentosCirurgicosOperationCompleted);
            }
            // Hands the two arguments, the cached callback and userState to InvokeAsync.
            this.InvokeAsync("ObterDocumentosCirurgicos", new object[] {
                        pkEpisodio,
                        btgDetail}, this.ObterDocumentosCirurgicosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDocumentosCirurgicos; a missing handler drops the result and
        /// any error.
        /// </summary>
        private void OnObterDocumentosCirurgicosOperationCompleted(object arg) {
            if ((this.ObterDocumentosCirurgicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event argument keeps the raw Results so the documents dataset can be
                // read from it.
                this.ObterDocumentosCirurgicosCompleted(this, new ObterDocumentosCirurgicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pkEpisodio, utilizador_ins and btgDetail, and reads the reply as an
        /// ObterDSAltaCirurgicaResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDSAltaCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSAltaCirurgicaResponse ObterDSAltaCirurgica(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // utilizador_ins is a string and is not checked before it is sent.
            object[] results = this.Invoke("ObterDSAltaCirurgica", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // Casts element 0 of the reply to ObterDSAltaCirurgicaResponse.
            return ((ObterDSAltaCirurgicaResponse)(results[0]));
        }
        
        public void ObterDSAltaCirurgicaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Convenience overload that sets userState to null.
            this.ObterDSAltaCirurgicaAsync(pkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        public void ObterDSAltaCirurgicaAsync(System.Guid pkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback is cached in ObterDSAltaCirurgicaOperationCompleted after the first
            // async call.
            if ((this.ObterDSAltaCirurgicaOperationCompleted == null)) {
                this.ObterDSAltaCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAltaCirurgicaOperationCompleted);
            }
            // Argument order must match the blocking ObterDSAltaCirurgica: episode, user string,
            // btgDetail.
            this.InvokeAsync("ObterDSAltaCirurgica", new object[] {
                        pkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.ObterDSAltaCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSAltaCirurgica; it raises the event only when a handler is
        /// attached.
        /// </summary>
        private void OnObterDSAltaCirurgicaOperationCompleted(object arg) {
            if ((this.ObterDSAltaCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four fields of the generic argument to
                // ObterDSAltaCirurgicaCompletedEventArgs.
                this.ObterDSAltaCirurgicaCompleted(this, new ObterDSAltaCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the request is a wrapper element with no children; the reply is
        /// read as DSEspecialidadeCirurgica.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDSEspecialidadeCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEspecialidadeCirurgica ObterDSEspecialidadeCirurgica() {
            // An empty array is passed because Invoke always expects an argument array; zero
            // parameters means length 0.
            object[] results = this.Invoke("ObterDSEspecialidadeCirurgica", new object[0]);
            // Element 0 is still the return value, even though no arguments were sent.
            return ((DSEspecialidadeCirurgica)(results[0]));
        }
        
        public void ObterDSEspecialidadeCirurgicaAsync() {
            // The only argument of the full overload is userState, so this overload passes null
            // for it.
            this.ObterDSEspecialidadeCirurgicaAsync(null);
        }
        
        public void ObterDSEspecialidadeCirurgicaAsync(object userState) {
            // Lazy creation of the completion callback for the parameterless operation.
            if ((this.ObterDSEspecialidadeCirurgicaOperationCompleted == null)) {
                this.ObterDSEspecialidadeCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEspecialidadeCirurgicaOperationCompleted);
            }
            // A fresh empty array is passed on every call, matching the zero-parameter blocking
            // method.
            this.InvokeAsync("ObterDSEspecialidadeCirurgica", new object[0], this.ObterDSEspecialidadeCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterDSEspecialidadeCirurgica; nothing happens without a subscriber.
        /// </summary>
        private void OnObterDSEspecialidadeCirurgicaOperationCompleted(object arg) {
            if ((this.ObterDSEspecialidadeCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event argument carries the specialty dataset through Results.
                this.ObterDSEspecialidadeCirurgicaCompleted(this, new ObterDSEspecialidadeCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same DSEspecialidadeCirurgica type as the parameterless operation, but sends
        /// a single pkEspecialidade Guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEspecialidadeCirurgica ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica(System.Guid pkEspecialidade) {
            // The operation name string must spell out the full method name exactly, because that
            // name selects which operation is called.
            object[] results = this.Invoke("ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica", new object[] {
                        pkEspecialidade});
            // Casts element 0 to DSEspecialidadeCirurgica.
            return ((DSEspecialidadeCirurgica)(results[0]));
        }
        
        public void ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaAsync(System.Guid pkEspecialidade) {
            // Forwards with a null userState.
            this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaAsync(pkEspecialidade, null);
        }
        
        public void ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaAsync(System.Guid pkEspecialidade, object userState) {
            // Caches the completion callback for this operation on first use.
            if ((this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted == null)) {
                this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted);
            }
            // A single-element array carries pkEspecialidade.
            this.InvokeAsync("ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgica", new object[] {
                        pkEspecialidade}, this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the by-key specialty lookup; it is ignored when no handler is
        /// attached.
        /// </summary>
        private void OnObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted(object arg) {
            if ((this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the by-key completed event
                // argument.
                this.ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompleted(this, new ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a Guid named pk and no btgDetail, unlike ObterDetalheEpisodioCirurgico, which
        /// returns the same result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterEpisodioCirurgico(System.Guid pk) {
            // One boxed Guid in the argument array.
            object[] results = this.Invoke("ObterEpisodioCirurgico", new object[] {
                        pk});
            // Casts element 0 to DSEpisodiosCirurgicos.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        public void ObterEpisodioCirurgicoAsync(System.Guid pk) {
            // Null userState overload for ObterEpisodioCirurgico.
            this.ObterEpisodioCirurgicoAsync(pk, null);
        }
        
        public void ObterEpisodioCirurgicoAsync(System.Guid pk, object userState) {
            // The completion callback is created the first time ObterEpisodioCirurgicoAsync runs
            // on this instance.
            if ((this.ObterEpisodioCirurgicoOperationCompleted == null)) {
                this.ObterEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodioCirurgicoOperationCompleted);
            }
            // Starts the call with pk alone; the result is delivered through
            // ObterEpisodioCirurgicoCompleted.
            this.InvokeAsync("ObterEpisodioCirurgico", new object[] {
                        pk}, this.ObterEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterEpisodioCirurgico; the event is skipped when it has no
        /// handlers.
        /// </summary>
        private void OnObterEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event argument keeps Results so the dataset can be read in the
                // handler.
                this.ObterEpisodioCirurgicoCompleted(this, new ObterEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends PkMarcacao and btgDetail, and reads the reply as DSEpisodiosCirurgicos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterEpisodioCirurgicoMarcacao", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterEpisodioCirurgicoMarcacao(System.Guid PkMarcacao, BreakTheGlassAccessDetail btgDetail) {
            // Argument order PkMarcacao then btgDetail follows the parameter list.
            object[] results = this.Invoke("ObterEpisodioCirurgicoMarcacao", new object[] {
                        PkMarcacao,
                        btgDetail});
            // Element 0 of the reply is cast to DSEpisodiosCirurgicos.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        public void ObterEpisodioCirurgicoMarcacaoAsync(System.Guid PkMarcacao, BreakTheGlassAccessDetail btgDetail) {
            // Passes null as userState.
            this.ObterEpisodioCirurgicoMarcacaoAsync(PkMarcacao, btgDetail, null);
        }
        
        public void ObterEpisodioCirurgicoMarcacaoAsync(System.Guid PkMarcacao, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazy creation of the ObterEpisodioCirurgicoMarcacao completion callback.
            if ((this.ObterEpisodioCirurgicoMarcacaoOperationCompleted == null)) {
                this.ObterEpisodioCirurgicoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodioCirurgicoMarcacaoOperationCompleted);
            }
            // Starts the call and returns immediately, with the cached callback and the caller's
            // state attached.
            this.InvokeAsync("ObterEpisodioCirurgicoMarcacao", new object[] {
                        PkMarcacao,
                        btgDetail}, this.ObterEpisodioCirurgicoMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterEpisodioCirurgicoMarcacao; without a handler, errors go
        /// unnoticed.
        /// </summary>
        private void OnObterEpisodioCirurgicoMarcacaoOperationCompleted(object arg) {
            if ((this.ObterEpisodioCirurgicoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ObterEpisodioCirurgicoMarcacaoCompleted with the raw Results and status
                // fields.
                this.ObterEpisodioCirurgicoMarcacaoCompleted(this, new ObterEpisodioCirurgicoMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four parameters of different types: a Guid, a bool, a long and btgDetail. verCancelados
        /// is sent as a boolean element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterEpisodiosCirurgicosUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEpisodiosCirurgicos ObterEpisodiosCirurgicosUtente(System.Guid pk_utente, bool verCancelados, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // The order pk_utente, verCancelados, sqlUsername, btgDetail must match the parameter
            // list exactly, since values are matched by position.
            object[] results = this.Invoke("ObterEpisodiosCirurgicosUtente", new object[] {
                        pk_utente,
                        verCancelados,
                        sqlUsername,
                        btgDetail});
            // Casts element 0 to DSEpisodiosCirurgicos.
            return ((DSEpisodiosCirurgicos)(results[0]));
        }
        
        public void ObterEpisodiosCirurgicosUtenteAsync(System.Guid pk_utente, bool verCancelados, long sqlUsername, BreakTheGlassAccessDetail btgDetail) {
            // Forwards all four arguments with a null userState.
            this.ObterEpisodiosCirurgicosUtenteAsync(pk_utente, verCancelados, sqlUsername, btgDetail, null);
        }
        
        public void ObterEpisodiosCirurgicosUtenteAsync(System.Guid pk_utente, bool verCancelados, long sqlUsername, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion callback for ObterEpisodiosCirurgicosUtente is created once per
            // client instance.
            if ((this.ObterEpisodiosCirurgicosUtenteOperationCompleted == null)) {
                this.ObterEpisodiosCirurgicosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterEpisodiosCirurgicosUtenteOperationCompleted);
            }
            // Same four values in the same order as the blocking call.
            this.InvokeAsync("ObterEpisodiosCirurgicosUtente", new object[] {
                        pk_utente,
                        verCancelados,
                        sqlUsername,
                        btgDetail}, this.ObterEpisodiosCirurgicosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterEpisodiosCirurgicosUtente; it raises the event only for
        /// attached handlers.
        /// </summary>
        private void OnObterEpisodiosCirurgicosUtenteOperationCompleted(object arg) {
            if ((this.ObterEpisodiosCirurgicosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event argument receives every field of the generic completion
                // argument.
                this.ObterEpisodiosCirurgicosUtenteCompleted(this, new ObterEpisodiosCirurgicosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single episode Guid and expects an array of Internamento elements back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterInternamentosAssociarEpisodio", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Internamento[] ObterInternamentosAssociarEpisodio(System.Guid pkEpisodio) {
            // A one-element argument array holding pkEpisodio.
            object[] results = this.Invoke("ObterInternamentosAssociarEpisodio", new object[] {
                        pkEpisodio});
            // Element 0 must already be an Internamento[] for this cast to succeed.
            return ((Internamento[])(results[0]));
        }
        
        public void ObterInternamentosAssociarEpisodioAsync(System.Guid pkEpisodio) {
            // Null userState overload for ObterInternamentosAssociarEpisodio.
            this.ObterInternamentosAssociarEpisodioAsync(pkEpisodio, null);
        }
        
        public void ObterInternamentosAssociarEpisodioAsync(System.Guid pkEpisodio, object userState) {
            // Caches the completion callback on first use.
            if ((this.ObterInternamentosAssociarEpisodioOperationCompleted == null)) {
                this.ObterInternamentosAssociarEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInternamentosAssociarEpisodioOperationCompleted);
            }
            // Starts the call and returns without waiting for the reply.
            this.InvokeAsync("ObterInternamentosAssociarEpisodio", new object[] {
                        pkEpisodio}, this.ObterInternamentosAssociarEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ObterInternamentosAssociarEpisodio; it is dropped without a
        /// subscriber.
        /// </summary>
        private void OnObterInternamentosAssociarEpisodioOperationCompleted(object arg) {
            if ((this.ObterInternamentosAssociarEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event so the handler can read the array from Results.
                this.ObterInternamentosAssociarEpisodioCompleted(this, new ObterInternamentosAssociarEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pkEpisodio and the long pkAppUser, and reads the reply as a single
        /// RelatorioCirurgico object rather than a dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ObterRelatorioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioCirurgico ObterRelatorioCirurgico(System.Guid pkEpisodio, long pkAppUser) {
            // Two boxed values in declaration order: the Guid, then the long.
            object[] results = this.Invoke("ObterRelatorioCirurgico", new object[] {
                        pkEpisodio,
                        pkAppUser});
            // Casts element 0 to RelatorioCirurgico.
            return ((RelatorioCirurgico)(results[0]));
        }
        
        public void ObterRelatorioCirurgicoAsync(System.Guid pkEpisodio, long pkAppUser) {
            // Passes null for userState.
            this.ObterRelatorioCirurgicoAsync(pkEpisodio, pkAppUser, null);
        }
        
        public void ObterRelatorioCirurgicoAsync(System.Guid pkEpisodio, long pkAppUser, object userState) {
            // The completion callback for ObterRelatorioCirurgico is created on the first async
            // call and reused afterwards.
            if ((this.ObterRelatorioCirurgicoOperationCompleted == null)) {
                this.ObterRelatorioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRelatorioCirurgicoOperationCompleted);
            }
            // Hands both arguments, the cached callback and userState to InvokeAsync, then
            // returns.
            this.InvokeAsync("ObterRelatorioCirurgico", new object[] {
                        pkEpisodio,
                        pkAppUser}, this.ObterRelatorioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion path in this part of the class; it raises
        /// ObterRelatorioCirurgicoCompleted only when a handler is attached.
        /// </summary>
        private void OnObterRelatorioCirurgicoOperationCompleted(object arg) {
            if ((this.ObterRelatorioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event argument carries the report through Results, along with the
                // error, cancellation and state fields.
                this.ObterRelatorioCirurgicoCompleted(this, new ObterRelatorioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
