/*
 * Wraps operating-room web-service operations as SOAP client calls. Each operation has a blocking
 * method that packs its arguments into an object array, passes them to Invoke under the operation
 * name, and unpacks the first element of the returned array. Each also has a pair of Async
 * methods: the short overload forwards with a null userState to the long one. The long overload
 * creates and caches a SendOrPostCallback on first use and starts the call through InvokeAsync.
 * When the reply arrives, that callback's private handler turns the InvokeCompletedEventArgs into
 * the operation's event-args type and raises the matching Completed event.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    public partial class BlocoOperatorioServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetPkMarcacaoMultiplaCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkMarcacaoMultiplaCirurgia(System.Guid pkEpisodio) {
            // Invoke writes the array, in the order given, into a wrapped literal SOAP body under
            // the shared request namespace, then blocks until the reply is read. A SOAP fault or
            // transport failure comes back as an exception thrown here, never as a value in
            // results.
            object[] results = this.Invoke("GetPkMarcacaoMultiplaCirurgia", new object[] {
                        pkEpisodio});
            // The first element of the reply array is the method's return value, so it is unboxed
            // straight to Guid. The episode key goes out and the multiple-booking key comes back.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkMarcacaoMultiplaCirurgiaAsync(System.Guid pkEpisodio) {
            // Passing null as userState means a Completed subscriber cannot tell this call apart
            // from other pending calls by its state object.
            this.GetPkMarcacaoMultiplaCirurgiaAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void GetPkMarcacaoMultiplaCirurgiaAsync(System.Guid pkEpisodio, object userState) {
            // The delegate is built only on the first asynchronous call of this operation on this
            // client instance. Every later call reuses the one held in the field, so the handler
            // is bound to this instance.
            if ((this.GetPkMarcacaoMultiplaCirurgiaOperationCompleted == null)) {
                this.GetPkMarcacaoMultiplaCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkMarcacaoMultiplaCirurgiaOperationCompleted);
            }
            // InvokeAsync returns at once with no result. The reply, error or cancellation is
            // later handed to the cached callback, together with the userState supplied here.
            this.InvokeAsync("GetPkMarcacaoMultiplaCirurgia", new object[] {
                        pkEpisodio}, this.GetPkMarcacaoMultiplaCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the object that InvokeAsync passes to the callback. The cast below depends on
        /// it being an InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetPkMarcacaoMultiplaCirurgiaOperationCompleted(object arg) {
            if ((this.GetPkMarcacaoMultiplaCirurgiaCompleted != null)) {
                // Results, Error, Cancelled and UserState are read from the protocol's untyped
                // args, so the typed args built next carry the same four pieces of data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as sender. A subscriber should check Error
                // and Cancelled before it trusts the Guid result.
                this.GetPkMarcacaoMultiplaCirurgiaCompleted(this, new GetPkMarcacaoMultiplaCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateEpisodioCirurgico(System.Guid pk, System.Guid pkTecnicaCirurgica, System.Guid pkCirurgiao) {
            // The three Guids go out in the order pk, pkTecnicaCirurgica, pkCirurgiao. Invoke maps
            // array positions to the method's parameters, so reordering the array without
            // reordering the signature would send values under the wrong element names.
            object[] results = this.Invoke("UpdateEpisodioCirurgico", new object[] {
                        pk,
                        pkTecnicaCirurgica,
                        pkCirurgiao});
            // The service's boolean reply is passed on as is. The meaning of false is defined on
            // the service side, since this method adds no check of its own.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateEpisodioCirurgicoAsync(System.Guid pk, System.Guid pkTecnicaCirurgica, System.Guid pkCirurgiao) {
            // Convenience overload that gives the call no userState, so completions of overlapping
            // calls cannot be told apart by state.
            this.UpdateEpisodioCirurgicoAsync(pk, pkTecnicaCirurgica, pkCirurgiao, null);
        }
        
        /// <remarks/>
        public void UpdateEpisodioCirurgicoAsync(System.Guid pk, System.Guid pkTecnicaCirurgica, System.Guid pkCirurgiao, object userState) {
            // The handler delegate for this operation is created lazily and then kept in its field
            // for all later calls.
            if ((this.UpdateEpisodioCirurgicoOperationCompleted == null)) {
                this.UpdateEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEpisodioCirurgicoOperationCompleted);
            }
            // The same three Guids, in the same order as the synchronous call, are queued together
            // with the callback and the caller's state object.
            this.InvokeAsync("UpdateEpisodioCirurgico", new object[] {
                        pk,
                        pkTecnicaCirurgica,
                        pkCirurgiao}, this.UpdateEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the episode update. It does nothing unless someone has subscribed
        /// to UpdateEpisodioCirurgicoCompleted.
        /// </summary>
        private void OnUpdateEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.UpdateEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, which holds the boolean reply at
                // index 0, along with the error and cancellation flags.
                this.UpdateEpisodioCirurgicoCompleted(this, new UpdateEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryDocumentsConfiguration", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSurgeryDocumentsConfiguration(System.Guid pkOrganization, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkDocumentoCartaRelatorio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkDocumentoRelatorioCirurgia) {
            // Both nullable document keys carry IsNullable=true on the synchronous signature. A
            // null value is therefore written as an element marked nil and is not left out of the
            // request. The organization key is a plain Guid and is always sent with a value.
            object[] results = this.Invoke("UpdateSurgeryDocumentsConfiguration", new object[] {
                        pkOrganization,
                        pkDocumentoCartaRelatorio,
                        pkDocumentoRelatorioCirurgia});
            // The reply's first value is unboxed to bool. No other reply values are read.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSurgeryDocumentsConfigurationAsync(System.Guid pkOrganization, System.Nullable<System.Guid> pkDocumentoCartaRelatorio, System.Nullable<System.Guid> pkDocumentoRelatorioCirurgia) {
            // The Async overloads have no XmlElement attributes. The nil handling still applies
            // because InvokeAsync reads the parameter metadata from the synchronous method that
            // shares the operation name.
            this.UpdateSurgeryDocumentsConfigurationAsync(pkOrganization, pkDocumentoCartaRelatorio, pkDocumentoRelatorioCirurgia, null);
        }
        
        /// <remarks/>
        public void UpdateSurgeryDocumentsConfigurationAsync(System.Guid pkOrganization, System.Nullable<System.Guid> pkDocumentoCartaRelatorio, System.Nullable<System.Guid> pkDocumentoRelatorioCirurgia, object userState) {
            // Cached-callback setup, identical in shape to the other operations but bound to this
            // operation's own handler.
            if ((this.UpdateSurgeryDocumentsConfigurationOperationCompleted == null)) {
                this.UpdateSurgeryDocumentsConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryDocumentsConfigurationOperationCompleted);
            }
            // The nullable values go into the object array boxed. A null Nullable<Guid> becomes a
            // null entry, which the serializer writes as nil.
            this.InvokeAsync("UpdateSurgeryDocumentsConfiguration", new object[] {
                        pkOrganization,
                        pkDocumentoCartaRelatorio,
                        pkDocumentoRelatorioCirurgia}, this.UpdateSurgeryDocumentsConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the protocol callback to UpdateSurgeryDocumentsConfigurationCompleted. No event
        /// is raised when nothing is subscribed.
        /// </summary>
        private void OnUpdateSurgeryDocumentsConfigurationOperationCompleted(object arg) {
            if ((this.UpdateSurgeryDocumentsConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through whole. The typed args class is the one that reads the
                // boolean from it.
                this.UpdateSurgeryDocumentsConfigurationCompleted(this, new UpdateSurgeryDocumentsConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateEpisodioCirurgicoMarcacaoMultipla", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEpisodioCirurgicoMarcacaoMultipla(System.Guid PkEpisodio, System.DateTime dtEpisodio, System.Guid PkMarcacaoMultipla) {
            // The operation returns nothing, so the array from Invoke is ignored. A normal return
            // from this call is the only sign the update went through, and a fault shows up as an
            // exception.
            this.Invoke("UpdateEpisodioCirurgicoMarcacaoMultipla", new object[] {
                        PkEpisodio,
                        dtEpisodio,
                        PkMarcacaoMultipla});
        }
        
        /// <remarks/>
        public void UpdateEpisodioCirurgicoMarcacaoMultiplaAsync(System.Guid PkEpisodio, System.DateTime dtEpisodio, System.Guid PkMarcacaoMultipla) {
            // Starts the call with a null state object. The completion event will report UserState
            // as null.
            this.UpdateEpisodioCirurgicoMarcacaoMultiplaAsync(PkEpisodio, dtEpisodio, PkMarcacaoMultipla, null);
        }
        
        /// <remarks/>
        public void UpdateEpisodioCirurgicoMarcacaoMultiplaAsync(System.Guid PkEpisodio, System.DateTime dtEpisodio, System.Guid PkMarcacaoMultipla, object userState) {
            // Creates the callback the first time only. Later calls reuse the stored delegate.
            if ((this.UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted == null)) {
                this.UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted);
            }
            // The DateTime sits between the two Guids in the array, matching the signature order.
            // The serializer writes it as an XML dateTime value.
            this.InvokeAsync("UpdateEpisodioCirurgicoMarcacaoMultipla", new object[] {
                        PkEpisodio,
                        dtEpisodio,
                        PkMarcacaoMultipla}, this.UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation with no return value. It converts the protocol args
        /// only when the Completed event has a subscriber.
        /// </summary>
        private void OnUpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted(object arg) {
            if ((this.UpdateEpisodioCirurgicoMarcacaoMultiplaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing to expose, so the plain
                // AsyncCompletedEventArgs is used. invokeArgs.Results is never read, and
                // subscribers see only Error, Cancelled and UserState.
                this.UpdateEpisodioCirurgicoMarcacaoMultiplaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcedimentoCirurgico[] GetSurgeryClinicalActs(System.Guid episodeId) {
            // The only argument is the episode key, sent as the episodeId element.
            object[] results = this.Invoke("GetSurgeryClinicalActs", new object[] {
                        episodeId});
            // The reply value is cast to ProcedimentoCirurgico[]. Its elements are new objects
            // created by deserializing this response, not shared with any earlier call.
            return ((ProcedimentoCirurgico[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryClinicalActsAsync(System.Guid episodeId) {
            // Overload with no state object. It delegates to the full version below.
            this.GetSurgeryClinicalActsAsync(episodeId, null);
        }
        
        /// <remarks/>
        public void GetSurgeryClinicalActsAsync(System.Guid episodeId, object userState) {
            // Caches this operation's callback on first use, so repeated fetches do not allocate a
            // new delegate each time.
            if ((this.GetSurgeryClinicalActsOperationCompleted == null)) {
                this.GetSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryClinicalActsOperationCompleted);
            }
            // Queues the fetch. The array of procedures reaches subscribers through the completion
            // event, not through a return value.
            this.InvokeAsync("GetSurgeryClinicalActs", new object[] {
                        episodeId}, this.GetSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the protocol's completion data for the procedure fetch and turns it into the
        /// typed event.
        /// </summary>
        private void OnGetSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.GetSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the whole Results array. The procedure array is its first
                // element, as in the synchronous method.
                this.GetSurgeryClinicalActsCompleted(this, new GetSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryClinicalConsumptions", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsumoCirurgico[] GetSurgeryClinicalConsumptions(System.Guid episodeId) {
            // Same request shape as the procedure fetch: the episode key alone, under the
            // episodeId element.
            object[] results = this.Invoke("GetSurgeryClinicalConsumptions", new object[] {
                        episodeId});
            // The first reply value is cast to an array of ConsumoCirurgico built by the
            // deserializer from the response body.
            return ((ConsumoCirurgico[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryClinicalConsumptionsAsync(System.Guid episodeId) {
            // Starts the consumption fetch without caller state.
            this.GetSurgeryClinicalConsumptionsAsync(episodeId, null);
        }
        
        /// <remarks/>
        public void GetSurgeryClinicalConsumptionsAsync(System.Guid episodeId, object userState) {
            // Builds the consumption callback only once per client instance.
            if ((this.GetSurgeryClinicalConsumptionsOperationCompleted == null)) {
                this.GetSurgeryClinicalConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryClinicalConsumptionsOperationCompleted);
            }
            // Queues the consumption fetch. The caller's state object is handed back unchanged in
            // the completion args.
            this.InvokeAsync("GetSurgeryClinicalConsumptions", new object[] {
                        episodeId}, this.GetSurgeryClinicalConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for consumptions. It casts the argument and raises the typed event
        /// when one is attached.
        /// </summary>
        private void OnGetSurgeryClinicalConsumptionsOperationCompleted(object arg) {
            if ((this.GetSurgeryClinicalConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results and status so subscribers can read the consumption array from
                // the typed args.
                this.GetSurgeryClinicalConsumptionsCompleted(this, new GetSurgeryClinicalConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryDiagnosis", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiagnosticoCirurgico[] GetSurgeryDiagnosis(System.Guid episodeId) {
            // Asks for the diagnoses of the episode given by episodeId.
            object[] results = this.Invoke("GetSurgeryDiagnosis", new object[] {
                        episodeId});
            // The first reply value becomes the DiagnosticoCirurgico array returned to the caller.
            return ((DiagnosticoCirurgico[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSurgeryDiagnosisAsync(System.Guid episodeId) {
            // Diagnosis fetch with no caller state.
            this.GetSurgeryDiagnosisAsync(episodeId, null);
        }
        
        /// <remarks/>
        public void GetSurgeryDiagnosisAsync(System.Guid episodeId, object userState) {
            // The diagnosis callback is created lazily, so no delegate exists until the first
            // asynchronous fetch.
            if ((this.GetSurgeryDiagnosisOperationCompleted == null)) {
                this.GetSurgeryDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryDiagnosisOperationCompleted);
            }
            // Queues the diagnosis fetch, with the cached callback receiving the outcome.
            this.InvokeAsync("GetSurgeryDiagnosis", new object[] {
                        episodeId}, this.GetSurgeryDiagnosisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives completion of the diagnosis fetch.
        /// </summary>
        private void OnGetSurgeryDiagnosisOperationCompleted(object arg) {
            if ((this.GetSurgeryDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the diagnosis array within Results, plus the error,
                // cancellation and state values.
                this.GetSurgeryDiagnosisCompleted(this, new GetSurgeryDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryClinicalActs(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid encounterId, System.Guid organizationId, long userId) {
            // Arguments go out as clinicalActs, episodeId, encounterId, organizationId, userId.
            // userId is a long rather than a Guid, so it is written as an XML long value.
            object[] results = this.Invoke("AddSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        encounterId,
                        organizationId,
                        userId});
            // The service's boolean for the add is unboxed from the first reply element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid encounterId, System.Guid organizationId, long userId) {
            // Add without caller state. The full overload receives null for userState.
            this.AddSurgeryClinicalActsAsync(clinicalActs, episodeId, encounterId, organizationId, userId, null);
        }
        
        /// <remarks/>
        public void AddSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid encounterId, System.Guid organizationId, long userId, object userState) {
            // The callback for adding procedures is created once and then kept.
            if ((this.AddSurgeryClinicalActsOperationCompleted == null)) {
                this.AddSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSurgeryClinicalActsOperationCompleted);
            }
            // The five values are queued in the same order as the synchronous call, because
            // position decides which parameter element each value fills.
            this.InvokeAsync("AddSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        encounterId,
                        organizationId,
                        userId}, this.AddSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the add-procedures completion into its typed event when a subscriber exists.
        /// </summary>
        private void OnAddSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.AddSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole, so the boolean reply sits at index 0 as in the
                // blocking call.
                this.AddSurgeryClinicalActsCompleted(this, new AddSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSurgeryClinicalActs(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid organizationId) {
            // The update sends only the procedures, episode and organization. Unlike the add, it
            // passes no encounter key and no user id.
            object[] results = this.Invoke("UpdateSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        organizationId});
            // The update's boolean reply is unboxed and handed back.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid organizationId) {
            // Update without caller state.
            this.UpdateSurgeryClinicalActsAsync(clinicalActs, episodeId, organizationId, null);
        }
        
        /// <remarks/>
        public void UpdateSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid organizationId, object userState) {
            // The update callback is built lazily on the first asynchronous update.
            if ((this.UpdateSurgeryClinicalActsOperationCompleted == null)) {
                this.UpdateSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryClinicalActsOperationCompleted);
            }
            // Queues the three update arguments in signature order.
            this.InvokeAsync("UpdateSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        organizationId}, this.UpdateSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that maps the update completion onto UpdateSurgeryClinicalActsCompleted.
        /// </summary>
        private void OnUpdateSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.UpdateSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the update's results and status fields.
                this.UpdateSurgeryClinicalActsCompleted(this, new UpdateSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DeleteSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSurgeryClinicalActs(System.Guid[] patientClinicalActIds) {
            // The whole Guid array is one argument, so the service receives every identifier in a
            // single request element, in array order.
            object[] results = this.Invoke("DeleteSurgeryClinicalActs", new object[] {
                        patientClinicalActIds});
            // One boolean covers the whole batch. Which identifiers, if any, were removed is not
            // reported back.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSurgeryClinicalActsAsync(System.Guid[] patientClinicalActIds) {
            // Batch delete without caller state.
            this.DeleteSurgeryClinicalActsAsync(patientClinicalActIds, null);
        }
        
        /// <remarks/>
        public void DeleteSurgeryClinicalActsAsync(System.Guid[] patientClinicalActIds, object userState) {
            // The delete callback is created on first use and cached.
            if ((this.DeleteSurgeryClinicalActsOperationCompleted == null)) {
                this.DeleteSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSurgeryClinicalActsOperationCompleted);
            }
            // Queues the batch delete. The array reference is placed in the request array as is.
            this.InvokeAsync("DeleteSurgeryClinicalActs", new object[] {
                        patientClinicalActIds}, this.DeleteSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the batch delete.
        /// </summary>
        private void OnDeleteSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.DeleteSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The delete outcome is passed to subscribers with the usual error and
                // cancellation data.
                this.DeleteSurgeryClinicalActsCompleted(this, new DeleteSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryClinicalConsumptions", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryClinicalConsumptions(ConsumoCirurgico[] clinicalConsumptions, System.Guid episodeId, long userId) {
            // Consumptions are sent with the episode key and a long user id. There are no
            // encounter or organization keys, unlike the procedure add.
            object[] results = this.Invoke("AddSurgeryClinicalConsumptions", new object[] {
                        clinicalConsumptions,
                        episodeId,
                        userId});
            // The boolean reply from the consumption add is returned to the caller.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddSurgeryClinicalConsumptionsAsync(ConsumoCirurgico[] clinicalConsumptions, System.Guid episodeId, long userId) {
            // Consumption add without caller state.
            this.AddSurgeryClinicalConsumptionsAsync(clinicalConsumptions, episodeId, userId, null);
        }
        
        /// <remarks/>
        public void AddSurgeryClinicalConsumptionsAsync(ConsumoCirurgico[] clinicalConsumptions, System.Guid episodeId, long userId, object userState) {
            // Lazily builds the consumption-add callback.
            if ((this.AddSurgeryClinicalConsumptionsOperationCompleted == null)) {
                this.AddSurgeryClinicalConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSurgeryClinicalConsumptionsOperationCompleted);
            }
            // Queues the consumption add with the same three values in signature order.
            this.InvokeAsync("AddSurgeryClinicalConsumptions", new object[] {
                        clinicalConsumptions,
                        episodeId,
                        userId}, this.AddSurgeryClinicalConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the consumption-add completion.
        /// </summary>
        private void OnAddSurgeryClinicalConsumptionsOperationCompleted(object arg) {
            if ((this.AddSurgeryClinicalConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the boolean result together with Error and Cancelled.
                this.AddSurgeryClinicalConsumptionsCompleted(this, new AddSurgeryClinicalConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryDiagnosis", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryDiagnosis(DiagnosticoCirurgico[] diagnosis, System.Guid episodeId, long userId) {
            // Diagnoses are sent with the episode key and user id, in the same shape as the
            // consumption add.
            object[] results = this.Invoke("AddSurgeryDiagnosis", new object[] {
                        diagnosis,
                        episodeId,
                        userId});
            // Unboxes the service's boolean for the diagnosis add.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddSurgeryDiagnosisAsync(DiagnosticoCirurgico[] diagnosis, System.Guid episodeId, long userId) {
            // Diagnosis add with a null state object.
            this.AddSurgeryDiagnosisAsync(diagnosis, episodeId, userId, null);
        }
        
        /// <remarks/>
        public void AddSurgeryDiagnosisAsync(DiagnosticoCirurgico[] diagnosis, System.Guid episodeId, long userId, object userState) {
            // The diagnosis-add callback is created only when first needed.
            if ((this.AddSurgeryDiagnosisOperationCompleted == null)) {
                this.AddSurgeryDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSurgeryDiagnosisOperationCompleted);
            }
            // Queues the diagnosis add, keeping the argument order of the blocking method.
            this.InvokeAsync("AddSurgeryDiagnosis", new object[] {
                        diagnosis,
                        episodeId,
                        userId}, this.AddSurgeryDiagnosisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the diagnosis add.
        /// </summary>
        private void OnAddSurgeryDiagnosisOperationCompleted(object arg) {
            if ((this.AddSurgeryDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AddSurgeryDiagnosisCompleted with the reply and status copied from the
                // protocol args.
                this.AddSurgeryDiagnosisCompleted(this, new AddSurgeryDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizaConsultaPreCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaConsultaPreCirurgica(DsconsPrecirurgica ds) {
            // The typed dataset travels as a single argument, written in the DataSet's own XML
            // form. The service works on the serialized copy, not on this object.
            object[] results = this.Invoke("ActualizaConsultaPreCirurgica", new object[] {
                        ds});
            // The boolean reply for the pre-surgical consultation update is unboxed and returned.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaConsultaPreCirurgicaAsync(DsconsPrecirurgica ds) {
            // Consultation update without caller state.
            this.ActualizaConsultaPreCirurgicaAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizaConsultaPreCirurgicaAsync(DsconsPrecirurgica ds, object userState) {
            // The callback is cached after the first asynchronous consultation update.
            if ((this.ActualizaConsultaPreCirurgicaOperationCompleted == null)) {
                this.ActualizaConsultaPreCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaConsultaPreCirurgicaOperationCompleted);
            }
            // Queues the dataset. Changes made to ds after this point may or may not be included,
            // depending on when serialization happens.
            this.InvokeAsync("ActualizaConsultaPreCirurgica", new object[] {
                        ds}, this.ActualizaConsultaPreCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the consultation update.
        /// </summary>
        private void OnActualizaConsultaPreCirurgicaOperationCompleted(object arg) {
            if ((this.ActualizaConsultaPreCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the boolean outcome together with the status fields.
                this.ActualizaConsultaPreCirurgicaCompleted(this, new ActualizaConsultaPreCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizarActovalraLiosUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActovalraLiosUtente(DSCirurgia alteracoes, System.Guid pkEpisodio, System.Guid pkOrganizacao, string sqlUsername, bool ignorarPendentesFaturacaoAgendamento) {
            // Sends the change dataset, episode and organization keys, a user name string, and a
            // flag, in that order. A null sqlUsername is passed into the request array unchanged.
            object[] results = this.Invoke("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkEpisodio,
                        pkOrganizacao,
                        sqlUsername,
                        ignorarPendentesFaturacaoAgendamento});
            // The first reply value is unboxed to the boolean returned here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkEpisodio, System.Guid pkOrganizacao, string sqlUsername, bool ignorarPendentesFaturacaoAgendamento) {
            // Forwards all five values, adding a null userState.
            this.ActualizarActovalraLiosUtenteAsync(alteracoes, pkEpisodio, pkOrganizacao, sqlUsername, ignorarPendentesFaturacaoAgendamento, null);
        }
        
        /// <remarks/>
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkEpisodio, System.Guid pkOrganizacao, string sqlUsername, bool ignorarPendentesFaturacaoAgendamento, object userState) {
            // Creates this operation's callback once per client instance.
            if ((this.ActualizarActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActovalraLiosUtenteOperationCompleted);
            }
            // Queues the five arguments in signature order. The outcome is delivered to the cached
            // callback.
            this.InvokeAsync("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkEpisodio,
                        pkOrganizacao,
                        sqlUsername,
                        ignorarPendentesFaturacaoAgendamento}, this.ActualizarActovalraLiosUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarActovalraLiosUtenteOperationCompleted(object arg) {
            // Without a handler on ActualizarActovalraLiosUtenteCompleted, the result and any
            // error are discarded.
            if ((this.ActualizarActovalraLiosUtenteCompleted != null)) {
                // The protocol's completion object is cast before its fields are copied out.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the boolean reply and the error and cancellation state in typed
                // form.
                this.ActualizarActovalraLiosUtenteCompleted(this, new ActualizarActovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizarCirurgiasUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia ActualizarCirurgiasUtente(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            // Both datasets are serialized into the request. The DSCirurgia that comes back is a
            // new instance deserialized from the reply, not the alteracoes object that was passed
            // in.
            object[] results = this.Invoke("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog});
            // The returned dataset is taken from the first reply value. Callers that need the
            // service's version of the data must use this return value and not alteracoes.
            return ((DSCirurgia)(results[0]));
        }

        /// <remarks/>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            // Starts the dataset update without caller state.
            this.ActualizarCirurgiasUtenteAsync(alteracoes, dslog, null);
        }

        /// <remarks/>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog, object userState) {
            // The callback for this operation is created on first use and then reused.
            if ((this.ActualizarCirurgiasUtenteOperationCompleted == null)) {
                this.ActualizarCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCirurgiasUtenteOperationCompleted);
            }
            // Queues both datasets. The returned DSCirurgia arrives later inside the completion
            // results, because this method itself returns nothing.
            this.InvokeAsync("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarCirurgiasUtenteOperationCompleted, userState);
        }
    }
}
