/*
 * Calls a remote SOAP web service through a client proxy that inherits all transport work from
 * SoapHttpClientProtocol. Each operation has a blocking method, which passes an operation name and
 * an ordered argument array to the base class Invoke and casts the first element of the returned
 * array. Each also has a pair of ...Async overloads that start the same request through
 * InvokeAsync. For the asynchronous path, a per-operation SendOrPostCallback field is created on
 * first use; when the request ends, that callback unwraps InvokeCompletedEventArgs and raises the
 * matching ...Completed event with the results, error, cancellation flag and caller's userState.
 * The name string and argument order in every call must match the proxy method and its parameter
 * list, because the base class serializes arguments positionally into a wrapped literal SOAP body.
 */
namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class BlocoOperatorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for AtualizarEstadoAutorizacaoProcedimentoCirurgico async calls. It
        /// stays null until the first ...Async call, which stores it, and every later call on this
        /// instance reuses that same delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for AtualizarInternamentoAssociadoEpisodioAsync; set
        /// once, then shared by every later async call on this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback AtualizarInternamentoAssociadoEpisodioOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for AtualizarInformacaoFinanceiraEpisodioAsync,
        /// reused after the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback AtualizarInformacaoFinanceiraEpisodioOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for AtualizarRelatorioCirurgicoAsync, reused after
        /// the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback AtualizarRelatorioCirurgicoOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for AtualizarRelatorioCirurgicoDocumentoEmitidoAsync,
        /// reused after the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for CalculaNumCirurgiaAsync, reused after the first
        /// call.
        /// </summary>
        private System.Threading.SendOrPostCallback CalculaNumCirurgiaOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for CancelSurgeryEpisodeAsync, reused after the first
        /// call.
        /// </summary>
        private System.Threading.SendOrPostCallback CancelSurgeryEpisodeOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for CanEditSurgeryRequestAsync, reused after the
        /// first call.
        /// </summary>
        private System.Threading.SendOrPostCallback CanEditSurgeryRequestOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for CriarCirurgiaUtenteAsync, reused after the first
        /// call.
        /// </summary>
        private System.Threading.SendOrPostCallback CriarCirurgiaUtenteOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for CriarCirurgiaUtenteIgnoraDadosPropostaAsync,
        /// reused after the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for CriarEpisodioCirurgicoAsync, reused after the
        /// first call.
        /// </summary>
        private System.Threading.SendOrPostCallback CriarEpisodioCirurgicoOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for DeleteSurgeryTeamMemberAsync, reused after the
        /// first call.
        /// </summary>
        private System.Threading.SendOrPostCallback DeleteSurgeryTeamMemberOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for DesmarcaCirurgiaAsync, reused after the first
        /// call.
        /// </summary>
        private System.Threading.SendOrPostCallback DesmarcaCirurgiaOperationCompleted;
        
        /// <summary>
        /// Lazily created completion callback for DevolveActosPrestadoresCirurgiaAsync, reused
        /// after the first call.
        /// </summary>
        private System.Threading.SendOrPostCallback DevolveActosPrestadoresCirurgiaOperationCompleted;
        
        /// <remarks/>
        public void AtualizarEstadoAutorizacaoProcedimentoCirurgicoAsync(System.Guid pkEpisodio, ProcedimentoCirurgico procedimento) {
            // Passes a null userState. The Completed handler then receives null in UserState and
            // cannot use it to tell apart several outstanding calls of this operation.
            this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoAsync(pkEpisodio, procedimento, null);
        }
        
        /// <remarks/>
        public void AtualizarEstadoAutorizacaoProcedimentoCirurgicoAsync(System.Guid pkEpisodio, ProcedimentoCirurgico procedimento, object userState) {
            // The delegate is built only on the first asynchronous call; later calls find it
            // already set and reuse the stored instance.
            if ((this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted == null)) {
                this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. When it
            // finishes, the base class invokes the callback passed here with an
            // InvokeCompletedEventArgs. The array must list the arguments in the web method's
            // parameter order.
            this.InvokeAsync("AtualizarEstadoAutorizacaoProcedimentoCirurgico", new object[] {
                        pkEpisodio,
                        procedimento}, this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached to AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompleted,
        /// this does nothing, so the outcome, including any error, is dropped.
        /// </summary>
        private void OnAtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted(object arg) {
            if ((this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompleted != null)) {
                // SendOrPostCallback types its argument as object; the cast recovers the
                // InvokeCompletedEventArgs built by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the whole Results array, Error, Cancelled and the caller's userState
                // into the operation-specific args type. A failed request reaches the handler
                // through Error rather than as an exception from the ...Async method.
                this.AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompleted(this, new AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarInternamentoAssociadoEpisodio" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarInternamentoAssociadoEpisodio(System.Guid pkEpisodio, Internamento internamento) {
            // Blocks until the response arrives. Invoke wraps pkEpisodio and internamento, in this
            // order, in a request element named after the operation. SOAP faults surface here as
            // SoapException and transport failures as WebException.
            object[] results = this.Invoke("AtualizarInternamentoAssociadoEpisodio", new object[] {
                        pkEpisodio,
                        internamento});
            // The response carries a single return value, which is the first array element; it is
            // unboxed directly to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarInternamentoAssociadoEpisodioAsync(System.Guid pkEpisodio, Internamento internamento) {
            // Forwards to the userState overload with null, so handlers see UserState as null for
            // calls started this way.
            this.AtualizarInternamentoAssociadoEpisodioAsync(pkEpisodio, internamento, null);
        }
        
        /// <remarks/>
        public void AtualizarInternamentoAssociadoEpisodioAsync(System.Guid pkEpisodio, Internamento internamento, object userState) {
            // Creates the completion delegate once and keeps it in the field for reuse by later
            // calls.
            if ((this.AtualizarInternamentoAssociadoEpisodioOperationCompleted == null)) {
                this.AtualizarInternamentoAssociadoEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarInternamentoAssociadoEpisodioOperationCompleted);
            }
            // Sends the same wire operation as the blocking
            // AtualizarInternamentoAssociadoEpisodio. The boolean outcome reaches handlers inside
            // the Results array of the completed event instead of as a return value.
            this.InvokeAsync("AtualizarInternamentoAssociadoEpisodio", new object[] {
                        pkEpisodio,
                        internamento}, this.AtualizarInternamentoAssociadoEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request ends; without a subscriber to
        /// AtualizarInternamentoAssociadoEpisodioCompleted, the result and any error are discarded.
        /// </summary>
        private void OnAtualizarInternamentoAssociadoEpisodioOperationCompleted(object arg) {
            if ((this.AtualizarInternamentoAssociadoEpisodioCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, error, cancellation flag and userState in the operation's
                // own event-args type and raises the event with this proxy as sender.
                this.AtualizarInternamentoAssociadoEpisodioCompleted(this, new AtualizarInternamentoAssociadoEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarInformacaoFinanceiraEpisodio" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarInformacaoFinanceiraEpisodio(System.Guid pkEpisodio, PlanoSaude regras, bool podeFaturar, System.Guid pkOrganization, long sqlUsername) {
            // The five arguments are sent positionally. Here the organization is a Guid named
            // pkOrganization, unlike the int pkOrganizacao taken by CalculaNumCirurgia and
            // CriarEpisodioCirurgico, so one key cannot stand in for the other. Element names in
            // the wrapped request come from the parameter names, so renaming regras or sqlUsername
            // changes the XML the service receives.
            object[] results = this.Invoke("AtualizarInformacaoFinanceiraEpisodio", new object[] {
                        pkEpisodio,
                        regras,
                        podeFaturar,
                        pkOrganization,
                        sqlUsername});
            // Unboxes the single bool return value from the first slot of the response array.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarInformacaoFinanceiraEpisodioAsync(System.Guid pkEpisodio, PlanoSaude regras, bool podeFaturar, System.Guid pkOrganization, long sqlUsername) {
            // Forwards with a null userState, so handlers get no way to identify this particular
            // call.
            this.AtualizarInformacaoFinanceiraEpisodioAsync(pkEpisodio, regras, podeFaturar, pkOrganization, sqlUsername, null);
        }
        
        /// <remarks/>
        public void AtualizarInformacaoFinanceiraEpisodioAsync(System.Guid pkEpisodio, PlanoSaude regras, bool podeFaturar, System.Guid pkOrganization, long sqlUsername, object userState) {
            // The callback is created on the first async call and then reused.
            if ((this.AtualizarInformacaoFinanceiraEpisodioOperationCompleted == null)) {
                this.AtualizarInformacaoFinanceiraEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarInformacaoFinanceiraEpisodioOperationCompleted);
            }
            // The argument order here must stay identical to the blocking overload's array,
            // because the base class maps values to SOAP parameters by position.
            this.InvokeAsync("AtualizarInformacaoFinanceiraEpisodio", new object[] {
                        pkEpisodio,
                        regras,
                        podeFaturar,
                        pkOrganization,
                        sqlUsername}, this.AtualizarInformacaoFinanceiraEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler on AtualizarInformacaoFinanceiraEpisodioCompleted, the outcome is
        /// dropped.
        /// </summary>
        private void OnAtualizarInformacaoFinanceiraEpisodioOperationCompleted(object arg) {
            if ((this.AtualizarInformacaoFinanceiraEpisodioCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event. Error and Cancelled are passed through as they are, so a
                // handler learns of failure only by inspecting them.
                this.AtualizarInformacaoFinanceiraEpisodioCompleted(this, new AtualizarInformacaoFinanceiraEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarRelatorioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioCirurgico AtualizarRelatorioCirurgico(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Sends the report object together with the episode and user keys. The
            // RelatorioCirurgico returned is a new instance deserialized from the response, so
            // anything the service changed is visible only on that result and not on the relatorio
            // passed in.
            object[] results = this.Invoke("AtualizarRelatorioCirurgico", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser});
            // Casting to a reference type lets a null first element pass through as a null report
            // instead of throwing.
            return ((RelatorioCirurgico)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Null userState overload; the handler cannot identify this call by its state object.
            this.AtualizarRelatorioCirurgicoAsync(relatorio, pkEpisodio, pkAppUser, null);
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser, object userState) {
            // Builds the completion delegate once per proxy instance.
            if ((this.AtualizarRelatorioCirurgicoOperationCompleted == null)) {
                this.AtualizarRelatorioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarRelatorioCirurgicoOperationCompleted);
            }
            // Starts the request in the background; the callback stored above runs once it
            // completes, fails or is cancelled.
            this.InvokeAsync("AtualizarRelatorioCirurgico", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser}, this.AtualizarRelatorioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns silently when nobody subscribes to AtualizarRelatorioCirurgicoCompleted.
        /// </summary>
        private void OnAtualizarRelatorioCirurgicoOperationCompleted(object arg) {
            if ((this.AtualizarRelatorioCirurgicoCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array to the typed args class together with error,
                // cancellation and userState.
                this.AtualizarRelatorioCirurgicoCompleted(this, new AtualizarRelatorioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AtualizarRelatorioCirurgicoDocumentoEmit" +
            "ido", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioCirurgico AtualizarRelatorioCirurgicoDocumentoEmitido(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Has the same argument shape and return type as AtualizarRelatorioCirurgico. On the
            // wire, the two differ only in the operation name and SOAP action, so passing the
            // wrong name string here would silently call the other operation.
            object[] results = this.Invoke("AtualizarRelatorioCirurgicoDocumentoEmitido", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser});
            // A null return element yields a null report rather than an exception.
            return ((RelatorioCirurgico)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoDocumentoEmitidoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser) {
            // Forwards with a null userState.
            this.AtualizarRelatorioCirurgicoDocumentoEmitidoAsync(relatorio, pkEpisodio, pkAppUser, null);
        }
        
        /// <remarks/>
        public void AtualizarRelatorioCirurgicoDocumentoEmitidoAsync(RelatorioCirurgico relatorio, System.Guid pkEpisodio, long pkAppUser, object userState) {
            // Creates the completion delegate on first use, then reuses it.
            if ((this.AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted == null)) {
                this.AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted);
            }
            // Keep the operation name identical to the blocking method's string; the base class
            // uses it to look up the matching SOAP metadata.
            this.InvokeAsync("AtualizarRelatorioCirurgicoDocumentoEmitido", new object[] {
                        relatorio,
                        pkEpisodio,
                        pkAppUser}, this.AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when AtualizarRelatorioCirurgicoDocumentoEmitidoCompleted has no handler.
        /// </summary>
        private void OnAtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted(object arg) {
            if ((this.AtualizarRelatorioCirurgicoDocumentoEmitidoCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with the response array and status fields.
                this.AtualizarRelatorioCirurgicoDocumentoEmitidoCompleted(this, new AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CalculaNumCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalculaNumCirurgia(int pkOrganizacao, System.DateTime dataCirurgia) {
            // dataCirurgia is written as an xsd:dateTime by the XML serializer, so its
            // DateTimeKind affects the text sent. For example, a Local value carries the machine's
            // offset, a Utc value ends in Z, and an Unspecified value carries no zone.
            object[] results = this.Invoke("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia});
            // The response's single value is unboxed directly to int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaNumCirurgiaAsync(int pkOrganizacao, System.DateTime dataCirurgia) {
            // Forwards with a null userState.
            this.CalculaNumCirurgiaAsync(pkOrganizacao, dataCirurgia, null);
        }
        
        /// <remarks/>
        public void CalculaNumCirurgiaAsync(int pkOrganizacao, System.DateTime dataCirurgia, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.CalculaNumCirurgiaOperationCompleted == null)) {
                this.CalculaNumCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaNumCirurgiaOperationCompleted);
            }
            // Sends pkOrganizacao then dataCirurgia; swapping them would not compile-fail, since
            // the array is object-typed, so the order must be kept by hand.
            this.InvokeAsync("CalculaNumCirurgia", new object[] {
                        pkOrganizacao,
                        dataCirurgia}, this.CalculaNumCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips event raising when CalculaNumCirurgiaCompleted has no subscriber.
        /// </summary>
        private void OnCalculaNumCirurgiaOperationCompleted(object arg) {
            if ((this.CalculaNumCirurgiaCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event. The computed number stays inside Results, and Error is
                // set instead if the request failed.
                this.CalculaNumCirurgiaCompleted(this, new CalculaNumCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CancelSurgeryEpisode", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelSurgeryEpisode(System.Guid pkEpisode, SurgeryEpisodeCancellationMotive motive, long pkAppUser) {
            // The motive object is serialized as a nested element of its own type between the
            // episode key and the user key.
            object[] results = this.Invoke("CancelSurgeryEpisode", new object[] {
                        pkEpisode,
                        motive,
                        pkAppUser});
            // Unboxes the single bool result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CancelSurgeryEpisodeAsync(System.Guid pkEpisode, SurgeryEpisodeCancellationMotive motive, long pkAppUser) {
            // Forwards with a null userState.
            this.CancelSurgeryEpisodeAsync(pkEpisode, motive, pkAppUser, null);
        }
        
        /// <remarks/>
        public void CancelSurgeryEpisodeAsync(System.Guid pkEpisode, SurgeryEpisodeCancellationMotive motive, long pkAppUser, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.CancelSurgeryEpisodeOperationCompleted == null)) {
                this.CancelSurgeryEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSurgeryEpisodeOperationCompleted);
            }
            // The argument order must match the blocking CancelSurgeryEpisode: pkEpisode, motive,
            // pkAppUser.
            this.InvokeAsync("CancelSurgeryEpisode", new object[] {
                        pkEpisode,
                        motive,
                        pkAppUser}, this.CancelSurgeryEpisodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores completion when CancelSurgeryEpisodeCompleted has no handler.
        /// </summary>
        private void OnCancelSurgeryEpisodeOperationCompleted(object arg) {
            if ((this.CancelSurgeryEpisodeCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event carrying results, error, cancellation and userState.
                this.CancelSurgeryEpisodeCompleted(this, new CancelSurgeryEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CanEditSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanEditSurgeryRequest(System.Guid pkEpisodio) {
            // This operation sends a single-argument request; the array still has to be an object
            // array because Invoke takes parameters positionally.
            object[] results = this.Invoke("CanEditSurgeryRequest", new object[] {
                        pkEpisodio});
            // Unboxes the bool answer from the first response slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CanEditSurgeryRequestAsync(System.Guid pkEpisodio) {
            // Forwards with a null userState.
            this.CanEditSurgeryRequestAsync(pkEpisodio, null);
        }
        
        /// <remarks/>
        public void CanEditSurgeryRequestAsync(System.Guid pkEpisodio, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.CanEditSurgeryRequestOperationCompleted == null)) {
                this.CanEditSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanEditSurgeryRequestOperationCompleted);
            }
            // Starts the one-argument request in the background.
            this.InvokeAsync("CanEditSurgeryRequest", new object[] {
                        pkEpisodio}, this.CanEditSurgeryRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to CanEditSurgeryRequestCompleted, the answer is lost.
        /// </summary>
        private void OnCanEditSurgeryRequestOperationCompleted(object arg) {
            if ((this.CanEditSurgeryRequestCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event; callers read the boolean through it only after checking
                // Error.
                this.CanEditSurgeryRequestCompleted(this, new CanEditSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CriarCirurgiaUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CriarCirurgiaUtente(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // PkEpisodio is capitalized, unlike pkEpisodio elsewhere. Because parameter names
            // become element names in the wrapped request, this casing must match what the service
            // expects.
            object[] results = this.Invoke("CriarCirurgiaUtente", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo});
            // Unboxes the single bool result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // Forwards with a null userState.
            this.CriarCirurgiaUtenteAsync(PkEpisodio, idOrganizacao, sqlUsername, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.CriarCirurgiaUtenteOperationCompleted == null)) {
                this.CriarCirurgiaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarCirurgiaUtenteOperationCompleted);
            }
            // The four values go in the same order as in the blocking CriarCirurgiaUtente.
            this.InvokeAsync("CriarCirurgiaUtente", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo}, this.CriarCirurgiaUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when CriarCirurgiaUtenteCompleted has no handler.
        /// </summary>
        private void OnCriarCirurgiaUtenteOperationCompleted(object arg) {
            if ((this.CriarCirurgiaUtenteCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the response array and status fields.
                this.CriarCirurgiaUtenteCompleted(this, new CriarCirurgiaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CriarCirurgiaUtenteIgnoraDadosProposta" +
            "", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CriarCirurgiaUtenteIgnoraDadosProposta(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // Takes exactly the same parameters as CriarCirurgiaUtente. Only the operation name
            // and SOAP action distinguish the two requests, so the name string decides which
            // server behaviour runs.
            object[] results = this.Invoke("CriarCirurgiaUtenteIgnoraDadosProposta", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo});
            // Unboxes the single bool result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteIgnoraDadosPropostaAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo) {
            // Forwards with a null userState.
            this.CriarCirurgiaUtenteIgnoraDadosPropostaAsync(PkEpisodio, idOrganizacao, sqlUsername, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void CriarCirurgiaUtenteIgnoraDadosPropostaAsync(System.Guid PkEpisodio, int idOrganizacao, long sqlUsername, DefinitionContextInfo definitionContextInfo, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted == null)) {
                this.CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted);
            }
            // The operation name here must match the blocking method's name exactly.
            this.InvokeAsync("CriarCirurgiaUtenteIgnoraDadosProposta", new object[] {
                        PkEpisodio,
                        idOrganizacao,
                        sqlUsername,
                        definitionContextInfo}, this.CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing without a CriarCirurgiaUtenteIgnoraDadosPropostaCompleted subscriber.
        /// </summary>
        private void OnCriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted(object arg) {
            if ((this.CriarCirurgiaUtenteIgnoraDadosPropostaCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event.
                this.CriarCirurgiaUtenteIgnoraDadosPropostaCompleted(this, new CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/CriarEpisodioCirurgico", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CriarEpisodioCirurgico(System.Guid pkUtente, int pkOrganizacao, System.Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo) {
            // Six arguments are sent positionally, mixing Guid, int and long keys, so each must
            // stay in its declared slot; a misplaced key in this object array is only caught by
            // the service.
            object[] results = this.Invoke("CriarEpisodioCirurgico", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador,
                        regraFaturacao,
                        definitionContextInfo});
            // The return element is marked nillable by the attribute above, so a nil response
            // becomes a Guid? without a value instead of an exception. Callers must check HasValue
            // before using the Guid.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <remarks/>
        public void CriarEpisodioCirurgicoAsync(System.Guid pkUtente, int pkOrganizacao, System.Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo) {
            // Forwards with a null userState.
            this.CriarEpisodioCirurgicoAsync(pkUtente, pkOrganizacao, pkUnidadeOrganica, pkUtilizador, regraFaturacao, definitionContextInfo, null);
        }
        
        /// <remarks/>
        public void CriarEpisodioCirurgicoAsync(System.Guid pkUtente, int pkOrganizacao, System.Guid pkUnidadeOrganica, long pkUtilizador, PlanoSaude regraFaturacao, DefinitionContextInfo definitionContextInfo, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.CriarEpisodioCirurgicoOperationCompleted == null)) {
                this.CriarEpisodioCirurgicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarEpisodioCirurgicoOperationCompleted);
            }
            // Sends the same six values in the same order as the blocking CriarEpisodioCirurgico.
            this.InvokeAsync("CriarEpisodioCirurgico", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador,
                        regraFaturacao,
                        definitionContextInfo}, this.CriarEpisodioCirurgicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when CriarEpisodioCirurgicoCompleted has no handler.
        /// </summary>
        private void OnCriarEpisodioCirurgicoOperationCompleted(object arg) {
            if ((this.CriarEpisodioCirurgicoCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event; the possibly null Guid result travels inside Results.
                this.CriarEpisodioCirurgicoCompleted(this, new CriarEpisodioCirurgicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DeleteSurgeryTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSurgeryTeamMember(System.Guid pkTeamMember) {
            // The single key identifies the team member to remove.
            object[] results = this.Invoke("DeleteSurgeryTeamMember", new object[] {
                        pkTeamMember});
            // Unboxes the bool result from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSurgeryTeamMemberAsync(System.Guid pkTeamMember) {
            // Forwards with a null userState.
            this.DeleteSurgeryTeamMemberAsync(pkTeamMember, null);
        }
        
        /// <remarks/>
        public void DeleteSurgeryTeamMemberAsync(System.Guid pkTeamMember, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.DeleteSurgeryTeamMemberOperationCompleted == null)) {
                this.DeleteSurgeryTeamMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSurgeryTeamMemberOperationCompleted);
            }
            // Starts the one-argument request asynchronously.
            this.InvokeAsync("DeleteSurgeryTeamMember", new object[] {
                        pkTeamMember}, this.DeleteSurgeryTeamMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when DeleteSurgeryTeamMemberCompleted has no handler.
        /// </summary>
        private void OnDeleteSurgeryTeamMemberOperationCompleted(object arg) {
            if ((this.DeleteSurgeryTeamMemberCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event.
                this.DeleteSurgeryTeamMemberCompleted(this, new DeleteSurgeryTeamMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DesmarcaCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesmarcaCirurgia(System.Guid pkMarcacao, long utilizadorIns) {
            // Void operation: the response carries no return value, so nothing is read from the
            // array Invoke returns. Faults still throw here, so success is known only from the
            // absence of an exception.
            this.Invoke("DesmarcaCirurgia", new object[] {
                        pkMarcacao,
                        utilizadorIns});
        }
        
        /// <remarks/>
        public void DesmarcaCirurgiaAsync(System.Guid pkMarcacao, long utilizadorIns) {
            // Forwards with a null userState.
            this.DesmarcaCirurgiaAsync(pkMarcacao, utilizadorIns, null);
        }
        
        /// <remarks/>
        public void DesmarcaCirurgiaAsync(System.Guid pkMarcacao, long utilizadorIns, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.DesmarcaCirurgiaOperationCompleted == null)) {
                this.DesmarcaCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesmarcaCirurgiaOperationCompleted);
            }
            // Starts the void request in the background; completion reports only error,
            // cancellation and userState.
            this.InvokeAsync("DesmarcaCirurgia", new object[] {
                        pkMarcacao,
                        utilizadorIns}, this.DesmarcaCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when DesmarcaCirurgiaCompleted has no subscriber.
        /// </summary>
        private void OnDesmarcaCirurgiaOperationCompleted(object arg) {
            if ((this.DesmarcaCirurgiaCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry, and
                // invokeArgs.Results is not passed on.
                this.DesmarcaCirurgiaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveActosPrestadoresCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosCirurgiaResponse DevolveActosPrestadoresCirurgia(System.Guid PkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // utilizador_ins is a string here, while other operations identify the user with a
            // long such as pkAppUser or sqlUsername. btgDetail is serialized as a nested element
            // of its own type.
            object[] results = this.Invoke("DevolveActosPrestadoresCirurgia", new object[] {
                        PkEpisodio,
                        utilizador_ins,
                        btgDetail});
            // A null first element yields a null response object rather than an exception.
            return ((DSActosCirurgiaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveActosPrestadoresCirurgiaAsync(System.Guid PkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState.
            this.DevolveActosPrestadoresCirurgiaAsync(PkEpisodio, utilizador_ins, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveActosPrestadoresCirurgiaAsync(System.Guid PkEpisodio, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.DevolveActosPrestadoresCirurgiaOperationCompleted == null)) {
                this.DevolveActosPrestadoresCirurgiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveActosPrestadoresCirurgiaOperationCompleted);
            }
            // Argument order must match the blocking DevolveActosPrestadoresCirurgia: episode key,
            // user string, btgDetail.
            this.InvokeAsync("DevolveActosPrestadoresCirurgia", new object[] {
                        PkEpisodio,
                        utilizador_ins,
                        btgDetail}, this.DevolveActosPrestadoresCirurgiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores completion without a DevolveActosPrestadoresCirurgiaCompleted handler.
        /// </summary>
        private void OnDevolveActosPrestadoresCirurgiaOperationCompleted(object arg) {
            if ((this.DevolveActosPrestadoresCirurgiaCompleted != null)) {
                // Recovers the base-class completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event carrying the response array and status fields.
                this.DevolveActosPrestadoresCirurgiaCompleted(this, new DevolveActosPrestadoresCirurgiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/DevolveCirurgiasUtente", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCirurgia DevolveCirurgiasUtente(System.Guid PkEpisodio, System.Guid PkUtente, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, DefinitionContextInfo definitionContextInfo) {
            // Sends both an episode key and a patient key, followed by the user string, btgDetail
            // and definitionContextInfo, in exactly this positional order.
            object[] results = this.Invoke("DevolveCirurgiasUtente", new object[] {
                        PkEpisodio,
                        PkUtente,
                        utilizador_ins,
                        btgDetail,
                        definitionContextInfo});
            // The returned DSCirurgia is a freshly deserialized object; a null first element
            // passes through as null.
            return ((DSCirurgia)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveCirurgiasUtenteAsync(System.Guid PkEpisodio, System.Guid PkUtente, string utilizador_ins, BreakTheGlassAccessDetail btgDetail, DefinitionContextInfo definitionContextInfo) {
            // Forwards to the userState overload with null, so handlers of this operation get no
            // state object to tell calls apart.
            this.DevolveCirurgiasUtenteAsync(PkEpisodio, PkUtente, utilizador_ins, btgDetail, definitionContextInfo, null);
        }
    }
}
