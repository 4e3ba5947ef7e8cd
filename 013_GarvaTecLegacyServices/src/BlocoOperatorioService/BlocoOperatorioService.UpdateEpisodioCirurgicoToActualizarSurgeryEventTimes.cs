/*
 * Client-side SOAP operations for a surgical-block web service, added to a partial proxy class
 * that derives from SoapHttpClientProtocol. Each blocking method packs its arguments in parameter
 * order into an object array and passes it to the base Invoke under the operation name, then casts
 * the reply slots back to typed values. Most operations also have a pair of Async overloads that
 * start the same call through InvokeAsync. A private handler later turns the base class's untyped
 * completion callback into a public typed Completed event. Each handler delegate is created on
 * first use and cached in a per-operation field that all later calls of that operation reuse.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BlocoOperatorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call without blocking, with pkEpisodio as the only element of the argument
        /// array. userState travels with the request and comes back unchanged in the event
        /// arguments, so a caller that starts several calls can tell the replies apart. The base
        /// class CancelAsync takes the same object to cancel one pending call.
        /// </summary>
        public void GetPkMarcacaoMultiplaCirurgiaAsync(System.Guid pkEpisodio, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so every later call reuses the same instance.
            if ((this.GetPkMarcacaoMultiplaCirurgiaOperationCompleted == null)) {
                this.GetPkMarcacaoMultiplaCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkMarcacaoMultiplaCirurgiaOperationCompleted);
            }
            // InvokeAsync returns at once. When a reply, a fault or a cancellation arrives, the
            // base class calls the cached delegate through the synchronization context captured
            // here, so a caller on a UI thread gets its event on that thread.
            this.InvokeAsync("GetPkMarcacaoMultiplaCirurgia", new object[] {
                        pkEpisodio}, this.GetPkMarcacaoMultiplaCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's untyped completion callback to the public typed event for this
        /// operation.
        /// </summary>
        private void OnGetPkMarcacaoMultiplaCirurgiaOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice, so
            // the handler has to be attached before the Async method is called.
            if ((this.GetPkMarcacaoMultiplaCirurgiaCompleted != null)) {
                // The base class hands InvokeCompletedEventArgs to callbacks registered through
                // InvokeAsync, which is what makes this cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they arrived. When
                // Error is set or Cancelled is true, Results carries no usable reply, so handlers
                // should check those two first.
                this.GetPkMarcacaoMultiplaCirurgiaCompleted(this, new GetPkMarcacaoMultiplaCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the wire format. Its first argument is the SOAPAction header value,
        /// and the two namespaces qualify the request and response elements. Literal means plain
        /// XmlSerializer output with no SOAP encoding. Wrapped puts all parameters inside one
        /// element named after the operation, with each parameter name used as a child element
        /// name, so renaming pk, pkTecnicaCirurgica or pkCirurgiao changes the message the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateEpisodioCirurgico(System.Guid pk, System.Guid pkTecnicaCirurgica, System.Guid pkCirurgiao) {
            // Invoke blocks until the HTTP reply arrives. It serializes the array elements against
            // the parameter list in order, so the array must list the arguments exactly as the
            // signature does. A SOAP fault from the server is thrown here as a SoapException, and
            // transport failures come out as WebException.
            object[] results = this.Invoke("UpdateEpisodioCirurgico", new object[] {
                        pk,
                        pkTecnicaCirurgica,
                        pkCirurgiao});
            // results holds the deserialized reply values with the return value first. This
            // operation has no out or ref parameters, so slot 0 is the only one.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Overload that passes a null userState, so the completed event reports null in UserState
        /// and the caller cannot use it to match replies to calls.
        /// </summary>
        public void UpdateEpisodioCirurgicoAsync(System.Guid pk, System.Guid pkTecnicaCirurgica, System.Guid pkCirurgiao) {
            this.UpdateEpisodioCirurgicoAsync(pk, pkTecnicaCirurgica, pkCirurgiao, null);
        }
        
        /// <summary>
        /// Takes the same three keys as the blocking UpdateEpisodioCirurgico, in the same order.
        /// </summary>
        public void UpdateEpisodioCirurgicoAsync(System.Guid pk, System.Guid pkTecnicaCirurgica, System.Guid pkCirurgiao, object userState) {
            if ((this.UpdateEpisodioCirurgicoOperationCompleted == null)) {
                this.UpdateEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEpisodioCirurgicoOperationCompleted);
            }
            // The name string must match the blocking method's name exactly, because the base
            // class finds that method's SOAP attribute and parameter metadata by name and uses
            // them to serialize this call.
            this.InvokeAsync("UpdateEpisodioCirurgico", new object[] {
                        pk,
                        pkTecnicaCirurgica,
                        pkCirurgiao}, this.UpdateEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the UpdateEpisodioCirurgico call finishes.
        /// </summary>
        private void OnUpdateEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.UpdateEpisodioCirurgicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args unchanged; its slot 0 is the same bool the
                // blocking method reads.
                this.UpdateEpisodioCirurgicoCompleted(this, new UpdateEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal layout as the other operations; only the action and element names
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryDocumentsConfiguration", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSurgeryDocumentsConfiguration(System.Guid pkOrganization, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkDocumentoCartaRelatorio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkDocumentoRelatorioCirurgia) {
            // The two nullable document keys carry XmlElement IsNullable=true, so a null is
            // written as an element marked xsi:nil="true" instead of being left out of the
            // message. pkOrganization is a plain Guid and always has a value to send.
            object[] results = this.Invoke("UpdateSurgeryDocumentsConfiguration", new object[] {
                        pkOrganization,
                        pkDocumentoCartaRelatorio,
                        pkDocumentoRelatorioCirurgia});
            // Only slot 0 is read, because the operation has no out or ref parameters.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload; the nullable keys pass through unchanged, nulls included.
        /// </summary>
        public void UpdateSurgeryDocumentsConfigurationAsync(System.Guid pkOrganization, System.Nullable<System.Guid> pkDocumentoCartaRelatorio, System.Nullable<System.Guid> pkDocumentoRelatorioCirurgia) {
            this.UpdateSurgeryDocumentsConfigurationAsync(pkOrganization, pkDocumentoCartaRelatorio, pkDocumentoRelatorioCirurgia, null);
        }
        
        /// <summary>
        /// This signature carries no XmlElement attributes, but the nil handling still applies.
        /// Serialization follows the blocking method's parameter metadata, which InvokeAsync finds
        /// through the operation name.
        /// </summary>
        public void UpdateSurgeryDocumentsConfigurationAsync(System.Guid pkOrganization, System.Nullable<System.Guid> pkDocumentoCartaRelatorio, System.Nullable<System.Guid> pkDocumentoRelatorioCirurgia, object userState) {
            if ((this.UpdateSurgeryDocumentsConfigurationOperationCompleted == null)) {
                this.UpdateSurgeryDocumentsConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryDocumentsConfigurationOperationCompleted);
            }
            // Argument order must stay pkOrganization, then the report letter key, then the
            // surgery report key, as in the blocking method.
            this.InvokeAsync("UpdateSurgeryDocumentsConfiguration", new object[] {
                        pkOrganization,
                        pkDocumentoCartaRelatorio,
                        pkDocumentoRelatorioCirurgia}, this.UpdateSurgeryDocumentsConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateSurgeryDocumentsConfigurationCompleted with the reply or the error once the
        /// call finishes.
        /// </summary>
        private void OnUpdateSurgeryDocumentsConfigurationOperationCompleted(object arg) {
            if ((this.UpdateSurgeryDocumentsConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSurgeryDocumentsConfigurationCompleted(this, new UpdateSurgeryDocumentsConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing, so only the request shape matters; the action string is
        /// the operation name appended to the shared namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateEpisodioCirurgicoMarcacaoMultipla" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEpisodioCirurgicoMarcacaoMultipla(System.Guid PkEpisodio, System.DateTime dtEpisodio, System.Guid PkMarcacaoMultipla) {
            // Invoke still waits for the reply, so a server fault surfaces here as an exception
            // even though there is no return value to read. dtEpisodio is written as an
            // xs:dateTime, and XmlSerializer marks its time zone from the Kind of the DateTime
            // passed in (local, UTC or unspecified).
            this.Invoke("UpdateEpisodioCirurgicoMarcacaoMultipla", new object[] {
                        PkEpisodio,
                        dtEpisodio,
                        PkMarcacaoMultipla});
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void UpdateEpisodioCirurgicoMarcacaoMultiplaAsync(System.Guid PkEpisodio, System.DateTime dtEpisodio, System.Guid PkMarcacaoMultipla) {
            this.UpdateEpisodioCirurgicoMarcacaoMultiplaAsync(PkEpisodio, dtEpisodio, PkMarcacaoMultipla, null);
        }
        
        /// <summary>
        /// Argument names keep the capitalisation of the blocking method, PkEpisodio and
        /// PkMarcacaoMultipla. That matters because, under the wrapped style, the serialized
        /// element names come from the blocking method's parameters.
        /// </summary>
        public void UpdateEpisodioCirurgicoMarcacaoMultiplaAsync(System.Guid PkEpisodio, System.DateTime dtEpisodio, System.Guid PkMarcacaoMultipla, object userState) {
            if ((this.UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted == null)) {
                this.UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted);
            }
            // Starts the call and returns at once; completion arrives only through the cached
            // callback.
            this.InvokeAsync("UpdateEpisodioCirurgicoMarcacaoMultipla", new object[] {
                        PkEpisodio,
                        dtEpisodio,
                        PkMarcacaoMultipla}, this.UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the void operation to
        /// UpdateEpisodioCirurgicoMarcacaoMultiplaCompleted.
        /// </summary>
        private void OnUpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted(object arg) {
            if ((this.UpdateEpisodioCirurgicoMarcacaoMultiplaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so the plain AsyncCompletedEventArgs is
                // raised and Results is not passed on. Handlers only learn whether the call failed
                // or was cancelled.
                this.UpdateEpisodioCirurgicoMarcacaoMultiplaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation keyed by a single episode id; the reply is a list of surgical procedure
        /// records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcedimentoCirurgico[] GetSurgeryClinicalActs(System.Guid episodeId) {
            // The one-element argument array is serialized as a single episodeId child inside the
            // wrapper element.
            object[] results = this.Invoke("GetSurgeryClinicalActs", new object[] {
                        episodeId});
            // Slot 0 is deserialized into a ProcedimentoCirurgico array, and that array goes
            // straight to the caller. Nothing is cached in the proxy, so each call produces a
            // fresh array.
            return ((ProcedimentoCirurgico[])(results[0]));
        }

        /// <summary>
        /// Null userState overload; replies from several calls started this way cannot be matched
        /// to their calls through UserState.
        /// </summary>
        public void GetSurgeryClinicalActsAsync(System.Guid episodeId) {
            this.GetSurgeryClinicalActsAsync(episodeId, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetSurgeryClinicalActs; the typed event delivers the array in place
        /// of a return value.
        /// </summary>
        public void GetSurgeryClinicalActsAsync(System.Guid episodeId, object userState) {
            if ((this.GetSurgeryClinicalActsOperationCompleted == null)) {
                this.GetSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryClinicalActsOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryClinicalActs", new object[] {
                        episodeId}, this.GetSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSurgeryClinicalActsCompleted; Results[0] there holds the same array the
        /// blocking method would return.
        /// </summary>
        private void OnGetSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.GetSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryClinicalActsCompleted(this, new GetSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation for the consumption records of one episode, in the same wrapped literal
        /// layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryClinicalConsumptions", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsumoCirurgico[] GetSurgeryClinicalConsumptions(System.Guid episodeId) {
            // Sends only episodeId; the server decides from it which records to return.
            object[] results = this.Invoke("GetSurgeryClinicalConsumptions", new object[] {
                        episodeId});
            // Slot 0 is cast to a ConsumoCirurgico array; a reply of another shape fails here with
            // an InvalidCastException.
            return ((ConsumoCirurgico[])(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void GetSurgeryClinicalConsumptionsAsync(System.Guid episodeId) {
            this.GetSurgeryClinicalConsumptionsAsync(episodeId, null);
        }
        
        /// <summary>
        /// The callback field for this operation is separate from the others, so each operation's
        /// completion goes only to its own event.
        /// </summary>
        public void GetSurgeryClinicalConsumptionsAsync(System.Guid episodeId, object userState) {
            if ((this.GetSurgeryClinicalConsumptionsOperationCompleted == null)) {
                this.GetSurgeryClinicalConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryClinicalConsumptionsOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryClinicalConsumptions", new object[] {
                        episodeId}, this.GetSurgeryClinicalConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the consumption array, or the error, to GetSurgeryClinicalConsumptionsCompleted
        /// subscribers.
        /// </summary>
        private void OnGetSurgeryClinicalConsumptionsOperationCompleted(object arg) {
            if ((this.GetSurgeryClinicalConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryClinicalConsumptionsCompleted(this, new GetSurgeryClinicalConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read operation returning the diagnosis records recorded for one episode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryDiagnosis", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiagnosticoCirurgico[] GetSurgeryDiagnosis(System.Guid episodeId) {
            // Blocks until the reply arrives; faults surface as exceptions rather than as an empty
            // result.
            object[] results = this.Invoke("GetSurgeryDiagnosis", new object[] {
                        episodeId});
            // Slot 0 is cast to a DiagnosticoCirurgico array and returned as it came from the
            // deserializer.
            return ((DiagnosticoCirurgico[])(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void GetSurgeryDiagnosisAsync(System.Guid episodeId) {
            this.GetSurgeryDiagnosisAsync(episodeId, null);
        }
        
        /// <summary>
        /// Starts the diagnosis read; the result comes back through GetSurgeryDiagnosisCompleted.
        /// </summary>
        public void GetSurgeryDiagnosisAsync(System.Guid episodeId, object userState) {
            if ((this.GetSurgeryDiagnosisOperationCompleted == null)) {
                this.GetSurgeryDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSurgeryDiagnosisOperationCompleted);
            }
            this.InvokeAsync("GetSurgeryDiagnosis", new object[] {
                        episodeId}, this.GetSurgeryDiagnosisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the diagnosis read to its typed event, when a subscriber is
        /// attached.
        /// </summary>
        private void OnGetSurgeryDiagnosisOperationCompleted(object arg) {
            if ((this.GetSurgeryDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSurgeryDiagnosisCompleted(this, new GetSurgeryDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation that takes a batch of procedures together with the episode, encounter,
        /// organization and user they belong to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryClinicalActs(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid encounterId, System.Guid organizationId, long userId) {
            // clinicalActs is serialized item by item inside its own element. episodeId,
            // encounterId, organizationId and userId follow in this order, each as a child element
            // named after its parameter.
            object[] results = this.Invoke("AddSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        encounterId,
                        organizationId,
                        userId});
            // The bool in slot 0 is the server's answer for the whole batch; the proxy does not
            // report per-item results.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload; userId is a 64-bit integer and is sent as an xs:long.
        /// </summary>
        public void AddSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid encounterId, System.Guid organizationId, long userId) {
            this.AddSurgeryClinicalActsAsync(clinicalActs, episodeId, encounterId, organizationId, userId, null);
        }
        
        /// <summary>
        /// Builds its argument array in the same five-element order as the blocking
        /// AddSurgeryClinicalActs.
        /// </summary>
        public void AddSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid encounterId, System.Guid organizationId, long userId, object userState) {
            if ((this.AddSurgeryClinicalActsOperationCompleted == null)) {
                this.AddSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSurgeryClinicalActsOperationCompleted);
            }
            // The array reference is captured for serialization when the request is built, so
            // changing the array while the call is pending can lead to unpredictable results.
            this.InvokeAsync("AddSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        encounterId,
                        organizationId,
                        userId}, this.AddSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddSurgeryClinicalActsCompleted with the bool reply or the error.
        /// </summary>
        private void OnAddSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.AddSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSurgeryClinicalActsCompleted(this, new AddSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update counterpart of AddSurgeryClinicalActs, taking no encounter or user id, only the
        /// episode and organization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/UpdateSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSurgeryClinicalActs(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid organizationId) {
            // Three arguments in the order clinicalActs, episodeId, organizationId, matching the
            // parameter list.
            object[] results = this.Invoke("UpdateSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        organizationId});
            // Slot 0 carries the server's bool result for the update.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void UpdateSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid organizationId) {
            this.UpdateSurgeryClinicalActsAsync(clinicalActs, episodeId, organizationId, null);
        }
        
        /// <summary>
        /// Starts the update without blocking; a SOAP fault arrives as Error in the event rather
        /// than as a thrown exception.
        /// </summary>
        public void UpdateSurgeryClinicalActsAsync(ProcedimentoCirurgico[] clinicalActs, System.Guid episodeId, System.Guid organizationId, object userState) {
            if ((this.UpdateSurgeryClinicalActsOperationCompleted == null)) {
                this.UpdateSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSurgeryClinicalActsOperationCompleted);
            }
            this.InvokeAsync("UpdateSurgeryClinicalActs", new object[] {
                        clinicalActs,
                        episodeId,
                        organizationId}, this.UpdateSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the update's completion to UpdateSurgeryClinicalActsCompleted.
        /// </summary>
        private void OnUpdateSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.UpdateSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSurgeryClinicalActsCompleted(this, new UpdateSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete operation keyed only by the procedure record ids, with no episode or organization
        /// context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DeleteSurgeryClinicalActs", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSurgeryClinicalActs(System.Guid[] patientClinicalActIds) {
            // Each Guid in patientClinicalActIds becomes one child element of the array element in
            // the request.
            object[] results = this.Invoke("DeleteSurgeryClinicalActs", new object[] {
                        patientClinicalActIds});
            // Slot 0 is the server's bool answer for the whole set of ids.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void DeleteSurgeryClinicalActsAsync(System.Guid[] patientClinicalActIds) {
            this.DeleteSurgeryClinicalActsAsync(patientClinicalActIds, null);
        }
        
        /// <summary>
        /// Non-blocking delete; the result comes back through DeleteSurgeryClinicalActsCompleted.
        /// </summary>
        public void DeleteSurgeryClinicalActsAsync(System.Guid[] patientClinicalActIds, object userState) {
            if ((this.DeleteSurgeryClinicalActsOperationCompleted == null)) {
                this.DeleteSurgeryClinicalActsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSurgeryClinicalActsOperationCompleted);
            }
            this.InvokeAsync("DeleteSurgeryClinicalActs", new object[] {
                        patientClinicalActIds}, this.DeleteSurgeryClinicalActsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the delete event with the bool reply, the error or the cancellation flag.
        /// </summary>
        private void OnDeleteSurgeryClinicalActsOperationCompleted(object arg) {
            if ((this.DeleteSurgeryClinicalActsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSurgeryClinicalActsCompleted(this, new DeleteSurgeryClinicalActsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation for a batch of consumption records under one episode and user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryClinicalConsumptions", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryClinicalConsumptions(ConsumoCirurgico[] clinicalConsumptions, System.Guid episodeId, long userId) {
            // Array, episodeId and userId are sent in this order, as in the parameter list.
            object[] results = this.Invoke("AddSurgeryClinicalConsumptions", new object[] {
                        clinicalConsumptions,
                        episodeId,
                        userId});
            // The cast assumes the server replies with a bool in slot 0.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void AddSurgeryClinicalConsumptionsAsync(ConsumoCirurgico[] clinicalConsumptions, System.Guid episodeId, long userId) {
            this.AddSurgeryClinicalConsumptionsAsync(clinicalConsumptions, episodeId, userId, null);
        }
        
        /// <summary>
        /// Starts the consumption insert; its callback field is created once and reused by later
        /// calls.
        /// </summary>
        public void AddSurgeryClinicalConsumptionsAsync(ConsumoCirurgico[] clinicalConsumptions, System.Guid episodeId, long userId, object userState) {
            if ((this.AddSurgeryClinicalConsumptionsOperationCompleted == null)) {
                this.AddSurgeryClinicalConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSurgeryClinicalConsumptionsOperationCompleted);
            }
            this.InvokeAsync("AddSurgeryClinicalConsumptions", new object[] {
                        clinicalConsumptions,
                        episodeId,
                        userId}, this.AddSurgeryClinicalConsumptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the insert's completion to AddSurgeryClinicalConsumptionsCompleted.
        /// </summary>
        private void OnAddSurgeryClinicalConsumptionsOperationCompleted(object arg) {
            if ((this.AddSurgeryClinicalConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSurgeryClinicalConsumptionsCompleted(this, new AddSurgeryClinicalConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation for diagnosis records, with the same argument shape as the consumption
        /// insert.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryDiagnosis", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryDiagnosis(DiagnosticoCirurgico[] diagnosis, System.Guid episodeId, long userId) {
            // The parameter is named diagnosis, and that name becomes the element that wraps the
            // array in the request.
            object[] results = this.Invoke("AddSurgeryDiagnosis", new object[] {
                        diagnosis,
                        episodeId,
                        userId});
            // Slot 0 holds the server's bool result.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void AddSurgeryDiagnosisAsync(DiagnosticoCirurgico[] diagnosis, System.Guid episodeId, long userId) {
            this.AddSurgeryDiagnosisAsync(diagnosis, episodeId, userId, null);
        }
        
        /// <summary>
        /// Non-blocking diagnosis insert; the outcome arrives through AddSurgeryDiagnosisCompleted.
        /// </summary>
        public void AddSurgeryDiagnosisAsync(DiagnosticoCirurgico[] diagnosis, System.Guid episodeId, long userId, object userState) {
            if ((this.AddSurgeryDiagnosisOperationCompleted == null)) {
                this.AddSurgeryDiagnosisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSurgeryDiagnosisOperationCompleted);
            }
            this.InvokeAsync("AddSurgeryDiagnosis", new object[] {
                        diagnosis,
                        episodeId,
                        userId}, this.AddSurgeryDiagnosisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the diagnosis insert event when a subscriber is attached.
        /// </summary>
        private void OnAddSurgeryDiagnosisOperationCompleted(object arg) {
            if ((this.AddSurgeryDiagnosisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSurgeryDiagnosisCompleted(this, new AddSurgeryDiagnosisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one typed DataSet, DsconsPrecirurgica, as the whole request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizaConsultaPreCirurgica", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaConsultaPreCirurgica(DsconsPrecirurgica ds) {
            // A DataSet serializes itself together with its schema and rows, so the request grows
            // with the number of rows and tables the dataset holds.
            object[] results = this.Invoke("ActualizaConsultaPreCirurgica", new object[] {
                        ds});
            // Only the bool comes back; the dataset passed in is not refreshed from the reply.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void ActualizaConsultaPreCirurgicaAsync(DsconsPrecirurgica ds) {
            this.ActualizaConsultaPreCirurgicaAsync(ds, null);
        }
        
        /// <summary>
        /// Starts the dataset upload without blocking; the same ds instance is read when the
        /// request is serialized.
        /// </summary>
        public void ActualizaConsultaPreCirurgicaAsync(DsconsPrecirurgica ds, object userState) {
            if ((this.ActualizaConsultaPreCirurgicaOperationCompleted == null)) {
                this.ActualizaConsultaPreCirurgicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaConsultaPreCirurgicaOperationCompleted);
            }
            this.InvokeAsync("ActualizaConsultaPreCirurgica", new object[] {
                        ds}, this.ActualizaConsultaPreCirurgicaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to ActualizaConsultaPreCirurgicaCompleted.
        /// </summary>
        private void OnActualizaConsultaPreCirurgicaOperationCompleted(object arg) {
            if ((this.ActualizaConsultaPreCirurgicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaConsultaPreCirurgicaCompleted(this, new ActualizaConsultaPreCirurgicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSCirurgia change set with the episode and organization keys, a username string
        /// and a bool flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizarActovalraLiosUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarActovalraLiosUtente(DSCirurgia alteracoes, System.Guid pkEpisodio, System.Guid pkOrganizacao, string sqlUsername, bool ignorarPendentesFaturacaoAgendamento) {
            // The five values are serialized in signature order. sqlUsername and
            // ignorarPendentesFaturacaoAgendamento pass through unchanged, because the proxy
            // applies no checks to them.
            object[] results = this.Invoke("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkEpisodio,
                        pkOrganizacao,
                        sqlUsername,
                        ignorarPendentesFaturacaoAgendamento});
            // Slot 0 is the server's bool answer; alteracoes is not updated from the reply.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkEpisodio, System.Guid pkOrganizacao, string sqlUsername, bool ignorarPendentesFaturacaoAgendamento) {
            this.ActualizarActovalraLiosUtenteAsync(alteracoes, pkEpisodio, pkOrganizacao, sqlUsername, ignorarPendentesFaturacaoAgendamento, null);
        }
        
        /// <summary>
        /// Same five-argument order as the blocking method, so the serializer pairs each value with
        /// the right element.
        /// </summary>
        public void ActualizarActovalraLiosUtenteAsync(DSCirurgia alteracoes, System.Guid pkEpisodio, System.Guid pkOrganizacao, string sqlUsername, bool ignorarPendentesFaturacaoAgendamento, object userState) {
            if ((this.ActualizarActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarActovalraLiosUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarActovalraLiosUtente", new object[] {
                        alteracoes,
                        pkEpisodio,
                        pkOrganizacao,
                        sqlUsername,
                        ignorarPendentesFaturacaoAgendamento}, this.ActualizarActovalraLiosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarActovalraLiosUtenteCompleted with the bool reply or the error.
        /// </summary>
        private void OnActualizarActovalraLiosUtenteOperationCompleted(object arg) {
            if ((this.ActualizarActovalraLiosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarActovalraLiosUtenteCompleted(this, new ActualizarActovalraLiosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSCirurgia change set plus an untyped DataSet and receives a DSCirurgia back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizarCirurgiasUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia ActualizarCirurgiasUtente(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            // dslog is a plain DataSet that carries its own schema inline, so it can hold any
            // table layout the server accepts.
            object[] results = this.Invoke("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog});
            // The returned DSCirurgia is a new object built from the reply, not the alteracoes
            // instance that was sent. Callers that want the server's version of the data must use
            // this return value.
            return ((DSCirurgia)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the call below.
        /// </summary>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog) {
            this.ActualizarCirurgiasUtenteAsync(alteracoes, dslog, null);
        }
        
        /// <summary>
        /// Non-blocking form; the returned dataset is delivered through the typed event's Results.
        /// </summary>
        public void ActualizarCirurgiasUtenteAsync(DSCirurgia alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarCirurgiasUtenteOperationCompleted == null)) {
                this.ActualizarCirurgiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCirurgiasUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarCirurgiasUtente", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarCirurgiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the dataset reply or the error to ActualizarCirurgiasUtenteCompleted.
        /// </summary>
        private void OnActualizarCirurgiasUtenteOperationCompleted(object arg) {
            if ((this.ActualizarCirurgiasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCirurgiasUtenteCompleted(this, new ActualizarCirurgiasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation here with a ref parameter, so its reply carries both a return value
        /// and the dataset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizarSurgeryEventTimes", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarSurgeryEventTimes(ref DSCirurgia alteracoes) {
            // alteracoes goes out in full as the request, and because it is a ref parameter it
            // also comes back in the response.
            object[] results = this.Invoke("ActualizarSurgeryEventTimes", new object[] {
                        alteracoes});
            // The return value sits in slot 0 and the echoed dataset in slot 1. This line points
            // the caller's variable at the new instance from the reply, so any other reference to
            // the old dataset does not see the server's changes.
            alteracoes = ((DSCirurgia)(results[1]));
            // The bool is read after the dataset assignment; if the call throws, neither happens
            // and the caller keeps the original dataset.
            return ((bool)(results[0]));
        }
    }
}
