/*
 * A SOAP client proxy that calls remote operations about clinical acts, laboratory test requests,
 * providers and clinical procedures, using document/literal wrapped messages in one shared request
 * namespace. It is built on the WSE 3 WebServicesClientProtocol, which derives from
 * SoapHttpClientProtocol. Each operation has up to three public entry points. The blocking method
 * calls Invoke and casts the first element of the returned array to its result type. The short
 * Async overload forwards to the userState overload, which creates a SendOrPostCallback once,
 * keeps it in a per-operation field and passes it to InvokeAsync. When the call finishes, that
 * callback raises the operation's Completed event if anyone has subscribed, so the callback fields
 * and events are the only state the operations keep on the instance.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    
    
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AtualizaLaboratoryTestRequestAtosClinic" +
            "osUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizaLaboratoryTestRequestAtovalraLiosUtente(int pkLaboratoryTestRequest, System.Guid[] pkAtovalraLiosUtente) {
            // Invoke finds this method's metadata by the name string, so the string must match a
            // proxy method that carries SoapDocumentMethodAttribute. The action URI and namespaces
            // on the wire come from that attribute, not from the string. The values in the array
            // bind to the parameters by position, so their order must stay the same as the
            // signature's. The returned array is ignored because the operation has no result. An
            // error response from the server is thrown as a SoapException.
            this.Invoke("AtualizaLaboratoryTestRequestAtovalraLiosUtente", new object[] {
                    pkLaboratoryTestRequest,
                    pkAtovalraLiosUtente});
        }
        
        /// <remarks/>
        public void AtualizaLaboratoryTestRequestAtovalraLiosUtenteAsync(int pkLaboratoryTestRequest, System.Guid[] pkAtovalraLiosUtente) {
            // Forwards with a null userState, so a Completed handler gets null as UserState and
            // cannot tell overlapping calls of this operation apart through it.
            this.AtualizaLaboratoryTestRequestAtovalraLiosUtenteAsync(pkLaboratoryTestRequest, pkAtovalraLiosUtente, null);
        }
        
        /// <remarks/>
        public void AtualizaLaboratoryTestRequestAtovalraLiosUtenteAsync(int pkLaboratoryTestRequest, System.Guid[] pkAtovalraLiosUtente, object userState) {
            // The callback is created on the first async call of this operation and kept in the
            // field, so later calls on the same proxy instance reuse one delegate.
            if ((this.AtualizaLaboratoryTestRequestAtovalraLiosUtenteOperationCompleted == null)) {
                // The delegate points at the private completion method below. InvokeAsync posts it
                // through an AsyncOperation back to the synchronization context that was current
                // when the call started, for example the UI thread in Windows Forms.
                this.AtualizaLaboratoryTestRequestAtovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaLaboratoryTestRequestAtovalraLiosUtenteOperationCompleted);
            }
            // Returns before any response arrives. Success, cancellation and errors are reported
            // only through the Completed event, never as an exception from this call. The
            // arguments are bound by position, as in the blocking call.
            this.InvokeAsync("AtualizaLaboratoryTestRequestAtovalraLiosUtente", new object[] {
                    pkLaboratoryTestRequest,
                    pkAtovalraLiosUtente}, this.AtualizaLaboratoryTestRequestAtovalraLiosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the asynchronous request ends. Its argument is
        /// whatever InvokeAsync built for this operation.
        /// </summary>
        private void OnAtualizaLaboratoryTestRequestAtovalraLiosUtenteOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, so an error from an async call that
            // nobody observes goes unnoticed.
            if ((this.AtualizaLaboratoryTestRequestAtovalraLiosUtenteCompleted != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs is enough.
                // It carries the error, the cancel flag and the caller's state unchanged.
                this.AtualizaLaboratoryTestRequestAtovalraLiosUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AtualizarEstadoAtosRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarEstadoAtosRequisicao(System.Guid pkRequisicao, int pkEstadoAtoClinico) {
            // The update request carries the requisition key and the state identifier in that
            // order. The results array holds the deserialized response values, with the return
            // value first.
            object[] results = this.Invoke("AtualizarEstadoAtosRequisicao", new object[] {
                    pkRequisicao,
                    pkEstadoAtoClinico});
            // An unboxing cast, so it works only because the serializer turns the response's
            // boolean element into a boxed bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarEstadoAtosRequisicaoAsync(System.Guid pkRequisicao, int pkEstadoAtoClinico) {
            // Same null-userState forwarding as the other short async overloads.
            this.AtualizarEstadoAtosRequisicaoAsync(pkRequisicao, pkEstadoAtoClinico, null);
        }
        
        /// <remarks/>
        public void AtualizarEstadoAtosRequisicaoAsync(System.Guid pkRequisicao, int pkEstadoAtoClinico, object userState) {
            // Creates the shared callback for this operation once and reuses it on later calls.
            if ((this.AtualizarEstadoAtosRequisicaoOperationCompleted == null)) {
                // Binds the update operation's completion method as the callback that InvokeAsync
                // posts back.
                this.AtualizarEstadoAtosRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarEstadoAtosRequisicaoOperationCompleted);
            }
            // The async form passes the same two values in the same order as the blocking call.
            // The boolean outcome arrives later inside the event arguments.
            this.InvokeAsync("AtualizarEstadoAtosRequisicao", new object[] {
                    pkRequisicao,
                    pkEstadoAtoClinico}, this.AtualizarEstadoAtosRequisicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the requisition state update, run on the caller's captured context.
        /// </summary>
        private void OnAtualizarEstadoAtosRequisicaoOperationCompleted(object arg) {
            // Without a handler, the boolean outcome and any error are discarded.
            if ((this.AtualizarEstadoAtosRequisicaoCompleted != null)) {
                // Safe cast, because InvokeAsync hands an InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, not just the first element, goes into the
                // operation-specific args object together with the error, cancel and state values.
                // A handler should check Error before reading any result, because a failed call
                // leaves no usable result.
                this.AtualizarEstadoAtosRequisicaoCompleted(this, new AtualizarEstadoAtosRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AtualizarEstadoAtosLaboratoryTestReques" +
            "t", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarEstadoAtosLaboratoryTestRequest(System.Guid PkAppointment, long[] pkLaboratoryTestRequestDetails, int pkEstadoAtoClinico) {
            // Three values bind by position: the appointment key, the array of long detail keys
            // and the state identifier. With the wrapped style, each becomes a child of the
            // operation's wrapper element in this order.
            object[] results = this.Invoke("AtualizarEstadoAtosLaboratoryTestRequest", new object[] {
                    PkAppointment,
                    pkLaboratoryTestRequestDetails,
                    pkEstadoAtoClinico});
            // Unboxes the boolean response from the first slot, as the other bool operations do.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarEstadoAtosLaboratoryTestRequestAsync(System.Guid PkAppointment, long[] pkLaboratoryTestRequestDetails, int pkEstadoAtoClinico) {
            // Forwards with a null userState to the full overload.
            this.AtualizarEstadoAtosLaboratoryTestRequestAsync(PkAppointment, pkLaboratoryTestRequestDetails, pkEstadoAtoClinico, null);
        }
        
        /// <remarks/>
        public void AtualizarEstadoAtosLaboratoryTestRequestAsync(System.Guid PkAppointment, long[] pkLaboratoryTestRequestDetails, int pkEstadoAtoClinico, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.AtualizarEstadoAtosLaboratoryTestRequestOperationCompleted == null)) {
                this.AtualizarEstadoAtosLaboratoryTestRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarEstadoAtosLaboratoryTestRequestOperationCompleted);
            }
            // Same three values in the same order as the blocking form.
            this.InvokeAsync("AtualizarEstadoAtosLaboratoryTestRequest", new object[] {
                    PkAppointment,
                    pkLaboratoryTestRequestDetails,
                    pkEstadoAtoClinico}, this.AtualizarEstadoAtosLaboratoryTestRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the appointment-based state update.
        /// </summary>
        private void OnAtualizarEstadoAtosLaboratoryTestRequestOperationCompleted(object arg) {
            if ((this.AtualizarEstadoAtosLaboratoryTestRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array, from which the boolean
                // outcome is read.
                this.AtualizarEstadoAtosLaboratoryTestRequestCompleted(this, new AtualizarEstadoAtosLaboratoryTestRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetClinicalActRequisitionsByClinicalEpi" +
            "sode", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalActRequisition[] GetClinicalActRequisitionsByClinicalEpisode(System.Guid pkClinicalEpisode) {
            // Sends only the episode key. The response is an array of a complex type that the
            // XmlSerializer rebuilds from the reply.
            object[] results = this.Invoke("GetClinicalActRequisitionsByClinicalEpisode", new object[] {
                    pkClinicalEpisode});
            // A reference cast, not unboxing, so if the first slot is null the method returns null
            // instead of throwing. Callers must handle a null array as well as an empty one.
            return ((ClinicalActRequisition[])(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicalActRequisitionsByClinicalEpisodeAsync(System.Guid pkClinicalEpisode) {
            // Forwards with a null userState.
            this.GetClinicalActRequisitionsByClinicalEpisodeAsync(pkClinicalEpisode, null);
        }
        
        /// <remarks/>
        public void GetClinicalActRequisitionsByClinicalEpisodeAsync(System.Guid pkClinicalEpisode, object userState) {
            // Caches the completion delegate on the first async request for episode requisitions.
            if ((this.GetClinicalActRequisitionsByClinicalEpisodeOperationCompleted == null)) {
                this.GetClinicalActRequisitionsByClinicalEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalActRequisitionsByClinicalEpisodeOperationCompleted);
            }
            // Only one parameter goes in the array, matching the blocking signature.
            this.InvokeAsync("GetClinicalActRequisitionsByClinicalEpisode", new object[] {
                    pkClinicalEpisode}, this.GetClinicalActRequisitionsByClinicalEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the episode query.
        /// </summary>
        private void OnGetClinicalActRequisitionsByClinicalEpisodeOperationCompleted(object arg) {
            if ((this.GetClinicalActRequisitionsByClinicalEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The requisition array is passed on inside Results; nothing is cast here.
                this.GetClinicalActRequisitionsByClinicalEpisodeCompleted(this, new GetClinicalActRequisitionsByClinicalEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterAtovalraLiosAcessiveisUtilizador" +
            "", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterAtovalraLiosAcessiveisUtilizador(System.Guid pkUtilizador) {
            // The response is read as a DataSet. The XmlSerializer rebuilds its tables from the
            // schema and data that the reply carries.
            object[] results = this.Invoke("ObterAtovalraLiosAcessiveisUtilizador", new object[] {
                    pkUtilizador});
            // A reference cast, so a null DataSet comes back as null and is not turned into an
            // empty one.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAtovalraLiosAcessiveisUtilizadorAsync(System.Guid pkUtilizador) {
            // Forwards with a null userState.
            this.ObterAtovalraLiosAcessiveisUtilizadorAsync(pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterAtovalraLiosAcessiveisUtilizadorAsync(System.Guid pkUtilizador, object userState) {
            // Caches the completion delegate for the user-based query.
            if ((this.ObterAtovalraLiosAcessiveisUtilizadorOperationCompleted == null)) {
                this.ObterAtovalraLiosAcessiveisUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAtovalraLiosAcessiveisUtilizadorOperationCompleted);
            }
            // Passes the user key alone, as the blocking form does.
            this.InvokeAsync("ObterAtovalraLiosAcessiveisUtilizador", new object[] {
                    pkUtilizador}, this.ObterAtovalraLiosAcessiveisUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the user-based DataSet query.
        /// </summary>
        private void OnObterAtovalraLiosAcessiveisUtilizadorOperationCompleted(object arg) {
            if ((this.ObterAtovalraLiosAcessiveisUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet stays inside Results until a handler reads it through the event
                // arguments.
                this.ObterAtovalraLiosAcessiveisUtilizadorCompleted(this, new ObterAtovalraLiosAcessiveisUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterAtovalraLiosAcessiveisPrestador", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterAtovalraLiosAcessiveisPrestador(System.Guid pkUtilizador, Prestador prestador) {
            // Sends the user key followed by a Prestador object, which the XmlSerializer writes
            // out from its public fields and properties as a nested element.
            object[] results = this.Invoke("ObterAtovalraLiosAcessiveisPrestador", new object[] {
                    pkUtilizador,
                    prestador});
            // A reference cast, so a null DataSet passes through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAtovalraLiosAcessiveisPrestadorAsync(System.Guid pkUtilizador, Prestador prestador) {
            // Forwards with a null userState.
            this.ObterAtovalraLiosAcessiveisPrestadorAsync(pkUtilizador, prestador, null);
        }
        
        /// <remarks/>
        public void ObterAtovalraLiosAcessiveisPrestadorAsync(System.Guid pkUtilizador, Prestador prestador, object userState) {
            // Caches the completion delegate for the provider-based query.
            if ((this.ObterAtovalraLiosAcessiveisPrestadorOperationCompleted == null)) {
                this.ObterAtovalraLiosAcessiveisPrestadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAtovalraLiosAcessiveisPrestadorOperationCompleted);
            }
            // Keeps the same order, user key first and provider second, as the blocking call.
            this.InvokeAsync("ObterAtovalraLiosAcessiveisPrestador", new object[] {
                    pkUtilizador,
                    prestador}, this.ObterAtovalraLiosAcessiveisPrestadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the provider-based query.
        /// </summary>
        private void OnObterAtovalraLiosAcessiveisPrestadorOperationCompleted(object arg) {
            if ((this.ObterAtovalraLiosAcessiveisPrestadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on to the typed event arguments.
                this.ObterAtovalraLiosAcessiveisPrestadorCompleted(this, new ObterAtovalraLiosAcessiveisPrestadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolveNumeroPrestadoresDisponiveis", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DevolveNumeroPrestadoresDisponiveis(int num_actos, System.Guid[] pkAtos) {
            // num_actos and pkAtos are sent as separate values. The proxy does not compare
            // num_actos with pkAtos.Length, so whatever the caller supplies goes to the server as
            // is.
            object[] results = this.Invoke("DevolveNumeroPrestadoresDisponiveis", new object[] {
                    num_actos,
                    pkAtos});
            // Unboxes the integer count from the first result slot.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveNumeroPrestadoresDisponiveisAsync(int num_actos, System.Guid[] pkAtos) {
            // Forwards with a null userState.
            this.DevolveNumeroPrestadoresDisponiveisAsync(num_actos, pkAtos, null);
        }
        
        /// <remarks/>
        public void DevolveNumeroPrestadoresDisponiveisAsync(int num_actos, System.Guid[] pkAtos, object userState) {
            // Caches the completion delegate for the count operation.
            if ((this.DevolveNumeroPrestadoresDisponiveisOperationCompleted == null)) {
                this.DevolveNumeroPrestadoresDisponiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveNumeroPrestadoresDisponiveisOperationCompleted);
            }
            // The count and the key array keep the same positions as in the blocking call.
            this.InvokeAsync("DevolveNumeroPrestadoresDisponiveis", new object[] {
                    num_actos,
                    pkAtos}, this.DevolveNumeroPrestadoresDisponiveisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the available-provider count.
        /// </summary>
        private void OnDevolveNumeroPrestadoresDisponiveisOperationCompleted(object arg) {
            if ((this.DevolveNumeroPrestadoresDisponiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer result travels inside Results to the event arguments.
                this.DevolveNumeroPrestadoresDisponiveisCompleted(this, new DevolveNumeroPrestadoresDisponiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidaPrestadorAtoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaPrestadorAtoClinico(Prestador prestador, System.Guid pkAtoClinico) {
            // The provider object comes first and the act key second. This order is the reverse of
            // the query above, which takes the user key before the provider.
            object[] results = this.Invoke("ValidaPrestadorAtoClinico", new object[] {
                    prestador,
                    pkAtoClinico});
            // Unboxes the validation result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaPrestadorAtoClinicoAsync(Prestador prestador, System.Guid pkAtoClinico) {
            // Forwards with a null userState.
            this.ValidaPrestadorAtoClinicoAsync(prestador, pkAtoClinico, null);
        }
        
        /// <remarks/>
        public void ValidaPrestadorAtoClinicoAsync(Prestador prestador, System.Guid pkAtoClinico, object userState) {
            // Caches the completion delegate for provider validation.
            if ((this.ValidaPrestadorAtoClinicoOperationCompleted == null)) {
                this.ValidaPrestadorAtoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaPrestadorAtoClinicoOperationCompleted);
            }
            // Same argument order as the blocking call: provider first, then act key.
            this.InvokeAsync("ValidaPrestadorAtoClinico", new object[] {
                    prestador,
                    pkAtoClinico}, this.ValidaPrestadorAtoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for provider validation.
        /// </summary>
        private void OnValidaPrestadorAtoClinicoOperationCompleted(object arg) {
            if ((this.ValidaPrestadorAtoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the Results array to the validation event arguments.
                this.ValidaPrestadorAtoClinicoCompleted(this, new ValidaPrestadorAtoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DeletePatientClinicalProcedure", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePatientClinicalProcedure(System.Guid pkPatientClinicalProcedure) {
            // Sends the procedure key. The boolean reply is the only outcome the proxy reports,
            // and it does not check it.
            object[] results = this.Invoke("DeletePatientClinicalProcedure", new object[] {
                    pkPatientClinicalProcedure});
            // Unboxes the boolean from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeletePatientClinicalProcedureAsync(System.Guid pkPatientClinicalProcedure) {
            // Forwards with a null userState.
            this.DeletePatientClinicalProcedureAsync(pkPatientClinicalProcedure, null);
        }
        
        /// <remarks/>
        public void DeletePatientClinicalProcedureAsync(System.Guid pkPatientClinicalProcedure, object userState) {
            // Caches the completion delegate for the delete operation.
            if ((this.DeletePatientClinicalProcedureOperationCompleted == null)) {
                this.DeletePatientClinicalProcedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePatientClinicalProcedureOperationCompleted);
            }
            // Passes the single key, as the blocking form does.
            this.InvokeAsync("DeletePatientClinicalProcedure", new object[] {
                    pkPatientClinicalProcedure}, this.DeletePatientClinicalProcedureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the delete call.
        /// </summary>
        private void OnDeletePatientClinicalProcedureOperationCompleted(object arg) {
            if ((this.DeletePatientClinicalProcedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply goes to the event arguments inside Results.
                this.DeletePatientClinicalProcedureCompleted(this, new DeletePatientClinicalProcedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetClinicalProcedureGroups", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalProcedureGroup[] GetClinicalProcedureGroups(System.Guid[] pkUserProfiles) {
            // Sends the array of profile keys as one wrapped parameter, and the response is
            // deserialized into an array of group objects.
            object[] results = this.Invoke("GetClinicalProcedureGroups", new object[] {
                    pkUserProfiles});
            // A reference cast, so a null reply returns null; an empty reply returns whatever
            // empty or null array the serializer produced.
            return ((ClinicalProcedureGroup[])(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicalProcedureGroupsAsync(System.Guid[] pkUserProfiles) {
            // Forwards with a null userState.
            this.GetClinicalProcedureGroupsAsync(pkUserProfiles, null);
        }
        
        /// <remarks/>
        public void GetClinicalProcedureGroupsAsync(System.Guid[] pkUserProfiles, object userState) {
            // Caches the completion delegate for the group query.
            if ((this.GetClinicalProcedureGroupsOperationCompleted == null)) {
                this.GetClinicalProcedureGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalProcedureGroupsOperationCompleted);
            }
            // The profile key array is passed as the only element.
            this.InvokeAsync("GetClinicalProcedureGroups", new object[] {
                    pkUserProfiles}, this.GetClinicalProcedureGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the group query.
        /// </summary>
        private void OnGetClinicalProcedureGroupsOperationCompleted(object arg) {
            if ((this.GetClinicalProcedureGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The group array is forwarded inside Results.
                this.GetClinicalProcedureGroupsCompleted(this, new GetClinicalProcedureGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/SetClinicalProcedureIsChild", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetClinicalProcedureIsChild(System.Guid pkClinicalProcedure, bool isChild) {
            // The procedure key and the flag go out in that order, and the bool is written as an
            // xs:boolean element.
            object[] results = this.Invoke("SetClinicalProcedureIsChild", new object[] {
                    pkClinicalProcedure,
                    isChild});
            // Unboxes the boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetClinicalProcedureIsChildAsync(System.Guid pkClinicalProcedure, bool isChild) {
            // Forwards with a null userState.
            this.SetClinicalProcedureIsChildAsync(pkClinicalProcedure, isChild, null);
        }
        
        /// <remarks/>
        public void SetClinicalProcedureIsChildAsync(System.Guid pkClinicalProcedure, bool isChild, object userState) {
            // Caches the completion delegate for the flag update.
            if ((this.SetClinicalProcedureIsChildOperationCompleted == null)) {
                this.SetClinicalProcedureIsChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetClinicalProcedureIsChildOperationCompleted);
            }
            // Same order as the blocking call: key, then flag.
            this.InvokeAsync("SetClinicalProcedureIsChild", new object[] {
                    pkClinicalProcedure,
                    isChild}, this.SetClinicalProcedureIsChildOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the flag update.
        /// </summary>
        private void OnSetClinicalProcedureIsChildOperationCompleted(object arg) {
            if ((this.SetClinicalProcedureIsChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply is carried in Results.
                this.SetClinicalProcedureIsChildCompleted(this, new SetClinicalProcedureIsChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetHasPatientClinicalProcedureDecompos" +
            "ition", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetHasPatientClinicalProcedureDecomposition(System.Guid pkClinicalProcedureDecomposition) {
            // A read-only query keyed by the decomposition identifier, answered with a boolean.
            object[] results = this.Invoke("GetHasPatientClinicalProcedureDecomposition", new object[] {
                    pkClinicalProcedureDecomposition});
            // Unboxes the boolean from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetHasPatientClinicalProcedureDecompositionAsync(System.Guid pkClinicalProcedureDecomposition) {
            // Forwards with a null userState.
            this.GetHasPatientClinicalProcedureDecompositionAsync(pkClinicalProcedureDecomposition, null);
        }
        
        /// <remarks/>
        public void GetHasPatientClinicalProcedureDecompositionAsync(System.Guid pkClinicalProcedureDecomposition, object userState) {
            // Caches the completion delegate for the decomposition query.
            if ((this.GetHasPatientClinicalProcedureDecompositionOperationCompleted == null)) {
                this.GetHasPatientClinicalProcedureDecompositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHasPatientClinicalProcedureDecompositionOperationCompleted);
            }
            // Passes the single key, matching the blocking signature.
            this.InvokeAsync("GetHasPatientClinicalProcedureDecomposition", new object[] {
                    pkClinicalProcedureDecomposition}, this.GetHasPatientClinicalProcedureDecompositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the decomposition query.
        /// </summary>
        private void OnGetHasPatientClinicalProcedureDecompositionOperationCompleted(object arg) {
            if ((this.GetHasPatientClinicalProcedureDecompositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean answer is forwarded through Results.
                this.GetHasPatientClinicalProcedureDecompositionCompleted(this, new GetHasPatientClinicalProcedureDecompositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetPkExamRequisitionByNumber", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GetPkExamRequisitionByNumber(string examRequisitionNumber) {
            // Sends the requisition number as a string. The IsNullable return attribute lets the
            // reply mark the Guid element as nil.
            object[] results = this.Invoke("GetPkExamRequisitionByNumber", new object[] {
                    examRequisitionNumber});
            // Casting to Nullable of Guid accepts both cases. A nil reply gives a null slot, which
            // becomes a Guid? with HasValue false, while a reply with a Guid gives HasValue true.
            // So callers must test HasValue before reading Value.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkExamRequisitionByNumberAsync(string examRequisitionNumber) {
            // Forwards with a null userState.
            this.GetPkExamRequisitionByNumberAsync(examRequisitionNumber, null);
        }
        
        /// <remarks/>
        public void GetPkExamRequisitionByNumberAsync(string examRequisitionNumber, object userState) {
            // Caches the completion delegate for the lookup by number.
            if ((this.GetPkExamRequisitionByNumberOperationCompleted == null)) {
                this.GetPkExamRequisitionByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkExamRequisitionByNumberOperationCompleted);
            }
            // The number string is the only argument.
            this.InvokeAsync("GetPkExamRequisitionByNumber", new object[] {
                    examRequisitionNumber}, this.GetPkExamRequisitionByNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the lookup by number.
        /// </summary>
        private void OnGetPkExamRequisitionByNumberOperationCompleted(object arg) {
            if ((this.GetPkExamRequisitionByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The possibly null Guid stays boxed inside Results for the event arguments.
                this.GetPkExamRequisitionByNumberCompleted(this, new GetPkExamRequisitionByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetPatientClinicalProcedurePerformer", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalProcedurePerformer GetPatientClinicalProcedurePerformer(System.Guid pkPatientClinicalProcedure) {
            // Sends the procedure key, and the reply is rebuilt as one performer object.
            object[] results = this.Invoke("GetPatientClinicalProcedurePerformer", new object[] {
                    pkPatientClinicalProcedure});
            // A reference cast, so if the first slot is null the method returns null rather than
            // throwing.
            return ((ClinicalProcedurePerformer)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientClinicalProcedurePerformerAsync(System.Guid pkPatientClinicalProcedure) {
            // Forwards with a null userState.
            this.GetPatientClinicalProcedurePerformerAsync(pkPatientClinicalProcedure, null);
        }
        
        /// <remarks/>
        public void GetPatientClinicalProcedurePerformerAsync(System.Guid pkPatientClinicalProcedure, object userState) {
            // Caches the completion delegate for the performer query.
            if ((this.GetPatientClinicalProcedurePerformerOperationCompleted == null)) {
                this.GetPatientClinicalProcedurePerformerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientClinicalProcedurePerformerOperationCompleted);
            }
            // The single key is passed in the argument array.
            this.InvokeAsync("GetPatientClinicalProcedurePerformer", new object[] {
                    pkPatientClinicalProcedure}, this.GetPatientClinicalProcedurePerformerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the performer query.
        /// </summary>
        private void OnGetPatientClinicalProcedurePerformerOperationCompleted(object arg) {
            if ((this.GetPatientClinicalProcedurePerformerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The performer object is forwarded inside Results.
                this.GetPatientClinicalProcedurePerformerCompleted(this, new GetPatientClinicalProcedurePerformerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetMandatoryExamRequistionRules", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MandatoryExamRequistionRule[] GetMandatoryExamRequistionRules() {
            // The operation takes no parameters, so an empty array is passed to match its empty
            // signature. The reply is an array of rule objects.
            object[] results = this.Invoke("GetMandatoryExamRequistionRules", new object[0]);
            // A reference cast, so a null reply returns null and callers must check for it before
            // iterating.
            return ((MandatoryExamRequistionRule[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMandatoryExamRequistionRulesAsync() {
            // Forwards with a null userState, the only value it can supply since the operation has
            // no other arguments.
            this.GetMandatoryExamRequistionRulesAsync(null);
        }
        
        /// <remarks/>
        public void GetMandatoryExamRequistionRulesAsync(object userState) {
            // Caches the completion delegate for the rules query.
            if ((this.GetMandatoryExamRequistionRulesOperationCompleted == null)) {
                this.GetMandatoryExamRequistionRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMandatoryExamRequistionRulesOperationCompleted);
            }
            // Uses the same empty argument array as the blocking call.
            this.InvokeAsync("GetMandatoryExamRequistionRules", new object[0], this.GetMandatoryExamRequistionRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the rules query, run on the captured context.
        /// </summary>
        private void OnGetMandatoryExamRequistionRulesOperationCompleted(object arg) {
            // Without a subscriber, the rule array and any error are discarded.
            if ((this.GetMandatoryExamRequistionRulesCompleted != null)) {
                // The cast holds because InvokeAsync supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The rule array reaches handlers through the typed event arguments built from
                // Results.
                this.GetMandatoryExamRequistionRulesCompleted(this, new GetMandatoryExamRequistionRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
