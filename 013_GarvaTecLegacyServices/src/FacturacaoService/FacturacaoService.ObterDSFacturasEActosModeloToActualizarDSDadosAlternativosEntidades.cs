/*
 * Client-side SOAP proxy for a billing web service: each remote operation gets a blocking method
 * plus a pair of event-based async methods, all routed through the SoapHttpClientProtocol base
 * class. A blocking call packs its arguments into an object array in parameter order, hands it to
 * Invoke with the operation name, and casts element 0 of the reply (and element 1 for the out
 * parameter of AnulaDocumentoFacturacao). An async call lazily creates one SendOrPostCallback per
 * operation, stores it in an instance field for reuse, and passes it to InvokeAsync. When the
 * reply arrives, that callback turns the base class's InvokeCompletedEventArgs into the
 * operation's own event arguments and raises the matching Completed event.
 */
namespace GarvaTec.LegacyServices.FacturacaoService
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class FacturacaoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the wire contract. The first string is the SOAPAction header, and
        /// both namespaces qualify the request and response wrapper elements. Literal use with
        /// Wrapped style means the request body is one element named after the operation, with one
        /// child per parameter named after the C# parameter. Renaming a parameter or changing
        /// either namespace changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturasEActosModelo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFacturasEActosModelo ObterDSFacturasEActosModelo(System.Guid pkOrganizacao) {
            // Invoke serializes the array, blocks until the HTTP reply arrives, and returns the
            // deserialized return value at index 0, followed by any out values. A SOAP fault from
            // the server is thrown here as an exception, so nothing is cast. A reply of another
            // type makes the cast throw InvalidCastException.
            return ((DSFacturasEActosModelo)(this.Invoke("ObterDSFacturasEActosModelo", new object[] {
                        pkOrganizacao})[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The base class allows only one outstanding call per state
        /// object, so a second call through this overload before the first completes throws
        /// InvalidOperationException. Callers that need overlapping requests must use the overload
        /// below with distinct state objects.
        /// </summary>
        public void ObterDSFacturasEActosModeloAsync(System.Guid pkOrganizacao) {
            this.ObterDSFacturasEActosModeloAsync(pkOrganizacao, null);
        }
        
        public void ObterDSFacturasEActosModeloAsync(System.Guid pkOrganizacao, object userState) {
            // The delegate is built on the first async call for this operation and kept in the
            // field, so later calls reuse the same instance instead of allocating a new one.
            if ((this.ObterDSFacturasEActosModeloOperationCompleted == null)) {
                this.ObterDSFacturasEActosModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturasEActosModeloOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the SynchronizationContext
            // current when this line runs, so a call made from a UI thread has its Completed
            // handler run back on that thread.
            this.InvokeAsync("ObterDSFacturasEActosModelo", new object[] {
                        pkOrganizacao}, this.ObterDSFacturasEActosModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the reply, fault or cancellation is known. arg is
        /// always the InvokeCompletedEventArgs built by the base class, which is why the cast below
        /// cannot fail for callbacks wired through the async method above.
        /// </summary>
        private void OnObterDSFacturasEActosModeloOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, so an async call
            // made without handling the event gives no sign of failure.
            if ((this.ObterDSFacturasEActosModeloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. The typed
                // argument class carries the results array so a handler can read the returned data
                // set.
                this.ObterDSFacturasEActosModeloCompleted(this, new ObterDSFacturasEActosModeloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two data sets in one request and expects an empty response, so there is no return
        /// value to unpack.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturasModelo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFacturasModelo(DSFacturasEActosModelo ds, System.Data.DataSet dslog) {
            // The array returned by Invoke is ignored because the operation has no return value or
            // out parameters. A server fault still surfaces as a thrown exception.
            this.Invoke("ActualizarDSFacturasModelo", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// The null-userState limit described for the earlier operation applies here too: only one
        /// null-state call for this operation may be pending at a time.
        /// </summary>
        public void ActualizarDSFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog) {
            this.ActualizarDSFacturasModeloAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Both data sets are serialized only when the base class builds the request, so changing
        /// them between this call and completion can affect what is sent.
        /// </summary>
        public void ActualizarDSFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSFacturasModeloOperationCompleted == null)) {
                this.ActualizarDSFacturasModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturasModeloOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSFacturasModelo", new object[] {
                        ds,
                        dslog}, this.ActualizarDSFacturasModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns nothing, so the plain AsyncCompletedEventArgs is enough: the
        /// handler only learns whether the call failed or was cancelled.
        /// </summary>
        private void OnActualizarDSFacturasModeloOperationCompleted(object arg) {
            if ((this.ActualizarDSFacturasModeloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the server returned a fault or the transport failed.
                // Handlers should check it, because no exception reaches the caller of the Async
                // method.
                this.ActualizarDSFacturasModeloCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as ActualizarDSFacturasModelo, a typed data set and a plain DataSet,
        /// but with its own SOAPAction and operation name, so the server dispatches it separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSActosDasFacturasModelo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSActosDasFacturasModelo(DSFacturasEActosModelo ds, System.Data.DataSet dslog) {
            // Element order in the array must match the parameter order of the method, because the
            // serializer maps values to wrapper child elements by position.
            this.Invoke("ActualizarDSActosDasFacturasModelo", new object[] {
                        ds,
                        dslog});
        }
        
        public void ActualizarDSActosDasFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog) {
            this.ActualizarDSActosDasFacturasModeloAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from ActualizarDSFacturasModelo, so completions of
        /// the two operations raise different events even though their argument types match.
        /// </summary>
        public void ActualizarDSActosDasFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarDSActosDasFacturasModeloOperationCompleted == null)) {
                this.ActualizarDSActosDasFacturasModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosDasFacturasModeloOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActosDasFacturasModelo", new object[] {
                        ds,
                        dslog}, this.ActualizarDSActosDasFacturasModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the other void operations: only error, cancellation and the caller's state reach
        /// the subscriber.
        /// </summary>
        private void OnActualizarDSActosDasFacturasModeloOperationCompleted(object arg) {
            if ((this.ActualizarDSActosDasFacturasModeloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSActosDasFacturasModeloCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two Guid keys go out as two child elements, in the order pkOrganizacao then pkUtente.
        /// Swapping arguments at a call site compiles without error because both are Guid, yet
        /// sends the keys in the wrong roles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSContaCorrenteUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContaCorrenteUtente ObterDSContaCorrenteUtente(System.Guid pkOrganizacao, System.Guid pkUtente) {
            // The reply is cast to the typed DSContaCorrenteUtente data set. A schema the
            // serializer cannot map to that type fails inside Invoke during deserialization.
            return ((DSContaCorrenteUtente)(this.Invoke("ObterDSContaCorrenteUtente", new object[] {
                        pkOrganizacao,
                        pkUtente})[0]));
        }
        
        public void ObterDSContaCorrenteUtenteAsync(System.Guid pkOrganizacao, System.Guid pkUtente) {
            this.ObterDSContaCorrenteUtenteAsync(pkOrganizacao, pkUtente, null);
        }
        
        /// <summary>
        /// The argument array built here must keep the same order as in the blocking method, or the
        /// two paths would send different requests for the same inputs.
        /// </summary>
        public void ObterDSContaCorrenteUtenteAsync(System.Guid pkOrganizacao, System.Guid pkUtente, object userState) {
            if ((this.ObterDSContaCorrenteUtenteOperationCompleted == null)) {
                this.ObterDSContaCorrenteUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContaCorrenteUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDSContaCorrenteUtente", new object[] {
                        pkOrganizacao,
                        pkUtente}, this.ObterDSContaCorrenteUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed argument class receives the results array so the handler can read the returned
        /// DSContaCorrenteUtente.
        /// </summary>
        private void OnObterDSContaCorrenteUtenteOperationCompleted(object arg) {
            if ((this.ObterDSContaCorrenteUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContaCorrenteUtenteCompleted(this, new ObterDSContaCorrenteUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole typed data set is sent back in one request. The server receives whatever rows
        /// and row states it holds when the request is serialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSContaCorrenteUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSContaCorrenteUtente(DSContaCorrenteUtente ds) {
            this.Invoke("ActualizarDSContaCorrenteUtente", new object[] {
                        ds});
        }
        
        public void ActualizarDSContaCorrenteUtenteAsync(DSContaCorrenteUtente ds) {
            this.ActualizarDSContaCorrenteUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// Keeps its own lazily created callback, like every other operation in this client, so its
        /// completion cannot be confused with ObterDSContaCorrenteUtente.
        /// </summary>
        public void ActualizarDSContaCorrenteUtenteAsync(DSContaCorrenteUtente ds, object userState) {
            if ((this.ActualizarDSContaCorrenteUtenteOperationCompleted == null)) {
                this.ActualizarDSContaCorrenteUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSContaCorrenteUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSContaCorrenteUtente", new object[] {
                        ds}, this.ActualizarDSContaCorrenteUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result is passed on because the remote operation returns nothing.
        /// </summary>
        private void OnActualizarDSContaCorrenteUtenteOperationCompleted(object arg) {
            if ((this.ActualizarDSContaCorrenteUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSContaCorrenteUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both bounds are sent as plain 64-bit integers. Their meaning and whether the range
        /// includes its ends are decided by the server, and this proxy checks neither.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSLogLinhasImportadasDalteno", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLogLinhasImportadasDalteno ObterDSLogLinhasImportadasDalteno(long dataMinima, long dataMaxima) {
            // The returned log data set is cast at index 0. An empty range still returns whatever
            // the server produces, since the proxy applies no filtering of its own.
            return ((DSLogLinhasImportadasDalteno)(this.Invoke("ObterDSLogLinhasImportadasDalteno", new object[] {
                        dataMinima,
                        dataMaxima})[0]));
        }
        
        public void ObterDSLogLinhasImportadasDaltenoAsync(long dataMinima, long dataMaxima) {
            this.ObterDSLogLinhasImportadasDaltenoAsync(dataMinima, dataMaxima, null);
        }
        
        /// <summary>
        /// The two bounds are boxed into the array in the same order as the blocking call, minimum
        /// first.
        /// </summary>
        public void ObterDSLogLinhasImportadasDaltenoAsync(long dataMinima, long dataMaxima, object userState) {
            if ((this.ObterDSLogLinhasImportadasDaltenoOperationCompleted == null)) {
                this.ObterDSLogLinhasImportadasDaltenoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSLogLinhasImportadasDaltenoOperationCompleted);
            }
            this.InvokeAsync("ObterDSLogLinhasImportadasDalteno", new object[] {
                        dataMinima,
                        dataMaxima}, this.ObterDSLogLinhasImportadasDaltenoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the results array to the typed argument class, from which the handler obtains the
        /// DSLogLinhasImportadasDalteno data set.
        /// </summary>
        private void OnObterDSLogLinhasImportadasDaltenoOperationCompleted(object arg) {
            if ((this.ObterDSLogLinhasImportadasDaltenoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSLogLinhasImportadasDaltenoCompleted(this, new ObterDSLogLinhasImportadasDaltenoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the log data set back in one request with no return value. Whether rows are
        /// inserted or updated is decided by the server from the data set's contents.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSLogLinhasImportadasDalteno", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSLogLinhasImportadasDalteno(DSLogLinhasImportadasDalteno ds) {
            this.Invoke("ActualizarDSLogLinhasImportadasDalteno", new object[] {
                        ds});
        }
        
        public void ActualizarDSLogLinhasImportadasDaltenoAsync(DSLogLinhasImportadasDalteno ds) {
            this.ActualizarDSLogLinhasImportadasDaltenoAsync(ds, null);
        }
        
        /// <summary>
        /// As with the other operations, a null userState here permits only one pending call of
        /// this operation at a time.
        /// </summary>
        public void ActualizarDSLogLinhasImportadasDaltenoAsync(DSLogLinhasImportadasDalteno ds, object userState) {
            if ((this.ActualizarDSLogLinhasImportadasDaltenoOperationCompleted == null)) {
                this.ActualizarDSLogLinhasImportadasDaltenoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSLogLinhasImportadasDaltenoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSLogLinhasImportadasDalteno", new object[] {
                        ds}, this.ActualizarDSLogLinhasImportadasDaltenoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion only. A subscriber that ignores Error cannot tell a failed save from
        /// a successful one.
        /// </summary>
        private void OnActualizarDSLogLinhasImportadasDaltenoOperationCompleted(object arg) {
            if ((this.ActualizarDSLogLinhasImportadasDaltenoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSLogLinhasImportadasDaltenoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three Guid keys plus two arrays. Both arrays are serialized as repeated child
        /// elements; a null array is sent as an absent or nil element, and the proxy does not check
        /// that their lengths agree.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaActosPlafondUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActosNaoFacturaveisPlafondUtente VerificaActosPlafondUtente(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid[] pkActos, System.DateTime[] datasActos) {
            // The single return value at index 0 is cast to ActosNaoFacturaveisPlafondUtente, a
            // type shaped by the service's schema.
            return ((ActosNaoFacturaveisPlafondUtente)(this.Invoke("VerificaActosPlafondUtente", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkPlanoSaudeUtente,
                        pkActos,
                        datasActos})[0]));
        }
        
        public void VerificaActosPlafondUtenteAsync(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid[] pkActos, System.DateTime[] datasActos) {
            this.VerificaActosPlafondUtenteAsync(pkUtente, pkOrganizacao, pkPlanoSaudeUtente, pkActos, datasActos, null);
        }
        
        /// <summary>
        /// The five arguments go into the array in declaration order. The three Guid parameters can
        /// be swapped at a call site without a compile error.
        /// </summary>
        public void VerificaActosPlafondUtenteAsync(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid[] pkActos, System.DateTime[] datasActos, object userState) {
            if ((this.VerificaActosPlafondUtenteOperationCompleted == null)) {
                this.VerificaActosPlafondUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaActosPlafondUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaActosPlafondUtente", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkPlanoSaudeUtente,
                        pkActos,
                        datasActos}, this.VerificaActosPlafondUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed arguments receive the results array, so the handler reads the returned
        /// ActosNaoFacturaveisPlafondUtente from the event.
        /// </summary>
        private void OnVerificaActosPlafondUtenteOperationCompleted(object arg) {
            if ((this.VerificaActosPlafondUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaActosPlafondUtenteCompleted(this, new VerificaActosPlafondUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other update operations, this one returns a bool, so the caller gets a
        /// success flag besides any fault exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarLog", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds) {
            // The returned value is a boxed bool, so the cast is an unboxing conversion and throws
            // if the reply held anything else.
            return ((bool)(this.Invoke("ActualizarLog", new object[] {
                        ds})[0]));
        }
        
        public void ActualizarLogAsync(System.Data.DataSet ds) {
            this.ActualizarLogAsync(ds, null);
        }
        
        /// <summary>
        /// The bool result is not returned here; it reaches the caller only through
        /// ActualizarLogCompleted.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState) {
            if ((this.ActualizarLogOperationCompleted == null)) {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// A typed argument class is used even though the result is just a bool, because it carries
        /// the results array for the handler.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg) {
            if ((this.ActualizarLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation takes no parameters, so the request wrapper element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterNumeroCertificacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumeroCertificacao() {
            // An empty array is passed rather than null. The base class serializes one value per
            // parameter, and here there are none.
            return ((string)(this.Invoke("ObterNumeroCertificacao", new object[0])[0]));
        }
        
        public void ObterNumeroCertificacaoAsync() {
            this.ObterNumeroCertificacaoAsync(null);
        }
        
        /// <summary>
        /// With no other inputs, userState is the only thing that tells two concurrent calls of
        /// this operation apart.
        /// </summary>
        public void ObterNumeroCertificacaoAsync(object userState) {
            if ((this.ObterNumeroCertificacaoOperationCompleted == null)) {
                this.ObterNumeroCertificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumeroCertificacaoOperationCompleted);
            }
            this.InvokeAsync("ObterNumeroCertificacao", new object[0], this.ObterNumeroCertificacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results so the handler can read the returned string.
        /// </summary>
        private void OnObterNumeroCertificacaoOperationCompleted(object arg) {
            if ((this.ObterNumeroCertificacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterNumeroCertificacaoCompleted(this, new ObterNumeroCertificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The keys are typed as object, so each element is serialized with its runtime type
        /// recorded in the XML. An element whose type the serializer cannot handle makes request
        /// serialization fail before anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterInformacaoTetosMaximos", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterInformacaoTetosMaximos(object[] Pks, int pkOrganizacao) {
            // The reply is an untyped DataSet, so its tables and columns come from the schema sent
            // by the server, not from a typed class.
            return ((System.Data.DataSet)(this.Invoke("ObterInformacaoTetosMaximos", new object[] {
                        Pks,
                        pkOrganizacao})[0]));
        }
        
        /// <summary>
        /// The keys array is passed by reference until serialization, so changing it before the
        /// request is built changes what is sent.
        /// </summary>
        public void ObterInformacaoTetosMaximosAsync(object[] Pks, int pkOrganizacao) {
            this.ObterInformacaoTetosMaximosAsync(Pks, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking call: keys first, then the integer organization key.
        /// </summary>
        public void ObterInformacaoTetosMaximosAsync(object[] Pks, int pkOrganizacao, object userState) {
            if ((this.ObterInformacaoTetosMaximosOperationCompleted == null)) {
                this.ObterInformacaoTetosMaximosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInformacaoTetosMaximosOperationCompleted);
            }
            this.InvokeAsync("ObterInformacaoTetosMaximos", new object[] {
                        Pks,
                        pkOrganizacao}, this.ObterInformacaoTetosMaximosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array on so the handler can read the untyped DataSet.
        /// </summary>
        private void OnObterInformacaoTetosMaximosOperationCompleted(object arg) {
            if ((this.ObterInformacaoTetosMaximosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterInformacaoTetosMaximosCompleted(this, new ObterInformacaoTetosMaximosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twelve inputs and one out parameter. The out value is not sent; it is read from the
        /// response, so it is missing from the argument array below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/AnulaDocumentoFacturacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnulaDocumentoFacturacao(System.Guid pkFactura, bool removerLinhasPendentesEntidade, bool anulouDaltenoMulticareAdvanceCare, bool colocarActosPendentes, bool criarNovaFactura, string sqlUsername, System.Guid pkDoc, System.Guid[] pkLinhasFacturasGuias, System.Guid[] pessoasLinhasFacturaFinal, System.Guid[] pkLinhasDetalheGuiaFinal, bool notaDevolucao, bool isfaturaUtente, out System.Guid pkNovaFactura) {
            // The array must list all twelve inputs in declaration order. The many adjacent bool
            // parameters can be reordered at a call site without any compile error, which silently
            // changes the request.
            object[] results = this.Invoke("AnulaDocumentoFacturacao", new object[] {
                        pkFactura,
                        removerLinhasPendentesEntidade,
                        anulouDaltenoMulticareAdvanceCare,
                        colocarActosPendentes,
                        criarNovaFactura,
                        sqlUsername,
                        pkDoc,
                        pkLinhasFacturasGuias,
                        pessoasLinhasFacturaFinal,
                        pkLinhasDetalheGuiaFinal,
                        notaDevolucao,
                        isfaturaUtente});
            // Invoke returns the return value first, then out values in declaration order. So
            // index 1 is pkNovaFactura and index 0 is the bool result. The out parameter is
            // assigned before the return so it is set on every normal exit.
            pkNovaFactura = ((System.Guid)(results[1]));
            // The bool from index 0 is the method's result. A fault thrown by Invoke skips both
            // assignments, and the out value never reaches the caller.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async form has no out parameter. The returned bool and the new invoice key both
        /// travel in the results array given to the completed event.
        /// </summary>
        public void AnulaDocumentoFacturacaoAsync(System.Guid pkFactura, bool removerLinhasPendentesEntidade, bool anulouDaltenoMulticareAdvanceCare, bool colocarActosPendentes, bool criarNovaFactura, string sqlUsername, System.Guid pkDoc, System.Guid[] pkLinhasFacturasGuias, System.Guid[] pessoasLinhasFacturaFinal, System.Guid[] pkLinhasDetalheGuiaFinal, bool notaDevolucao, bool isfaturaUtente) {
            this.AnulaDocumentoFacturacaoAsync(pkFactura, removerLinhasPendentesEntidade, anulouDaltenoMulticareAdvanceCare, colocarActosPendentes, criarNovaFactura, sqlUsername, pkDoc, pkLinhasFacturasGuias, pessoasLinhasFacturaFinal, pkLinhasDetalheGuiaFinal, notaDevolucao, isfaturaUtente, null);
        }
        
        /// <summary>
        /// The out value is left out of the argument array for the same reason as in the blocking
        /// method: it exists only in the response.
        /// </summary>
        public void AnulaDocumentoFacturacaoAsync(System.Guid pkFactura, bool removerLinhasPendentesEntidade, bool anulouDaltenoMulticareAdvanceCare, bool colocarActosPendentes, bool criarNovaFactura, string sqlUsername, System.Guid pkDoc, System.Guid[] pkLinhasFacturasGuias, System.Guid[] pessoasLinhasFacturaFinal, System.Guid[] pkLinhasDetalheGuiaFinal, bool notaDevolucao, bool isfaturaUtente, object userState) {
            if ((this.AnulaDocumentoFacturacaoOperationCompleted == null)) {
                this.AnulaDocumentoFacturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaDocumentoFacturacaoOperationCompleted);
            }
            this.InvokeAsync("AnulaDocumentoFacturacao", new object[] {
                        pkFactura,
                        removerLinhasPendentesEntidade,
                        anulouDaltenoMulticareAdvanceCare,
                        colocarActosPendentes,
                        criarNovaFactura,
                        sqlUsername,
                        pkDoc,
                        pkLinhasFacturasGuias,
                        pessoasLinhasFacturaFinal,
                        pkLinhasDetalheGuiaFinal,
                        notaDevolucao,
                        isfaturaUtente}, this.AnulaDocumentoFacturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the full results array to the typed argument class, so the handler can read both
        /// the bool at index 0 and the Guid at index 1.
        /// </summary>
        private void OnAnulaDocumentoFacturacaoOperationCompleted(object arg) {
            if ((this.AnulaDocumentoFacturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaDocumentoFacturacaoCompleted(this, new AnulaDocumentoFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single Guid key and returns the typed DSDadosAlternativosUtentes data set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSDadosAlternativosUtentes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosAlternativosUtentes ObterDSDadosAlternativosUtentes(System.Guid pkUtente) {
            // Casts index 0 to the typed data set. Its tables are filled from the XML reply during
            // deserialization.
            return ((DSDadosAlternativosUtentes)(this.Invoke("ObterDSDadosAlternativosUtentes", new object[] {
                        pkUtente})[0]));
        }
        
        public void ObterDSDadosAlternativosUtentesAsync(System.Guid pkUtente) {
            this.ObterDSDadosAlternativosUtentesAsync(pkUtente, null);
        }
        
        /// <summary>
        /// The single key is boxed into a one-element array, matching the blocking call.
        /// </summary>
        public void ObterDSDadosAlternativosUtentesAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDSDadosAlternativosUtentesOperationCompleted == null)) {
                this.ObterDSDadosAlternativosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDadosAlternativosUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSDadosAlternativosUtentes", new object[] {
                        pkUtente}, this.ObterDSDadosAlternativosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed argument class exposes the returned DSDadosAlternativosUtentes to the handler.
        /// </summary>
        private void OnObterDSDadosAlternativosUtentesOperationCompleted(object arg) {
            if ((this.ObterDSDadosAlternativosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDadosAlternativosUtentesCompleted(this, new ObterDSDadosAlternativosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The counterpart save for the data set read by ObterDSDadosAlternativosUtentes. It
        /// returns nothing, so success is signalled only by the absence of a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSDadosAlternativosUtentes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDadosAlternativosUtentes(DSDadosAlternativosUtentes ds) {
            this.Invoke("ActualizarDSDadosAlternativosUtentes", new object[] {
                        ds});
        }
        
        public void ActualizarDSDadosAlternativosUtentesAsync(DSDadosAlternativosUtentes ds) {
            this.ActualizarDSDadosAlternativosUtentesAsync(ds, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from the read operation's, so their completions
        /// raise different events.
        /// </summary>
        public void ActualizarDSDadosAlternativosUtentesAsync(DSDadosAlternativosUtentes ds, object userState) {
            if ((this.ActualizarDSDadosAlternativosUtentesOperationCompleted == null)) {
                this.ActualizarDSDadosAlternativosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDadosAlternativosUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSDadosAlternativosUtentes", new object[] {
                        ds}, this.ActualizarDSDadosAlternativosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other save operations, only error, cancellation and state reach the handler.
        /// </summary>
        private void OnActualizarDSDadosAlternativosUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSDadosAlternativosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSDadosAlternativosUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The entity key is an int, unlike the Guid keys used by the other lookups, so callers
        /// cannot pass a Guid here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSDadosAlternativosEntidades", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosAlternativosEntidades ObterDSDadosAlternativosEntidades(int pkEntidade) {
            // Casts index 0 to the typed DSDadosAlternativosEntidades data set returned by the
            // server.
            return ((DSDadosAlternativosEntidades)(this.Invoke("ObterDSDadosAlternativosEntidades", new object[] {
                        pkEntidade})[0]));
        }
        
        public void ObterDSDadosAlternativosEntidadesAsync(int pkEntidade) {
            this.ObterDSDadosAlternativosEntidadesAsync(pkEntidade, null);
        }
        
        /// <summary>
        /// The int key is boxed into the argument array, which is all the request carries.
        /// </summary>
        public void ObterDSDadosAlternativosEntidadesAsync(int pkEntidade, object userState) {
            if ((this.ObterDSDadosAlternativosEntidadesOperationCompleted == null)) {
                this.ObterDSDadosAlternativosEntidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDadosAlternativosEntidadesOperationCompleted);
            }
            this.InvokeAsync("ObterDSDadosAlternativosEntidades", new object[] {
                        pkEntidade}, this.ObterDSDadosAlternativosEntidadesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results so the handler can read the returned DSDadosAlternativosEntidades.
        /// </summary>
        private void OnObterDSDadosAlternativosEntidadesOperationCompleted(object arg) {
            if ((this.ObterDSDadosAlternativosEntidadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDadosAlternativosEntidadesCompleted(this, new ObterDSDadosAlternativosEntidadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the entity data set back with no return value, mirroring the save of alternative
        /// patient data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSDadosAlternativosEntidades", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDadosAlternativosEntidades(DSDadosAlternativosEntidades ds) {
            // Only a fault thrown by Invoke reports failure, since the response carries no value.
            this.Invoke("ActualizarDSDadosAlternativosEntidades", new object[] {
                        ds});
        }
        
        public void ActualizarDSDadosAlternativosEntidadesAsync(DSDadosAlternativosEntidades ds) {
            // Delegates with a null userState to the overload that also takes a state object. That
            // overload wires this operation's completion callback and is subject to the same
            // one-pending-null-state-call rule as the others.
            this.ActualizarDSDadosAlternativosEntidadesAsync(ds, null);
        }
    }
}
