/*
 * Client-side proxy methods that call operations of a remote SOAP service over HTTP, with each
 * operation offered as a blocking call and as an event-based asynchronous call. The blocking
 * method packs its arguments into an object array in parameter order and passes it, with the
 * operation name, to the base class's Invoke. It then unboxes positions of the returned array into
 * the return value and any out parameter. Each asynchronous overload creates one
 * SendOrPostCallback per operation on first use, caches it in an instance field and passes it to
 * InvokeAsync along with the caller's userState. When the reply arrives, the matching
 * On...OperationCompleted method rewraps the results, error, cancellation flag and userState into
 * an operation-specific event args object and raises the Completed event if it has subscribers.
 */
#pragma warning disable 1591
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using Microsoft.Web.Services3;

namespace GarvaTec.LegacyServices.ActovalraLiosService {
    public partial class ActovalraLiosServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {

        /// <summary>
        /// Completion callback for the DevolvePlanoSaudeAtoUtente operation. It runs through the
        /// SendOrPostCallback that was given to InvokeAsync, so arg is the InvokeCompletedEventArgs
        /// the base class posts. With no subscriber to the event, the outcome is dropped, including
        /// any error, and nothing reports it.
        /// </summary>
        private void OnDevolvePlanoSaudeAtoUtenteOperationCompleted(object arg) {
            if ((this.DevolvePlanoSaudeAtoUtenteCompleted != null)) {
                // The base class posts an InvokeCompletedEventArgs to this callback. Any other
                // argument type would make this cast throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. When Error is
                // set, the call produced no usable response values, so a handler has to inspect
                // Error before it reads the typed result.
                this.DevolvePlanoSaudeAtoUtenteCompleted(this, new DevolvePlanoSaudeAtoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP metadata read by Invoke. The first argument is sent as the SOAPAction header.
        /// Literal with Wrapped means the parameters travel as child elements of a single element
        /// named after the operation in RequestNamespace, and the reply is unwrapped the same way
        /// from ResponseNamespace. These strings have to match the server's WSDL, or the request is
        /// rejected or the reply fails to deserialise.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolvePlanoSaudeEntidadeAtoUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> DevolvePlanoSaudeEntidadeAtoUtente(System.Guid atoUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> entidade) {
            // Invoke finds this method by the name string through reflection so it can read the
            // attributes above. The string therefore has to stay equal to the C# method name. The
            // array is mapped to the parameters by position, so its order has to follow the
            // parameter list.
            object[] results = this.Invoke("DevolvePlanoSaudeEntidadeAtoUtente", new object[] {
                        atoUtente});
            // Invoke returns the return value at index 0 and the out parameters after it in
            // declaration order, so entidade is index 1. Casting to Nullable<int> turns an xsi:nil
            // element into null instead of throwing. Example: a reply with a nil entidade element
            // leaves entidade null while the Guid result can still hold a value.
            entidade = ((System.Nullable<int>)(results[1]));
            // The return element is marked IsNullable, so a nil reply yields null rather than
            // Guid.Empty. Callers have to test HasValue before they use the Guid.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState. The result arrives only through the
        /// DevolvePlanoSaudeEntidadeAtoUtenteCompleted event, because this method returns nothing.
        /// </summary>
        public void DevolvePlanoSaudeEntidadeAtoUtenteAsync(System.Guid atoUtente) {
            this.DevolvePlanoSaudeEntidadeAtoUtenteAsync(atoUtente, null);
        }
        
        public void DevolvePlanoSaudeEntidadeAtoUtenteAsync(System.Guid atoUtente, object userState) {
            // The callback delegate is created on first use and cached in the field. Later async
            // calls on the same instance reuse that one delegate instead of allocating a new one
            // each time.
            if ((this.DevolvePlanoSaudeEntidadeAtoUtenteOperationCompleted == null)) {
                this.DevolvePlanoSaudeEntidadeAtoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanoSaudeEntidadeAtoUtenteOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The cached
            // callback is posted through the synchronisation context captured when the call
            // starts, so a call started on a UI thread raises its Completed event back on that
            // thread.
            this.InvokeAsync("DevolvePlanoSaudeEntidadeAtoUtente", new object[] {
                        atoUtente}, this.DevolvePlanoSaudeEntidadeAtoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the completion for DevolvePlanoSaudeEntidadeAtoUtente. Results carries the Guid
        /// at index 0 and the entidade value at index 1, the same layout the blocking method reads.
        /// </summary>
        private void OnDevolvePlanoSaudeEntidadeAtoUtenteOperationCompleted(object arg) {
            if ((this.DevolvePlanoSaudeEntidadeAtoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler shared across
                // several proxy instances can tell which proxy finished.
                this.DevolvePlanoSaudeEntidadeAtoUtenteCompleted(this, new DevolvePlanoSaudeEntidadeAtoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal binding as the other operations. Only the action URI and the
        /// operation element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolveDescricaoEntidadeResponsavelRequisicao", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveDescricaoEntidadeResponsavelRequisicao(System.Guid requisicaoAtos) {
            // A single Guid is sent and the reply holds one string element.
            object[] results = this.Invoke("DevolveDescricaoEntidadeResponsavelRequisicao", new object[] {
                        requisicaoAtos});
            // A string element that is nil or absent comes back as null, so callers have to handle
            // a null description.
            return ((string)(results[0]));
        }
        
        public void DevolveDescricaoEntidadeResponsavelRequisicaoAsync(System.Guid requisicaoAtos) {
            // Delegates to the full overload with a null userState. Callers that start several of
            // these calls at once can use the full overload to tell the completions apart.
            this.DevolveDescricaoEntidadeResponsavelRequisicaoAsync(requisicaoAtos, null);
        }
        
        public void DevolveDescricaoEntidadeResponsavelRequisicaoAsync(System.Guid requisicaoAtos, object userState) {
            // The callback is created lazily and cached the same way as for every asynchronous
            // operation in this class.
            if ((this.DevolveDescricaoEntidadeResponsavelRequisicaoOperationCompleted == null)) {
                this.DevolveDescricaoEntidadeResponsavelRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDescricaoEntidadeResponsavelRequisicaoOperationCompleted);
            }
            // userState is handed to InvokeAsync and comes back in the completion args. One
            // handler can use it to match each completion to the call that started it.
            this.InvokeAsync("DevolveDescricaoEntidadeResponsavelRequisicao", new object[] {
                        requisicaoAtos}, this.DevolveDescricaoEntidadeResponsavelRequisicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the description string and any error are discarded.
        /// </summary>
        private void OnDevolveDescricaoEntidadeResponsavelRequisicaoOperationCompleted(object arg) {
            if ((this.DevolveDescricaoEntidadeResponsavelRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDescricaoEntidadeResponsavelRequisicaoCompleted(this, new DevolveDescricaoEntidadeResponsavelRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation that returns a single boolean, with the same namespaces and binding style as
        /// its neighbours.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaAtoClinicoUtenteFaturado", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaAtoClinicoUtenteFaturado(System.Guid atoClinicoUtente) {
            object[] results = this.Invoke("VerificaAtoClinicoUtenteFaturado", new object[] {
                        atoClinicoUtente});
            // A SOAP fault from the server surfaces from Invoke as a SoapException, so this
            // unboxing runs only on a successful reply.
            return ((bool)(results[0]));
        }
        
        public void VerificaAtoClinicoUtenteFaturadoAsync(System.Guid atoClinicoUtente) {
            this.VerificaAtoClinicoUtenteFaturadoAsync(atoClinicoUtente, null);
        }
        
        public void VerificaAtoClinicoUtenteFaturadoAsync(System.Guid atoClinicoUtente, object userState) {
            // Checking the field for null first means only the first asynchronous call on an
            // instance allocates the delegate.
            if ((this.VerificaAtoClinicoUtenteFaturadoOperationCompleted == null)) {
                this.VerificaAtoClinicoUtenteFaturadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaAtoClinicoUtenteFaturadoOperationCompleted);
            }
            this.InvokeAsync("VerificaAtoClinicoUtenteFaturado", new object[] {
                        atoClinicoUtente}, this.VerificaAtoClinicoUtenteFaturadoOperationCompleted, userState);
        }
        
        private void OnVerificaAtoClinicoUtenteFaturadoOperationCompleted(object arg) {
            if ((this.VerificaAtoClinicoUtenteFaturadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result travels inside Results for the event args to expose, and the
                // cancellation flag is forwarded as well.
                this.VerificaAtoClinicoUtenteFaturadoCompleted(this, new VerificaAtoClinicoUtenteFaturadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/VerificaExistenciaAtoClinicoPrevisto", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaAtoClinicoPrevisto(System.Guid atoClinico, System.Guid marcacao) {
            // The values go in the order atoClinico, marcacao. Swapping them in the array would
            // still serialise, but each Guid would be sent under the other parameter's element
            // name, and the server would read the wrong value for each.
            object[] results = this.Invoke("VerificaExistenciaAtoClinicoPrevisto", new object[] {
                        atoClinico,
                        marcacao});
            // The reply's single boolean sits at index 0 because this operation has no out
            // parameters.
            return ((bool)(results[0]));
        }
        
        public void VerificaExistenciaAtoClinicoPrevistoAsync(System.Guid atoClinico, System.Guid marcacao) {
            this.VerificaExistenciaAtoClinicoPrevistoAsync(atoClinico, marcacao, null);
        }
        
        /// <summary>
        /// The userState overload is the one that does the work, and the two-argument overload
        /// forwards to it with null.
        /// </summary>
        public void VerificaExistenciaAtoClinicoPrevistoAsync(System.Guid atoClinico, System.Guid marcacao, object userState) {
            if ((this.VerificaExistenciaAtoClinicoPrevistoOperationCompleted == null)) {
                this.VerificaExistenciaAtoClinicoPrevistoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaAtoClinicoPrevistoOperationCompleted);
            }
            // The argument order here has to match the synchronous method's parameters. The base
            // class serialises against that method's metadata, which it finds by the name string.
            this.InvokeAsync("VerificaExistenciaAtoClinicoPrevisto", new object[] {
                        atoClinico,
                        marcacao}, this.VerificaExistenciaAtoClinicoPrevistoOperationCompleted, userState);
        }
        
        private void OnVerificaExistenciaAtoClinicoPrevistoOperationCompleted(object arg) {
            if ((this.VerificaExistenciaAtoClinicoPrevistoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExistenciaAtoClinicoPrevistoCompleted(this, new VerificaExistenciaAtoClinicoPrevistoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/RelacionaAtoPrevistoComAtoRegistado", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RelacionaAtoPrevistoComAtoRegistado(System.Guid atoUtente, System.Guid atoClinico, System.Guid marcacao) {
            // Three Guids are sent in parameter order: atoUtente, atoClinico, marcacao. Reordering
            // the array without reordering the parameters sends mislabelled values.
            object[] results = this.Invoke("RelacionaAtoPrevistoComAtoRegistado", new object[] {
                        atoUtente,
                        atoClinico,
                        marcacao});
            // The boolean answer is read from index 0. A transport or server failure throws from
            // Invoke instead of returning false.
            return ((bool)(results[0]));
        }
        
        public void RelacionaAtoPrevistoComAtoRegistadoAsync(System.Guid atoUtente, System.Guid atoClinico, System.Guid marcacao) {
            this.RelacionaAtoPrevistoComAtoRegistadoAsync(atoUtente, atoClinico, marcacao, null);
        }
        
        public void RelacionaAtoPrevistoComAtoRegistadoAsync(System.Guid atoUtente, System.Guid atoClinico, System.Guid marcacao, object userState) {
            if ((this.RelacionaAtoPrevistoComAtoRegistadoOperationCompleted == null)) {
                this.RelacionaAtoPrevistoComAtoRegistadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelacionaAtoPrevistoComAtoRegistadoOperationCompleted);
            }
            // The same three Guids in the same order as the blocking call, followed by the cached
            // callback and the caller's userState.
            this.InvokeAsync("RelacionaAtoPrevistoComAtoRegistado", new object[] {
                        atoUtente,
                        atoClinico,
                        marcacao}, this.RelacionaAtoPrevistoComAtoRegistadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RelacionaAtoPrevistoComAtoRegistadoCompleted with the reply or the error,
        /// provided a handler is attached.
        /// </summary>
        private void OnRelacionaAtoPrevistoComAtoRegistadoOperationCompleted(object arg) {
            if ((this.RelacionaAtoPrevistoComAtoRegistadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelacionaAtoPrevistoComAtoRegistadoCompleted(this, new RelacionaAtoPrevistoComAtoRegistadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/DevolveDocumentoAtoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DevolveDocumentoAtoClinico(System.Guid atoClinico, System.Guid pkOrganizacao) {
            // Sends two Guids, atoClinico then pkOrganizacao, and expects one Guid back.
            object[] results = this.Invoke("DevolveDocumentoAtoClinico", new object[] {
                        atoClinico,
                        pkOrganizacao});
            // Guid is a value type and no IsNullable marker is set here, so the reply has to carry
            // a Guid value. If the result element is missing, the deserialised value is not a
            // usable Guid.
            return ((System.Guid)(results[0]));
        }
        
        public void DevolveDocumentoAtoClinicoAsync(System.Guid atoClinico, System.Guid pkOrganizacao) {
            this.DevolveDocumentoAtoClinicoAsync(atoClinico, pkOrganizacao, null);
        }
        
        public void DevolveDocumentoAtoClinicoAsync(System.Guid atoClinico, System.Guid pkOrganizacao, object userState) {
            if ((this.DevolveDocumentoAtoClinicoOperationCompleted == null)) {
                this.DevolveDocumentoAtoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDocumentoAtoClinicoOperationCompleted);
            }
            // The arguments in InvokeAsync follow the same order as in the synchronous Invoke
            // above. Keeping the two lists aligned is what lets both paths share the synchronous
            // method's metadata.
            this.InvokeAsync("DevolveDocumentoAtoClinico", new object[] {
                        atoClinico,
                        pkOrganizacao}, this.DevolveDocumentoAtoClinicoOperationCompleted, userState);
        }
        
        private void OnDevolveDocumentoAtoClinicoOperationCompleted(object arg) {
            if ((this.DevolveDocumentoAtoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDocumentoAtoClinicoCompleted(this, new DevolveDocumentoAtoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AtualizaResultadosAtoClinicoUtente", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AtualizaResultadosAtoClinicoUtente(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, ResultadoAtoClinico[] resultados) {
            // resultados is serialised as a sequence of ResultadoAtoClinico elements. A null array
            // has no IsNullable marker, so it is omitted from the request rather than sent as an
            // empty list.
            object[] results = this.Invoke("AtualizaResultadosAtoClinicoUtente", new object[] {
                        atoClinicoUtente,
                        requisicao,
                        pessoa,
                        resultados});
            // The operation returns text instead of a flag. A null reply and an empty string are
            // distinct outcomes the caller may need to handle differently.
            return ((string)(results[0]));
        }
        
        public void AtualizaResultadosAtoClinicoUtenteAsync(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, ResultadoAtoClinico[] resultados) {
            this.AtualizaResultadosAtoClinicoUtenteAsync(atoClinicoUtente, requisicao, pessoa, resultados, null);
        }
        
        public void AtualizaResultadosAtoClinicoUtenteAsync(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, ResultadoAtoClinico[] resultados, object userState) {
            if ((this.AtualizaResultadosAtoClinicoUtenteOperationCompleted == null)) {
                this.AtualizaResultadosAtoClinicoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaResultadosAtoClinicoUtenteOperationCompleted);
            }
            // The four values are passed in the order atoClinicoUtente, requisicao, pessoa,
            // resultados, matching the synchronous parameter list.
            this.InvokeAsync("AtualizaResultadosAtoClinicoUtente", new object[] {
                        atoClinicoUtente,
                        requisicao,
                        pessoa,
                        resultados}, this.AtualizaResultadosAtoClinicoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the string-returning result update. The string and any error are passed
        /// to AtualizaResultadosAtoClinicoUtenteCompleted.
        /// </summary>
        private void OnAtualizaResultadosAtoClinicoUtenteOperationCompleted(object arg) {
            if ((this.AtualizaResultadosAtoClinicoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaResultadosAtoClinicoUtenteCompleted(this, new AtualizaResultadosAtoClinicoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/AtualizaResultadosAtoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizaResultadosAtoClinico(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid agrupador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> contacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataResultado, ResultadoAtoClinico[] resultados, bool integrado, long utilizadorIns) {
            // contacto and dataResultado carry IsNullable on the synchronous signature, so a null
            // value is sent as an element marked xsi:nil rather than being left out. All nine
            // values have to stay in exactly the parameter order.
            object[] results = this.Invoke("AtualizaResultadosAtoClinico", new object[] {
                        atoClinicoUtente,
                        requisicao,
                        pessoa,
                        agrupador,
                        contacto,
                        dataResultado,
                        resultados,
                        integrado,
                        utilizadorIns});
            // Success is reported as a boolean at index 0, while failures of the call itself
            // arrive as exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload's parameters have no IsNullable attributes. Serialisation uses the
        /// metadata of the synchronous method named in the string, so null contacto or
        /// dataResultado values are still sent as nil elements.
        /// </summary>
        public void AtualizaResultadosAtoClinicoAsync(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid agrupador, System.Nullable<int> contacto, System.Nullable<System.DateTime> dataResultado, ResultadoAtoClinico[] resultados, bool integrado, long utilizadorIns) {
            this.AtualizaResultadosAtoClinicoAsync(atoClinicoUtente, requisicao, pessoa, agrupador, contacto, dataResultado, resultados, integrado, utilizadorIns, null);
        }
        
        public void AtualizaResultadosAtoClinicoAsync(System.Guid atoClinicoUtente, System.Guid requisicao, System.Guid pessoa, System.Guid agrupador, System.Nullable<int> contacto, System.Nullable<System.DateTime> dataResultado, ResultadoAtoClinico[] resultados, bool integrado, long utilizadorIns, object userState) {
            if ((this.AtualizaResultadosAtoClinicoOperationCompleted == null)) {
                this.AtualizaResultadosAtoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaResultadosAtoClinicoOperationCompleted);
            }
            // The nine values plus callback and userState are passed in the same order as the
            // synchronous call. Adding a parameter means updating both arrays and both async
            // overloads together.
            this.InvokeAsync("AtualizaResultadosAtoClinico", new object[] {
                        atoClinicoUtente,
                        requisicao,
                        pessoa,
                        agrupador,
                        contacto,
                        dataResultado,
                        resultados,
                        integrado,
                        utilizadorIns}, this.AtualizaResultadosAtoClinicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of the long result update to AtualizaResultadosAtoClinicoCompleted
        /// when a handler is attached.
        /// </summary>
        private void OnAtualizaResultadosAtoClinicoOperationCompleted(object arg) {
            if ((this.AtualizaResultadosAtoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaResultadosAtoClinicoCompleted(this, new AtualizaResultadosAtoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ObterDadosDecomposicaoActoClinico", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterDadosDecomposicaoActoClinico(System.Guid pkActoClinico) {
            // The DataSet comes back as serialised XML with its schema and is rebuilt on the
            // client. Edits made to it stay local unless another operation sends them.
            object[] results = this.Invoke("ObterDadosDecomposicaoActoClinico", new object[] {
                        pkActoClinico});
            // A null reply gives a null DataSet, so callers have to check before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ObterDadosDecomposicaoActoClinicoAsync(System.Guid pkActoClinico) {
            this.ObterDadosDecomposicaoActoClinicoAsync(pkActoClinico, null);
        }
        
        public void ObterDadosDecomposicaoActoClinicoAsync(System.Guid pkActoClinico, object userState) {
            if ((this.ObterDadosDecomposicaoActoClinicoOperationCompleted == null)) {
                this.ObterDadosDecomposicaoActoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosDecomposicaoActoClinicoOperationCompleted);
            }
            // The request carries only pkActoClinico, and the callback delivers the DataSet
            // through ObterDadosDecomposicaoActoClinicoCompleted.
            this.InvokeAsync("ObterDadosDecomposicaoActoClinico", new object[] {
                        pkActoClinico}, this.ObterDadosDecomposicaoActoClinicoOperationCompleted, userState);
        }
        
        private void OnObterDadosDecomposicaoActoClinicoOperationCompleted(object arg) {
            if ((this.ObterDadosDecomposicaoActoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosDecomposicaoActoClinicoCompleted(this, new ObterDadosDecomposicaoActoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/ValidaDecomposicaoActoClinicoAssociadoOutroUtilizador", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaDecomposicaoActoClinicoAssociadoOutroUtilizador(System.Guid pkDecomposicao, System.Guid pkPessoa) {
            // Two Guids are sent, the decomposition key and then the person key, and one boolean
            // comes back.
            object[] results = this.Invoke("ValidaDecomposicaoActoClinicoAssociadoOutroUtilizador", new object[] {
                        pkDecomposicao,
                        pkPessoa});
            return ((bool)(results[0]));
        }
        
        public void ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorAsync(System.Guid pkDecomposicao, System.Guid pkPessoa) {
            this.ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorAsync(pkDecomposicao, pkPessoa, null);
        }
        
        public void ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorAsync(System.Guid pkDecomposicao, System.Guid pkPessoa, object userState) {
            if ((this.ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorOperationCompleted == null)) {
                this.ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorOperationCompleted);
            }
            // Same argument order as the synchronous call: pkDecomposicao then pkPessoa.
            this.InvokeAsync("ValidaDecomposicaoActoClinicoAssociadoOutroUtilizador", new object[] {
                        pkDecomposicao,
                        pkPessoa}, this.ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the decomposition check. The boolean and any error are handed to the
        /// matching Completed event.
        /// </summary>
        private void OnValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorOperationCompleted(object arg) {
            if ((this.ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompleted(this, new ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAvailableClinicalProcedureClassifications", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAvailableClinicalProcedureClassifications(System.Guid pkUser, bool onlyValidForBilling) {
            // pkUser and onlyValidForBilling are sent as elements named after the parameters. The
            // boolean is always sent, so false is transmitted explicitly rather than omitted.
            object[] results = this.Invoke("GetAvailableClinicalProcedureClassifications", new object[] {
                        pkUser,
                        onlyValidForBilling});
            // The classifications come back as a DataSet built on the client from the reply XML.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAvailableClinicalProcedureClassificationsAsync(System.Guid pkUser, bool onlyValidForBilling) {
            this.GetAvailableClinicalProcedureClassificationsAsync(pkUser, onlyValidForBilling, null);
        }
        
        public void GetAvailableClinicalProcedureClassificationsAsync(System.Guid pkUser, bool onlyValidForBilling, object userState) {
            if ((this.GetAvailableClinicalProcedureClassificationsOperationCompleted == null)) {
                this.GetAvailableClinicalProcedureClassificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableClinicalProcedureClassificationsOperationCompleted);
            }
            // The two arguments are queued together with the cached callback. InvokeAsync does not
            // block while the DataSet is fetched.
            this.InvokeAsync("GetAvailableClinicalProcedureClassifications", new object[] {
                        pkUser,
                        onlyValidForBilling}, this.GetAvailableClinicalProcedureClassificationsOperationCompleted, userState);
        }
        
        private void OnGetAvailableClinicalProcedureClassificationsOperationCompleted(object arg) {
            if ((this.GetAvailableClinicalProcedureClassificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableClinicalProcedureClassificationsCompleted(this, new GetAvailableClinicalProcedureClassificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetAvailableClinicalProcedureClassificationsByOrganization", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAvailableClinicalProcedureClassificationsByOrganization(System.Guid pkOrganization, bool onlyValidForBilling) {
            // Same request shape as the user-based lookup, but keyed by pkOrganization. The two
            // methods map to different operation names on the server.
            object[] results = this.Invoke("GetAvailableClinicalProcedureClassificationsByOrganization", new object[] {
                        pkOrganization,
                        onlyValidForBilling});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAvailableClinicalProcedureClassificationsByOrganizationAsync(System.Guid pkOrganization, bool onlyValidForBilling) {
            this.GetAvailableClinicalProcedureClassificationsByOrganizationAsync(pkOrganization, onlyValidForBilling, null);
        }
        
        public void GetAvailableClinicalProcedureClassificationsByOrganizationAsync(System.Guid pkOrganization, bool onlyValidForBilling, object userState) {
            if ((this.GetAvailableClinicalProcedureClassificationsByOrganizationOperationCompleted == null)) {
                this.GetAvailableClinicalProcedureClassificationsByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableClinicalProcedureClassificationsByOrganizationOperationCompleted);
            }
            // The name string selects the synchronous method whose metadata drives serialisation,
            // so it has to match GetAvailableClinicalProcedureClassificationsByOrganization
            // exactly.
            this.InvokeAsync("GetAvailableClinicalProcedureClassificationsByOrganization", new object[] {
                        pkOrganization,
                        onlyValidForBilling}, this.GetAvailableClinicalProcedureClassificationsByOrganizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the organisation-scoped classification event, carrying the DataSet or the error.
        /// </summary>
        private void OnGetAvailableClinicalProcedureClassificationsByOrganizationOperationCompleted(object arg) {
            if ((this.GetAvailableClinicalProcedureClassificationsByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableClinicalProcedureClassificationsByOrganizationCompleted(this, new GetAvailableClinicalProcedureClassificationsByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetSearchProductsByProductFamily", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductSearchResult GetSearchProductsByProductFamily(string[] tokens, System.Guid pkFamiliaProduto) {
            // tokens is sent as a sequence of string elements followed by the family Guid. A null
            // tokens array is left out of the request rather than sent empty.
            object[] results = this.Invoke("GetSearchProductsByProductFamily", new object[] {
                        tokens,
                        pkFamiliaProduto});
            // The ProductSearchResult is deserialised from the reply. An absent result element
            // leaves it null.
            return ((ProductSearchResult)(results[0]));
        }
        
        public void GetSearchProductsByProductFamilyAsync(string[] tokens, System.Guid pkFamiliaProduto) {
            this.GetSearchProductsByProductFamilyAsync(tokens, pkFamiliaProduto, null);
        }
        
        public void GetSearchProductsByProductFamilyAsync(string[] tokens, System.Guid pkFamiliaProduto, object userState) {
            if ((this.GetSearchProductsByProductFamilyOperationCompleted == null)) {
                this.GetSearchProductsByProductFamilyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchProductsByProductFamilyOperationCompleted);
            }
            // The tokens array is serialised when the request is built in the background.
            // Modifying the array after this call returns may affect what is sent.
            this.InvokeAsync("GetSearchProductsByProductFamily", new object[] {
                        tokens,
                        pkFamiliaProduto}, this.GetSearchProductsByProductFamilyOperationCompleted, userState);
        }
        
        private void OnGetSearchProductsByProductFamilyOperationCompleted(object arg) {
            if ((this.GetSearchProductsByProductFamilyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The search result is exposed through
                // GetSearchProductsByProductFamilyCompletedEventArgs built from the forwarded
                // Results array.
                this.GetSearchProductsByProductFamilyCompleted(this, new GetSearchProductsByProductFamilyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/actovalralios/GetSearchTotalNumberProducts", RequestNamespace="http://www.garvatec.net/actovalralios/", ResponseNamespace="http://www.garvatec.net/actovalralios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSearchTotalNumberProducts(string[] tokens) {
            // Only the tokens are sent, with no family filter, and the reply is a single integer
            // count.
            object[] results = this.Invoke("GetSearchTotalNumberProducts", new object[] {
                        tokens});
            // An unsuccessful call throws from Invoke before this unboxing, so a returned zero
            // means the server reported zero matches.
            return ((int)(results[0]));
        }
        
        public void GetSearchTotalNumberProductsAsync(string[] tokens) {
            // Starts the count request with a null userState, and the result is delivered through
            // the completion event.
            this.GetSearchTotalNumberProductsAsync(tokens, null);
        }
        
        public void GetSearchTotalNumberProductsAsync(string[] tokens, object userState) {
            // The callback field is filled on first use and reused for later count requests on
            // this instance.
            if ((this.GetSearchTotalNumberProductsOperationCompleted == null)) {
                this.GetSearchTotalNumberProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchTotalNumberProductsOperationCompleted);
            }
            // The tokens array is the only argument, followed by the cached callback and userState
            // that come back when the count completes.
            this.InvokeAsync("GetSearchTotalNumberProducts", new object[] {
                        tokens}, this.GetSearchTotalNumberProductsOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
