/*
 * Client-side proxy for a SOAP service: each remote operation appears as a blocking method, a pair
 * of Async overloads and a private completion callback. The blocking method hands its arguments,
 * in parameter order, to the base class's Invoke, which serializes them and waits for the reply.
 * Operations with a return value cast the first element of the reply back to the declared type.
 * The Async overloads start the same call through InvokeAsync and return at once. Each operation's
 * cached SendOrPostCallback field routes the outcome to its private handler, which raises the
 * matching Completed event, so handlers must be attached before the call starts.
 */
namespace GarvaTec.LegacyServices.ActovalraLiosService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using Microsoft.Web.Services3;
    
    
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Wrapped literal style puts one element named after the operation in the request
        /// namespace, with one child element per parameter named after that parameter; renaming ds,
        /// Num_requisicao or sqlUsername here therefore changes the XML the server receives, even
        /// though callers would still compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarRequisicoesActovalraLiosUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarRequisicoesActovalraLiosUtente(DSActovalraLiosUtente ds, long Num_requisicao, string sqlUsername) {
            // Invoke blocks until the response arrives and finds this operation's metadata by the
            // method name string, so the string must stay equal to the method's own name. The
            // array must follow the parameter order. A SOAP fault or transport failure comes out
            // of this call as an exception, and because the operation returns nothing, the result
            // array is ignored.
            this.Invoke("ActualizarRequisicoesActovalraLiosUtente", new object[] {
                        ds,
                        Num_requisicao,
                        sqlUsername});
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event's UserState is null and several calls
        /// started through this overload cannot be told apart by that value.
        /// </summary>
        public void ActualizarRequisicoesActovalraLiosUtenteAsync(DSActovalraLiosUtente ds, long Num_requisicao, string sqlUsername) {
            this.ActualizarRequisicoesActovalraLiosUtenteAsync(ds, Num_requisicao, sqlUsername, null);
        }
        
        /// <summary>
        /// Supplying a distinct userState per call, such as "first" and "second" for two
        /// overlapping updates, lets the Completed handler see which call each event belongs to,
        /// because the same object comes back in AsyncCompletedEventArgs.UserState.
        /// </summary>
        public void ActualizarRequisicoesActovalraLiosUtenteAsync(DSActovalraLiosUtente ds, long Num_requisicao, string sqlUsername, object userState) {
            // The delegate is built once, on the first asynchronous call, and reused for every
            // later call of this operation.
            if ((this.ActualizarRequisicoesActovalraLiosUtenteOperationCompleted == null)) {
                this.ActualizarRequisicoesActovalraLiosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRequisicoesActovalraLiosUtenteOperationCompleted);
            }
            // InvokeAsync returns immediately; the base class later posts the outcome to the
            // callback through the synchronization context current at this moment, so a call
            // started on a UI thread completes on that thread, while one started without a context
            // completes on a pool thread.
            this.InvokeAsync("ActualizarRequisicoesActovalraLiosUtente", new object[] {
                        ds,
                        Num_requisicao,
                        sqlUsername}, this.ActualizarRequisicoesActovalraLiosUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome posted by InvokeAsync; without a subscriber to
        /// ActualizarRequisicoesActovalraLiosUtenteCompleted the outcome, including any error, is
        /// dropped without notice.
        /// </summary>
        private void OnActualizarRequisicoesActovalraLiosUtenteOperationCompleted(object arg) {
            if ((this.ActualizarRequisicoesActovalraLiosUtenteCompleted != null)) {
                // The cast holds because the base class posts an InvokeCompletedEventArgs for
                // every asynchronous call it completes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed asynchronous call does not throw; subscribers must inspect Error and
                // Cancelled, since only those and UserState are forwarded and the void operation's
                // result array is discarded.
                this.ActualizarRequisicoesActovalraLiosUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven positional parameters, five of them Guid; swapping two Guid arguments, for example
        /// PkUtente and PkPessoa, still compiles but sends each value under the other's element
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AdicionaAtoAtravesTarefa", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AdicionaAtoAtravesTarefa(System.Guid PkActoClinico, System.Guid PkUtente, System.Guid PkOrganizacao, System.Guid PkPessoa, string SqlUsername, System.Guid PkContacto, bool ReferenciadoSNS) {
            // SqlUsername sits fifth and ReferenciadoSNS last in this array; the order must mirror
            // the signature or Invoke pairs values with the wrong elements.
            this.Invoke("AdicionaAtoAtravesTarefa", new object[] {
                        PkActoClinico,
                        PkUtente,
                        PkOrganizacao,
                        PkPessoa,
                        SqlUsername,
                        PkContacto,
                        ReferenciadoSNS});
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void AdicionaAtoAtravesTarefaAsync(System.Guid PkActoClinico, System.Guid PkUtente, System.Guid PkOrganizacao, System.Guid PkPessoa, string SqlUsername, System.Guid PkContacto, bool ReferenciadoSNS) {
            this.AdicionaAtoAtravesTarefaAsync(PkActoClinico, PkUtente, PkOrganizacao, PkPessoa, SqlUsername, PkContacto, ReferenciadoSNS, null);
        }
        
        /// <summary>
        /// Shares the usual pattern: the cached AdicionaAtoAtravesTarefaOperationCompleted delegate
        /// is created on first use, then the call is started without waiting.
        /// </summary>
        public void AdicionaAtoAtravesTarefaAsync(System.Guid PkActoClinico, System.Guid PkUtente, System.Guid PkOrganizacao, System.Guid PkPessoa, string SqlUsername, System.Guid PkContacto, bool ReferenciadoSNS, object userState) {
            if ((this.AdicionaAtoAtravesTarefaOperationCompleted == null)) {
                this.AdicionaAtoAtravesTarefaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionaAtoAtravesTarefaOperationCompleted);
            }
            // The array repeats the synchronous call's seven values in the same order, so both
            // paths produce the same request body.
            this.InvokeAsync("AdicionaAtoAtravesTarefa", new object[] {
                        PkActoClinico,
                        PkUtente,
                        PkOrganizacao,
                        PkPessoa,
                        SqlUsername,
                        PkContacto,
                        ReferenciadoSNS}, this.AdicionaAtoAtravesTarefaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only Error, Cancelled and UserState, because AdicionaAtoAtravesTarefa returns
        /// nothing.
        /// </summary>
        private void OnAdicionaAtoAtravesTarefaOperationCompleted(object arg) {
            if ((this.AdicionaAtoAtravesTarefaCompleted != null)) {
                // The cast relies on the base class always passing InvokeCompletedEventArgs to
                // callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionaAtoAtravesTarefaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes an enum, three Guid values and a User object; the enum and the User object are
        /// written by XmlSerializer as child elements of the wrapper, so their serialized shape is
        /// part of this request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/RegistarAtoAssociadoFechoConsulta", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegistarAtoAssociadoFechoConsulta(PatientContactType tipoContacto, System.Guid pkUtente, System.Guid pkContacto, System.Guid pkMarcacao, User userInformation) {
            // Blocks until the server answers; as with the other void operations, the returned
            // array is not read and failures appear as exceptions from Invoke.
            this.Invoke("RegistarAtoAssociadoFechoConsulta", new object[] {
                        tipoContacto,
                        pkUtente,
                        pkContacto,
                        pkMarcacao,
                        userInformation});
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void RegistarAtoAssociadoFechoConsultaAsync(PatientContactType tipoContacto, System.Guid pkUtente, System.Guid pkContacto, System.Guid pkMarcacao, User userInformation) {
            this.RegistarAtoAssociadoFechoConsultaAsync(tipoContacto, pkUtente, pkContacto, pkMarcacao, userInformation, null);
        }
        
        /// <summary>
        /// Creates the completion delegate lazily and then starts the call; the method returns
        /// before the server has answered.
        /// </summary>
        public void RegistarAtoAssociadoFechoConsultaAsync(PatientContactType tipoContacto, System.Guid pkUtente, System.Guid pkContacto, System.Guid pkMarcacao, User userInformation, object userState) {
            if ((this.RegistarAtoAssociadoFechoConsultaOperationCompleted == null)) {
                this.RegistarAtoAssociadoFechoConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarAtoAssociadoFechoConsultaOperationCompleted);
            }
            // The five values are passed in signature order, matching the synchronous path.
            this.InvokeAsync("RegistarAtoAssociadoFechoConsulta", new object[] {
                        tipoContacto,
                        pkUtente,
                        pkContacto,
                        pkMarcacao,
                        userInformation}, this.RegistarAtoAssociadoFechoConsultaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegistarAtoAssociadoFechoConsultaCompleted only when a handler is attached.
        /// </summary>
        private void OnRegistarAtoAssociadoFechoConsultaOperationCompleted(object arg) {
            if ((this.RegistarAtoAssociadoFechoConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation reach the handler as properties rather than as a thrown
                // exception.
                this.RegistarAtoAssociadoFechoConsultaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This sends the same DSActovalraLiosUtente type as
        /// ActualizarRequisicoesActovalraLiosUtente, but alongside PkUtente instead of a request
        /// number and user name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSActovalraLiosUtenteActos", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSActovalraLiosUtenteActos(DSActovalraLiosUtente ds, System.Guid PkUtente) {
            // The typed DataSet writes itself as schema plus diffgram, so row states and original
            // values travel with it. What the server receives depends on the pending changes in ds
            // at the moment of this call.
            this.Invoke("ActualizarDSActovalraLiosUtenteActos", new object[] {
                        ds,
                        PkUtente});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSActovalraLiosUtenteActosAsync(DSActovalraLiosUtente ds, System.Guid PkUtente) {
            this.ActualizarDSActovalraLiosUtenteActosAsync(ds, PkUtente, null);
        }
        
        /// <summary>
        /// Same deferred pattern as the other operations; the delegate stored in
        /// ActualizarDSActovalraLiosUtenteActosOperationCompleted is created only once.
        /// </summary>
        public void ActualizarDSActovalraLiosUtenteActosAsync(DSActovalraLiosUtente ds, System.Guid PkUtente, object userState) {
            if ((this.ActualizarDSActovalraLiosUtenteActosOperationCompleted == null)) {
                this.ActualizarDSActovalraLiosUtenteActosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActovalraLiosUtenteActosOperationCompleted);
            }
            // Two values, ds then PkUtente, in the order of the synchronous call.
            this.InvokeAsync("ActualizarDSActovalraLiosUtenteActos", new object[] {
                        ds,
                        PkUtente}, this.ActualizarDSActovalraLiosUtenteActosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation: the handler gets an AsyncCompletedEventArgs with no result.
        /// </summary>
        private void OnActualizarDSActovalraLiosUtenteActosOperationCompleted(object arg) {
            if ((this.ActualizarDSActovalraLiosUtenteActosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When nothing is subscribed, this branch is skipped and the completion leaves no
                // trace.
                this.ActualizarDSActovalraLiosUtenteActosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single typed DataSet and returns nothing, so the only feedback is success or an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSAnalisesDumaRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSAnalisesDumaRequisicao(DSAnalisesDumaRequisicao ds) {
            // The one-element array still follows the wrapped style: ds becomes the single child
            // element of the request wrapper.
            this.Invoke("ActualizarDSAnalisesDumaRequisicao", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ActualizarDSAnalisesDumaRequisicaoAsync(DSAnalisesDumaRequisicao ds) {
            this.ActualizarDSAnalisesDumaRequisicaoAsync(ds, null);
        }
        
        /// <summary>
        /// Starts the call and returns; results arrive through
        /// ActualizarDSAnalisesDumaRequisicaoCompleted.
        /// </summary>
        public void ActualizarDSAnalisesDumaRequisicaoAsync(DSAnalisesDumaRequisicao ds, object userState) {
            if ((this.ActualizarDSAnalisesDumaRequisicaoOperationCompleted == null)) {
                this.ActualizarDSAnalisesDumaRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAnalisesDumaRequisicaoOperationCompleted);
            }
            // The callback passed here is the cached delegate, so all pending calls of this
            // operation share one handler.
            this.InvokeAsync("ActualizarDSAnalisesDumaRequisicao", new object[] {
                        ds}, this.ActualizarDSAnalisesDumaRequisicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome on the context captured when the call started.
        /// </summary>
        private void OnActualizarDSAnalisesDumaRequisicaoOperationCompleted(object arg) {
            if ((this.ActualizarDSAnalisesDumaRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded; there is no result to pass
                // on.
                this.ActualizarDSAnalisesDumaRequisicaoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same typed DataSet type that ActualizarRequisicoesActovalraLiosUtente and
        /// ActualizarDSActovalraLiosUtenteActos accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetActoClinicoUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActovalraLiosUtente GetActoClinicoUtente(System.Guid PkActoClinicoUtente) {
            // For an operation with a return value and no out parameters, the result array holds
            // exactly one element, the deserialized return value.
            object[] results = this.Invoke("GetActoClinicoUtente", new object[] {
                        PkActoClinicoUtente});
            // The cast yields null if the response carried no value, so callers should be ready
            // for a null DataSet.
            return ((DSActovalraLiosUtente)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetActoClinicoUtenteAsync(System.Guid PkActoClinicoUtente) {
            this.GetActoClinicoUtenteAsync(PkActoClinicoUtente, null);
        }
        
        /// <summary>
        /// The result does not come back from this method; it is read later from
        /// GetActoClinicoUtenteCompletedEventArgs.
        /// </summary>
        public void GetActoClinicoUtenteAsync(System.Guid PkActoClinicoUtente, object userState) {
            if ((this.GetActoClinicoUtenteOperationCompleted == null)) {
                this.GetActoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActoClinicoUtenteOperationCompleted);
            }
            // Sends the single key in the same position as the synchronous call.
            this.InvokeAsync("GetActoClinicoUtente", new object[] {
                        PkActoClinicoUtente}, this.GetActoClinicoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler must carry the result array to subscribers.
        /// </summary>
        private void OnGetActoClinicoUtenteOperationCompleted(object arg) {
            if ((this.GetActoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes invokeArgs.Results into GetActoClinicoUtenteCompletedEventArgs, so the
                // deserialized DataSet is available to the handler together with Error, Cancelled
                // and UserState.
                this.GetActoClinicoUtenteCompleted(this, new GetActoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns DSActosEDefinicoes, the typed DataSet accepted by most of the update operations
        /// that follow.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetDefinicoesResultadosActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEDefinicoes GetDefinicoesResultadosActoClinico(System.Guid PkActoClinico) {
            // One key in, one result element out.
            object[] results = this.Invoke("GetDefinicoesResultadosActoClinico", new object[] {
                        PkActoClinico});
            // Element 0 is the return value; a missing value in the response becomes null here.
            return ((DSActosEDefinicoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetDefinicoesResultadosActoClinicoAsync(System.Guid PkActoClinico) {
            this.GetDefinicoesResultadosActoClinicoAsync(PkActoClinico, null);
        }
        
        /// <summary>
        /// Lazily creates the callback delegate, then starts the request without blocking.
        /// </summary>
        public void GetDefinicoesResultadosActoClinicoAsync(System.Guid PkActoClinico, object userState) {
            if ((this.GetDefinicoesResultadosActoClinicoOperationCompleted == null)) {
                this.GetDefinicoesResultadosActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefinicoesResultadosActoClinicoOperationCompleted);
            }
            // The key is the only element, as in the blocking call.
            this.InvokeAsync("GetDefinicoesResultadosActoClinico", new object[] {
                        PkActoClinico}, this.GetDefinicoesResultadosActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result-bearing arguments only when
        /// GetDefinicoesResultadosActoClinicoCompleted has subscribers.
        /// </summary>
        private void OnGetDefinicoesResultadosActoClinicoOperationCompleted(object arg) {
            if ((this.GetDefinicoesResultadosActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travel inside GetDefinicoesResultadosActoClinicoCompletedEventArgs
                // rather than the plain AsyncCompletedEventArgs used by the void operations.
                this.GetDefinicoesResultadosActoClinicoCompleted(this, new GetDefinicoesResultadosActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a typed DataSet together with an untyped DataSet in dslog; an untyped DataSet
        /// writes its own schema inline, so whatever tables and columns dslog holds are sent as
        /// they stand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSDefinicoesDumActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDefinicoesDumActoClinico(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            // Order is ds then dslog; both are serialized as diffgrams, so only their current
            // pending changes and row states describe the update.
            this.Invoke("ActualizarDSDefinicoesDumActoClinico", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarDSDefinicoesDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            this.ActualizarDSDefinicoesDumActoClinicoAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Same deferred pattern; completion arrives through
        /// ActualizarDSDefinicoesDumActoClinicoCompleted.
        /// </summary>
        public void ActualizarDSDefinicoesDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSDefinicoesDumActoClinicoOperationCompleted == null)) {
                this.ActualizarDSDefinicoesDumActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDefinicoesDumActoClinicoOperationCompleted);
            }
            // The two DataSets are passed in the same order as the synchronous call.
            this.InvokeAsync("ActualizarDSDefinicoesDumActoClinico", new object[] {
                        ds,
                        dslog}, this.ActualizarDSDefinicoesDumActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// No return value, so only status fields are forwarded.
        /// </summary>
        private void OnActualizarDSDefinicoesDumActoClinicoOperationCompleted(object arg) {
            if ((this.ActualizarDSDefinicoesDumActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A server fault shows up here as a non-null Error instead of an exception.
                this.ActualizarDSDefinicoesDumActoClinicoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DSActosEDefinicoes and returns one; the returned object is a new instance built
        /// from the response, so changes the server makes are visible only in the return value, not
        /// in the ds the caller passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarClinicalProcedureScheduleSpecialtyLink", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSActosEDefinicoes ActualizarClinicalProcedureScheduleSpecialtyLink(DSActosEDefinicoes ds) {
            // One argument in, one result element out.
            object[] results = this.Invoke("ActualizarClinicalProcedureScheduleSpecialtyLink", new object[] {
                        ds});
            // A response with no value gives null, which would leave the caller with nothing to
            // replace its local copy.
            return ((DSActosEDefinicoes)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ActualizarClinicalProcedureScheduleSpecialtyLinkAsync(DSActosEDefinicoes ds) {
            this.ActualizarClinicalProcedureScheduleSpecialtyLinkAsync(ds, null);
        }
        
        /// <summary>
        /// Delegate created on first use and reused afterwards.
        /// </summary>
        public void ActualizarClinicalProcedureScheduleSpecialtyLinkAsync(DSActosEDefinicoes ds, object userState) {
            if ((this.ActualizarClinicalProcedureScheduleSpecialtyLinkOperationCompleted == null)) {
                this.ActualizarClinicalProcedureScheduleSpecialtyLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarClinicalProcedureScheduleSpecialtyLinkOperationCompleted);
            }
            // The single DataSet argument is sent as in the blocking path.
            this.InvokeAsync("ActualizarClinicalProcedureScheduleSpecialtyLink", new object[] {
                        ds}, this.ActualizarClinicalProcedureScheduleSpecialtyLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// This operation returns data, so the handler passes the result array on.
        /// </summary>
        private void OnActualizarClinicalProcedureScheduleSpecialtyLinkOperationCompleted(object arg) {
            if ((this.ActualizarClinicalProcedureScheduleSpecialtyLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ActualizarClinicalProcedureScheduleSpecialtyLinkCompletedEventArgs wraps Results
                // along with Error, Cancelled and UserState.
                this.ActualizarClinicalProcedureScheduleSpecialtyLinkCompleted(this, new ActualizarClinicalProcedureScheduleSpecialtyLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three parameters: the typed DataSet, the untyped dslog and pkActoApagar; the reply is
        /// deserialized into ClincalProcedureUpdateResult, spelled exactly as that type is named.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClincalProcedureUpdateResult ActualizarDSActoClinico(DSActosEDefinicoes ds, System.Data.DataSet dslog, System.Guid pkActoApagar) {
            // Invoke sends ds, dslog and pkActoApagar in signature order and waits for the result.
            object[] results = this.Invoke("ActualizarDSActoClinico", new object[] {
                        ds,
                        dslog,
                        pkActoApagar});
            // The single result element is cast to ClincalProcedureUpdateResult; a missing value
            // becomes null.
            return ((ClincalProcedureUpdateResult)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarDSActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, System.Guid pkActoApagar) {
            this.ActualizarDSActoClinicoAsync(ds, dslog, pkActoApagar, null);
        }
        
        /// <summary>
        /// The call is started and the method returns; the result object is read later from the
        /// completed event arguments.
        /// </summary>
        public void ActualizarDSActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, System.Guid pkActoApagar, object userState) {
            if ((this.ActualizarDSActoClinicoOperationCompleted == null)) {
                this.ActualizarDSActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActoClinicoOperationCompleted);
            }
            // Same three values in the same order as the synchronous path.
            this.InvokeAsync("ActualizarDSActoClinico", new object[] {
                        ds,
                        dslog,
                        pkActoApagar}, this.ActualizarDSActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Carries the result array onward, since this operation returns data.
        /// </summary>
        private void OnActualizarDSActoClinicoOperationCompleted(object arg) {
            if ((this.ActualizarDSActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in ActualizarDSActoClinicoCompletedEventArgs together with the
                // error, cancellation and user state.
                this.ActualizarDSActoClinicoCompleted(this, new ActualizarDSActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same ds and dslog pair as the other update operations on DSActosEDefinicoes; success is
        /// shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSDependenciasDumActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDependenciasDumActoClinico(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            // The returned array is not used because the operation is void.
            this.Invoke("ActualizarDSDependenciasDumActoClinico", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ActualizarDSDependenciasDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            this.ActualizarDSDependenciasDumActoClinicoAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Lazy delegate creation, then a non-blocking start.
        /// </summary>
        public void ActualizarDSDependenciasDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSDependenciasDumActoClinicoOperationCompleted == null)) {
                this.ActualizarDSDependenciasDumActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDependenciasDumActoClinicoOperationCompleted);
            }
            // ds then dslog, matching the signature.
            this.InvokeAsync("ActualizarDSDependenciasDumActoClinico", new object[] {
                        ds,
                        dslog}, this.ActualizarDSDependenciasDumActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarDSDependenciasDumActoClinicoCompleted if any handler is attached.
        /// </summary>
        private void OnActualizarDSDependenciasDumActoClinicoOperationCompleted(object arg) {
            if ((this.ActualizarDSDependenciasDumActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status is forwarded; there is no result.
                this.ActualizarDSDependenciasDumActoClinicoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another void update taking ds and dslog; both DataSets travel with their row states.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSPrecoDumActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPrecoDumActoClinico(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            // Blocks for the reply and discards the empty result array.
            this.Invoke("ActualizarDSPrecoDumActoClinico", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarDSPrecoDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            this.ActualizarDSPrecoDumActoClinicoAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// The completion delegate is cached in ActualizarDSPrecoDumActoClinicoOperationCompleted
        /// after the first call.
        /// </summary>
        public void ActualizarDSPrecoDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSPrecoDumActoClinicoOperationCompleted == null)) {
                this.ActualizarDSPrecoDumActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPrecoDumActoClinicoOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("ActualizarDSPrecoDumActoClinico", new object[] {
                        ds,
                        dslog}, this.ActualizarDSPrecoDumActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is subscribed.
        /// </summary>
        private void OnActualizarDSPrecoDumActoClinicoOperationCompleted(object arg) {
            if ((this.ActualizarDSPrecoDumActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures appear in Error rather than as an exception.
                this.ActualizarDSPrecoDumActoClinicoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void update with the same ds and dslog pair; its request differs from the sibling
        /// operations only in operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarDSDescontoPrecoDumActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDescontoPrecoDumActoClinico(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            // Arguments are sent positionally; swapping ds and dslog would not compile, since
            // their declared types differ.
            this.Invoke("ActualizarDSDescontoPrecoDumActoClinico", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ActualizarDSDescontoPrecoDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            this.ActualizarDSDescontoPrecoDumActoClinicoAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Creates the delegate once and starts the call without waiting.
        /// </summary>
        public void ActualizarDSDescontoPrecoDumActoClinicoAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSDescontoPrecoDumActoClinicoOperationCompleted == null)) {
                this.ActualizarDSDescontoPrecoDumActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDescontoPrecoDumActoClinicoOperationCompleted);
            }
            // Sends the two DataSets in signature order.
            this.InvokeAsync("ActualizarDSDescontoPrecoDumActoClinico", new object[] {
                        ds,
                        dslog}, this.ActualizarDSDescontoPrecoDumActoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation: only error, cancellation and user state reach subscribers.
        /// </summary>
        private void OnActualizarDSDescontoPrecoDumActoClinicoOperationCompleted(object arg) {
            if ((this.ActualizarDSDescontoPrecoDumActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured when ActualizarDSDescontoPrecoDumActoClinicoAsync
                // was called.
                this.ActualizarDSDescontoPrecoDumActoClinicoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void update taking ds and dslog; as with the others, what is applied depends on the
        /// pending changes in the DataSets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarClassificacaoActoEntidade", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarClassificacaoActoEntidade(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            // Blocks until the server answers; exceptions carry any fault.
            this.Invoke("ActualizarClassificacaoActoEntidade", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarClassificacaoActoEntidadeAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            this.ActualizarClassificacaoActoEntidadeAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Delegate is created lazily and then reused.
        /// </summary>
        public void ActualizarClassificacaoActoEntidadeAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarClassificacaoActoEntidadeOperationCompleted == null)) {
                this.ActualizarClassificacaoActoEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarClassificacaoActoEntidadeOperationCompleted);
            }
            // ds then dslog, as in the blocking call.
            this.InvokeAsync("ActualizarClassificacaoActoEntidade", new object[] {
                        ds,
                        dslog}, this.ActualizarClassificacaoActoEntidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards status only when ActualizarClassificacaoActoEntidadeCompleted has handlers.
        /// </summary>
        private void OnActualizarClassificacaoActoEntidadeOperationCompleted(object arg) {
            if ((this.ActualizarClassificacaoActoEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result array is passed on for this void operation.
                this.ActualizarClassificacaoActoEntidadeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void update with ds and dslog, following the same wrapped request shape as the other
        /// update operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ActualizarPessoasResponsaveisActoEntidade", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarPessoasResponsaveisActoEntidade(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            // Blocks for the reply; the returned array is ignored.
            this.Invoke("ActualizarPessoasResponsaveisActoEntidade", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ActualizarPessoasResponsaveisActoEntidadeAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog) {
            this.ActualizarPessoasResponsaveisActoEntidadeAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Starts the call asynchronously after making sure the completion delegate exists.
        /// </summary>
        public void ActualizarPessoasResponsaveisActoEntidadeAsync(DSActosEDefinicoes ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarPessoasResponsaveisActoEntidadeOperationCompleted == null)) {
                this.ActualizarPessoasResponsaveisActoEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPessoasResponsaveisActoEntidadeOperationCompleted);
            }
            // The completion is routed through
            // ActualizarPessoasResponsaveisActoEntidadeOperationCompleted, which is created just
            // above on the first call.
            this.InvokeAsync("ActualizarPessoasResponsaveisActoEntidade", new object[] {
                        ds,
                        dslog}, this.ActualizarPessoasResponsaveisActoEntidadeOperationCompleted, userState);
        }
    }
}
