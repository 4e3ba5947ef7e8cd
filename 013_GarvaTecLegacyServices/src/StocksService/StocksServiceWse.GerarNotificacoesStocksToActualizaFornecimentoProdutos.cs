/*
 * Client-side SOAP proxy methods for a stocks web service: each remote operation is exposed as a
 * blocking call and as an event-based asynchronous pair. A blocking method packs its arguments
 * into an object array in parameter order, passes it with the operation name to the inherited
 * Invoke, and casts the first element of the returned array to the declared return type. The
 * asynchronous overloads create one SendOrPostCallback per operation on first use, store it in a
 * field of the class, and hand it with the caller's userState to InvokeAsync. When a call
 * finishes, that callback unwraps the InvokeCompletedEventArgs and raises the operation's
 * Completed event, but only when a handler is subscribed.
 */
namespace GarvaTec.LegacyServices.StocksService
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data; 
    using GarvaTec.Network.Wse.Client;
    
    
    public partial class StocksServiceWse : ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Document/literal wrapped binding: the arguments are written as child elements of a
        /// wrapper element named after the operation in the stocks namespace, and the first string
        /// becomes the SOAPAction header. Changing the action or either namespace changes the
        /// message on the wire, so these strings must stay in step with the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/GerarNotificacoesStocks", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GerarNotificacoesStocks(System.Guid[] PkMovimentos, DSMovimentosProdutos dsMovimentos) {
            // The array order must match the declared parameter order, because the values are
            // matched to parameters by position; swapping PkMovimentos and dsMovimentos here would
            // send each value under the other's element.
            object[] results = this.Invoke("GerarNotificacoesStocks", new object[] {
                        PkMovimentos,
                        dsMovimentos});
            // The response values come back as an array whose first element is the operation's
            // return value; the cast is an unboxing, so it succeeds only when that element holds a
            // boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers of the Completed event
        /// cannot tell overlapping calls made through this overload apart by UserState.
        /// </summary>
        public void GerarNotificacoesStocksAsync(System.Guid[] PkMovimentos, DSMovimentosProdutos dsMovimentos) {
            this.GerarNotificacoesStocksAsync(PkMovimentos, dsMovimentos, null);
        }
        
        public void GerarNotificacoesStocksAsync(System.Guid[] PkMovimentos, DSMovimentosProdutos dsMovimentos, object userState) {
            // The completion delegate is built on the first asynchronous call and kept in a field,
            // so every later call of this operation reuses the same delegate instance.
            if ((this.GerarNotificacoesStocksOperationCompleted == null)) {
                this.GerarNotificacoesStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGerarNotificacoesStocksOperationCompleted);
            }
            // InvokeAsync returns at once; the outcome arrives later through the stored callback,
            // together with the userState given here.
            this.InvokeAsync("GerarNotificacoesStocks", new object[] {
                        PkMovimentos,
                        dsMovimentos}, this.GerarNotificacoesStocksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback: arg is the InvokeCompletedEventArgs produced for the asynchronous
        /// call, carrying the result array, any error, the cancellation flag and the caller's
        /// userState.
        /// </summary>
        private void OnGerarNotificacoesStocksOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any error, is not passed on
            // to anyone.
            if ((this.GerarNotificacoesStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded unread to the typed event-args class; this method does not
                // inspect Error or Cancelled itself, leaving that to the handler.
                this.GerarNotificacoesStocksCompleted(this, new GerarNotificacoesStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped binding as the other operations; the single Guid becomes the only child
        /// element of the request wrapper, named after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSNotificacoesStocks", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSNotificacoesStocks ObterDSNotificacoesStocks(System.Guid PkUtilizador) {
            // Only the user key is sent; the service decides what goes into the returned dataset.
            object[] results = this.Invoke("ObterDSNotificacoesStocks", new object[] {
                        PkUtilizador});
            // A reference cast rather than an unboxing, so a null first element yields a null
            // dataset instead of an exception; callers should check for null before using it.
            return ((DSNotificacoesStocks)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the full overload below.
        /// </summary>
        public void ObterDSNotificacoesStocksAsync(System.Guid PkUtilizador) {
            this.ObterDSNotificacoesStocksAsync(PkUtilizador, null);
        }
        
        public void ObterDSNotificacoesStocksAsync(System.Guid PkUtilizador, object userState) {
            // Lazily creates this operation's own callback; each operation keeps a separate field,
            // so completions of different operations never share a handler path.
            if ((this.ObterDSNotificacoesStocksOperationCompleted == null)) {
                this.ObterDSNotificacoesStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSNotificacoesStocksOperationCompleted);
            }
            // The same argument array shape as the blocking call, so both paths send the same
            // request.
            this.InvokeAsync("ObterDSNotificacoesStocks", new object[] {
                        PkUtilizador}, this.ObterDSNotificacoesStocksOperationCompleted, userState);
        }
        
        private void OnObterDSNotificacoesStocksOperationCompleted(object arg) {
            // Raises ObterDSNotificacoesStocksCompleted only when subscribed; the typed args class
            // receives the raw result array.
            if ((this.ObterDSNotificacoesStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSNotificacoesStocksCompleted(this, new ObterDSNotificacoesStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count for the given user; the response carries one integer element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterContagemNotificacoesStocks", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ObterContagemNotificacoesStocks(System.Guid PkUtilizador) {
            // A one-element argument array holding the user key.
            object[] results = this.Invoke("ObterContagemNotificacoesStocks", new object[] {
                        PkUtilizador});
            // Unboxing to int requires the element to be a boxed int exactly; a boxed long or
            // short would throw InvalidCastException even when the value would fit.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload, like the other convenience forms in this class.
        /// </summary>
        public void ObterContagemNotificacoesStocksAsync(System.Guid PkUtilizador) {
            this.ObterContagemNotificacoesStocksAsync(PkUtilizador, null);
        }
        
        public void ObterContagemNotificacoesStocksAsync(System.Guid PkUtilizador, object userState) {
            // Creates the count operation's callback on first use and keeps it for later calls.
            if ((this.ObterContagemNotificacoesStocksOperationCompleted == null)) {
                this.ObterContagemNotificacoesStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterContagemNotificacoesStocksOperationCompleted);
            }
            // The count arrives later in the Completed event's arguments, not as a return value
            // here.
            this.InvokeAsync("ObterContagemNotificacoesStocks", new object[] {
                        PkUtilizador}, this.ObterContagemNotificacoesStocksOperationCompleted, userState);
        }
        
        private void OnObterContagemNotificacoesStocksOperationCompleted(object arg) {
            if ((this.ObterContagemNotificacoesStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class gets the results, error, cancellation flag and userState in
                // that order.
                this.ObterContagemNotificacoesStocksCompleted(this, new ObterContagemNotificacoesStocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Operation with no return value; the dataset is sent as the only element of the request
        /// wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarDSNotificacoesStocks", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSNotificacoesStocks(DSNotificacoesStocks ds) {
            // The array returned by Invoke is discarded because the operation declares no return
            // value; a failure can reach the caller only as an exception thrown by Invoke.
            this.Invoke("ActualizarDSNotificacoesStocks", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void ActualizarDSNotificacoesStocksAsync(DSNotificacoesStocks ds) {
            this.ActualizarDSNotificacoesStocksAsync(ds, null);
        }
        
        public void ActualizarDSNotificacoesStocksAsync(DSNotificacoesStocks ds, object userState) {
            // Lazily builds the completion delegate for this update operation.
            if ((this.ActualizarDSNotificacoesStocksOperationCompleted == null)) {
                this.ActualizarDSNotificacoesStocksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSNotificacoesStocksOperationCompleted);
            }
            // The dataset reference is packed into the array as is, so it should not be changed by
            // the caller until the Completed event fires.
            this.InvokeAsync("ActualizarDSNotificacoesStocks", new object[] {
                        ds}, this.ActualizarDSNotificacoesStocksOperationCompleted, userState);
        }
        
        private void OnActualizarDSNotificacoesStocksOperationCompleted(object arg) {
            if ((this.ActualizarDSNotificacoesStocksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations raise the plain AsyncCompletedEventArgs, which has no result
                // property, so handlers can only check Error, Cancelled and UserState.
                this.ActualizarDSNotificacoesStocksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In the wrapped style the child element names come from the parameter names, so the
        /// underscore in Pk_utilizador is part of the wire format and renaming the parameter would
        /// change the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSAlertas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlertas ObterDSAlertas(System.Guid Pk_utilizador) {
            // One-element array with the user key, sent under the Pk_utilizador element.
            object[] results = this.Invoke("ObterDSAlertas", new object[] {
                        Pk_utilizador});
            // Reference cast to DSAlertas; a null first element gives null.
            return ((DSAlertas)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObterDSAlertasAsync(System.Guid Pk_utilizador) {
            this.ObterDSAlertasAsync(Pk_utilizador, null);
        }
        
        public void ObterDSAlertasAsync(System.Guid Pk_utilizador, object userState) {
            // The alerts operation keeps its own callback field, created on the first asynchronous
            // call.
            if ((this.ObterDSAlertasOperationCompleted == null)) {
                this.ObterDSAlertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlertasOperationCompleted);
            }
            // Same single argument as the blocking form.
            this.InvokeAsync("ObterDSAlertas", new object[] {
                        Pk_utilizador}, this.ObterDSAlertasOperationCompleted, userState);
        }
        
        private void OnObterDSAlertasOperationCompleted(object arg) {
            if ((this.ObterDSAlertasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw result array to ObterDSAlertasCompletedEventArgs for the
                // handler to read.
                this.ObterDSAlertasCompleted(this, new ObterDSAlertasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments: the user key, the product key and a flag; all three are always written,
        /// because none of them is nullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSAlertasProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlertas ObterDSAlertasProdutos(System.Guid Pk_utilizador, System.Guid Pk_produto, bool devolveArmazens) {
            // Order here is user, product, flag, matching the signature; the flag travels as an
            // XML boolean.
            object[] results = this.Invoke("ObterDSAlertasProdutos", new object[] {
                        Pk_utilizador,
                        Pk_produto,
                        devolveArmazens});
            // The result shares the DSAlertas type with the other alert queries, so callers can
            // process all of them with the same code.
            return ((DSAlertas)(results[0]));
        }
        
        /// <summary>
        /// Forwards all three arguments plus a null userState.
        /// </summary>
        public void ObterDSAlertasProdutosAsync(System.Guid Pk_utilizador, System.Guid Pk_produto, bool devolveArmazens) {
            this.ObterDSAlertasProdutosAsync(Pk_utilizador, Pk_produto, devolveArmazens, null);
        }
        
        public void ObterDSAlertasProdutosAsync(System.Guid Pk_utilizador, System.Guid Pk_produto, bool devolveArmazens, object userState) {
            // Creates the callback for the product alerts operation once and reuses it.
            if ((this.ObterDSAlertasProdutosOperationCompleted == null)) {
                this.ObterDSAlertasProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlertasProdutosOperationCompleted);
            }
            // Argument order must stay user, product, flag, the same as in the blocking call.
            this.InvokeAsync("ObterDSAlertasProdutos", new object[] {
                        Pk_utilizador,
                        Pk_produto,
                        devolveArmazens}, this.ObterDSAlertasProdutosOperationCompleted, userState);
        }
        
        private void OnObterDSAlertasProdutosOperationCompleted(object arg) {
            if ((this.ObterDSAlertasProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class for this operation receives the unread results.
                this.ObterDSAlertasProdutosCompleted(this, new ObterDSAlertasProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two arguments, the user key and a boolean flag, both always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObterDSAlertasArmazensAcessiveis", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAlertas ObterDSAlertasArmazensAcessiveis(System.Guid Pk_utilizador, bool devolveAlertas) {
            // Order here is user key first, flag second, matching the signature.
            object[] results = this.Invoke("ObterDSAlertasArmazensAcessiveis", new object[] {
                        Pk_utilizador,
                        devolveAlertas});
            // Returns DSAlertas like the other alert queries; null is passed through if the first
            // element is null.
            return ((DSAlertas)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with null userState.
        /// </summary>
        public void ObterDSAlertasArmazensAcessiveisAsync(System.Guid Pk_utilizador, bool devolveAlertas) {
            this.ObterDSAlertasArmazensAcessiveisAsync(Pk_utilizador, devolveAlertas, null);
        }
        
        public void ObterDSAlertasArmazensAcessiveisAsync(System.Guid Pk_utilizador, bool devolveAlertas, object userState) {
            // First asynchronous call builds the delegate; later ones reuse it.
            if ((this.ObterDSAlertasArmazensAcessiveisOperationCompleted == null)) {
                this.ObterDSAlertasArmazensAcessiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAlertasArmazensAcessiveisOperationCompleted);
            }
            // The userState given by the caller is returned unchanged in the Completed event's
            // arguments.
            this.InvokeAsync("ObterDSAlertasArmazensAcessiveis", new object[] {
                        Pk_utilizador,
                        devolveAlertas}, this.ObterDSAlertasArmazensAcessiveisOperationCompleted, userState);
        }
        
        private void OnObterDSAlertasArmazensAcessiveisOperationCompleted(object arg) {
            if ((this.ObterDSAlertasArmazensAcessiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event only when a handler is attached.
                this.ObterDSAlertasArmazensAcessiveisCompleted(this, new ObterDSAlertasArmazensAcessiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an alerts dataset back to the service; nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarAlertas", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarAlertas(DSAlertas ds) {
            // The response array is ignored; success is signalled only by Invoke returning without
            // throwing.
            this.Invoke("ActualizarAlertas", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarAlertasAsync(DSAlertas ds) {
            this.ActualizarAlertasAsync(ds, null);
        }
        
        public void ActualizarAlertasAsync(DSAlertas ds, object userState) {
            // Builds the update operation's callback on first use.
            if ((this.ActualizarAlertasOperationCompleted == null)) {
                this.ActualizarAlertasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAlertasOperationCompleted);
            }
            // Single-argument array holding the dataset.
            this.InvokeAsync("ActualizarAlertas", new object[] {
                        ds}, this.ActualizarAlertasOperationCompleted, userState);
        }
        
        private void OnActualizarAlertasOperationCompleted(object arg) {
            if ((this.ActualizarAlertasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since there is no result to carry.
                this.ActualizarAlertasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five arguments in this order: dataset, per-warehouse flag, organisation key, organic
        /// unit key, user key; none of them has a return counterpart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaInventarioGeraHistorico", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizaInventarioGeraHistorico(DSInventario ds, bool bSeriePorArmazem, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkUtilizador) {
            // The three Guid arguments share one type, so swapping any two would still compile but
            // would send the wrong key under each element name; keep this order identical to the
            // signature.
            this.Invoke("ActualizaInventarioGeraHistorico", new object[] {
                        ds,
                        bSeriePorArmazem,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador});
        }
        
        public void ActualizaInventarioGeraHistoricoAsync(DSInventario ds, bool bSeriePorArmazem, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkUtilizador) {
            // Forwards all five arguments unchanged with a null userState.
            this.ActualizaInventarioGeraHistoricoAsync(ds, bSeriePorArmazem, pkOrganizacao, pkUnidadeOrganica, pkUtilizador, null);
        }
        
        public void ActualizaInventarioGeraHistoricoAsync(DSInventario ds, bool bSeriePorArmazem, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkUtilizador, object userState) {
            // Lazily creates the delegate for this inventory operation.
            if ((this.ActualizaInventarioGeraHistoricoOperationCompleted == null)) {
                this.ActualizaInventarioGeraHistoricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaInventarioGeraHistoricoOperationCompleted);
            }
            // Same five-element array as the blocking call, followed by the callback and
            // userState.
            this.InvokeAsync("ActualizaInventarioGeraHistorico", new object[] {
                        ds,
                        bSeriePorArmazem,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador}, this.ActualizaInventarioGeraHistoricoOperationCompleted, userState);
        }
        
        private void OnActualizaInventarioGeraHistoricoOperationCompleted(object arg) {
            if ((this.ActualizaInventarioGeraHistoricoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the event carries no result; handlers should check Error.
                this.ActualizaInventarioGeraHistoricoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an inventory dataset; unlike the operation above, no flag or keys accompany it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarDSInventario", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSInventario(DSInventario ds) {
            // The response is discarded; only an exception from Invoke reports a failure.
            this.Invoke("ActualizarDSInventario", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ActualizarDSInventarioAsync(DSInventario ds) {
            this.ActualizarDSInventarioAsync(ds, null);
        }
        
        public void ActualizarDSInventarioAsync(DSInventario ds, object userState) {
            // Builds this operation's completion delegate once.
            if ((this.ActualizarDSInventarioOperationCompleted == null)) {
                this.ActualizarDSInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSInventarioOperationCompleted);
            }
            // One-element argument array, as in the blocking form.
            this.InvokeAsync("ActualizarDSInventario", new object[] {
                        ds}, this.ActualizarDSInventarioOperationCompleted, userState);
        }
        
        private void OnActualizarDSInventarioOperationCompleted(object arg) {
            if ((this.ActualizarDSInventarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the completed event with error, cancellation and userState only.
                this.ActualizarDSInventarioCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Accepts an untyped DataSet, unlike the other operations, which take typed datasets; the
        /// two short parameters are sent as 16-bit integers, and an int count is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizarStocksProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarStocksProdutos(System.Data.DataSet ds, System.Guid pkFamilia, short criaUnidoses, short tipoImportacao) {
            // Order is dataset, family key, then the two shorts; criaUnidoses must come before
            // tipoImportacao.
            object[] results = this.Invoke("ActualizarStocksProdutos", new object[] {
                        ds,
                        pkFamilia,
                        criaUnidoses,
                        tipoImportacao});
            // Unboxes the count; as with the other int result, the element must be a boxed int
            // exactly.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four arguments with a null userState.
        /// </summary>
        public void ActualizarStocksProdutosAsync(System.Data.DataSet ds, System.Guid pkFamilia, short criaUnidoses, short tipoImportacao) {
            this.ActualizarStocksProdutosAsync(ds, pkFamilia, criaUnidoses, tipoImportacao, null);
        }
        
        public void ActualizarStocksProdutosAsync(System.Data.DataSet ds, System.Guid pkFamilia, short criaUnidoses, short tipoImportacao, object userState) {
            // Creates the import operation's callback on first use.
            if ((this.ActualizarStocksProdutosOperationCompleted == null)) {
                this.ActualizarStocksProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarStocksProdutosOperationCompleted);
            }
            // Four-element array in the same order as the blocking call.
            this.InvokeAsync("ActualizarStocksProdutos", new object[] {
                        ds,
                        pkFamilia,
                        criaUnidoses,
                        tipoImportacao}, this.ActualizarStocksProdutosOperationCompleted, userState);
        }
        
        private void OnActualizarStocksProdutosOperationCompleted(object arg) {
            if ((this.ActualizarStocksProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class receives the results so handlers can read the returned
                // count.
                this.ActualizarStocksProdutosCompleted(this, new ActualizarStocksProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkArmazem and pkViaAdministracao are nullable and marked IsNullable=true, so when either
        /// is null XmlSerializer still writes its element, flagged xsi:nil="true", instead of
        /// leaving it out; for example, pkArmazem = null sends an empty nil element while pkProduto
        /// is always written with a value. dosagem is a reference type and may also be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemProdutosSimilares", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSProdutosSimilares ObtemProdutosSimilares(System.Guid pkProduto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkArmazem, string dosagem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> pkViaAdministracao) {
            // Nullable values are boxed into the array; a null Nullable boxes to a null reference.
            object[] results = this.Invoke("ObtemProdutosSimilares", new object[] {
                        pkProduto,
                        pkArmazem,
                        dosagem,
                        pkViaAdministracao});
            // Reference cast to DSProdutosSimilares; a null first element gives null.
            return ((DSProdutosSimilares)(results[0]));
        }
        
        /// <summary>
        /// The async overloads carry no XmlElement attributes but pass the same operation name as
        /// the blocking call, so the null handling described above applies to both.
        /// </summary>
        public void ObtemProdutosSimilaresAsync(System.Guid pkProduto, System.Nullable<System.Guid> pkArmazem, string dosagem, System.Nullable<long> pkViaAdministracao) {
            this.ObtemProdutosSimilaresAsync(pkProduto, pkArmazem, dosagem, pkViaAdministracao, null);
        }
        
        public void ObtemProdutosSimilaresAsync(System.Guid pkProduto, System.Nullable<System.Guid> pkArmazem, string dosagem, System.Nullable<long> pkViaAdministracao, object userState) {
            // Builds the similar-products callback once.
            if ((this.ObtemProdutosSimilaresOperationCompleted == null)) {
                this.ObtemProdutosSimilaresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemProdutosSimilaresOperationCompleted);
            }
            // Argument order is product, warehouse, dosage, administration route, matching the
            // signature.
            this.InvokeAsync("ObtemProdutosSimilares", new object[] {
                        pkProduto,
                        pkArmazem,
                        dosagem,
                        pkViaAdministracao}, this.ObtemProdutosSimilaresOperationCompleted, userState);
        }
        
        private void OnObtemProdutosSimilaresOperationCompleted(object arg) {
            if ((this.ObtemProdutosSimilaresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results for the typed args class.
                this.ObtemProdutosSimilaresCompleted(this, new ObtemProdutosSimilaresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The product key plus a boolean flag; both are always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemFornecimentoLotes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecimentoLotes ObtemFornecimentoLotes(System.Guid pkProduto, bool ativo) {
            // Two-element array: product key first, flag second.
            object[] results = this.Invoke("ObtemFornecimentoLotes", new object[] {
                        pkProduto,
                        ativo});
            // Returns DSFornecimentoLotes, or null if the first element is null.
            return ((DSFornecimentoLotes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObtemFornecimentoLotesAsync(System.Guid pkProduto, bool ativo) {
            this.ObtemFornecimentoLotesAsync(pkProduto, ativo, null);
        }
        
        public void ObtemFornecimentoLotesAsync(System.Guid pkProduto, bool ativo, object userState) {
            // Lazily builds the delegate for the lots query.
            if ((this.ObtemFornecimentoLotesOperationCompleted == null)) {
                this.ObtemFornecimentoLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemFornecimentoLotesOperationCompleted);
            }
            // Same two arguments as the blocking form.
            this.InvokeAsync("ObtemFornecimentoLotes", new object[] {
                        pkProduto,
                        ativo}, this.ObtemFornecimentoLotesOperationCompleted, userState);
        }
        
        private void OnObtemFornecimentoLotesOperationCompleted(object arg) {
            if ((this.ObtemFornecimentoLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args class receives the unread result array.
                this.ObtemFornecimentoLotesCompleted(this, new ObtemFornecimentoLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same arguments as the lots query above, but returns DSFornecimentoProdutos.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemFornecimentoProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecimentoProdutos ObtemFornecimentoProdutos(System.Guid pkProduto, bool ativo) {
            // Order is product key, then flag.
            object[] results = this.Invoke("ObtemFornecimentoProdutos", new object[] {
                        pkProduto,
                        ativo});
            // Reference cast to DSFornecimentoProdutos.
            return ((DSFornecimentoProdutos)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObtemFornecimentoProdutosAsync(System.Guid pkProduto, bool ativo) {
            this.ObtemFornecimentoProdutosAsync(pkProduto, ativo, null);
        }
        
        public void ObtemFornecimentoProdutosAsync(System.Guid pkProduto, bool ativo, object userState) {
            // Creates this operation's callback on first use.
            if ((this.ObtemFornecimentoProdutosOperationCompleted == null)) {
                this.ObtemFornecimentoProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemFornecimentoProdutosOperationCompleted);
            }
            // Two-element array as in the blocking call.
            this.InvokeAsync("ObtemFornecimentoProdutos", new object[] {
                        pkProduto,
                        ativo}, this.ObtemFornecimentoProdutosOperationCompleted, userState);
        }
        
        private void OnObtemFornecimentoProdutosOperationCompleted(object arg) {
            if ((this.ObtemFornecimentoProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the completed event only when a handler is attached.
                this.ObtemFornecimentoProdutosCompleted(this, new ObtemFornecimentoProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no parameters; the request wrapper element has no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemHistoricoFornecimentoProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecimentoProdutos ObtemHistoricoFornecimentoProdutos() {
            // An empty array, not null, is passed when there are no arguments.
            object[] results = this.Invoke("ObtemHistoricoFornecimentoProdutos", new object[0]);
            // The dataset is the first and only response value.
            return ((DSFornecimentoProdutos)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void ObtemHistoricoFornecimentoProdutosAsync() {
            this.ObtemHistoricoFornecimentoProdutosAsync(null);
        }
        
        public void ObtemHistoricoFornecimentoProdutosAsync(object userState) {
            // Builds the history callback on first use.
            if ((this.ObtemHistoricoFornecimentoProdutosOperationCompleted == null)) {
                this.ObtemHistoricoFornecimentoProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemHistoricoFornecimentoProdutosOperationCompleted);
            }
            // Empty argument array, the same as in the blocking form.
            this.InvokeAsync("ObtemHistoricoFornecimentoProdutos", new object[0], this.ObtemHistoricoFornecimentoProdutosOperationCompleted, userState);
        }
        
        private void OnObtemHistoricoFornecimentoProdutosOperationCompleted(object arg) {
            if ((this.ObtemHistoricoFornecimentoProdutosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args class reads the dataset from the raw results.
                this.ObtemHistoricoFornecimentoProdutosCompleted(this, new ObtemHistoricoFornecimentoProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless like the product history query, but returns the lots dataset type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ObtemHistoricoFornecimentoLotes", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecimentoLotes ObtemHistoricoFornecimentoLotes() {
            // Empty argument array for a parameterless operation.
            object[] results = this.Invoke("ObtemHistoricoFornecimentoLotes", new object[0]);
            // Reference cast; a null element gives null.
            return ((DSFornecimentoLotes)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ObtemHistoricoFornecimentoLotesAsync() {
            this.ObtemHistoricoFornecimentoLotesAsync(null);
        }
        
        public void ObtemHistoricoFornecimentoLotesAsync(object userState) {
            // Lazily creates the delegate for the lot history query.
            if ((this.ObtemHistoricoFornecimentoLotesOperationCompleted == null)) {
                this.ObtemHistoricoFornecimentoLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemHistoricoFornecimentoLotesOperationCompleted);
            }
            // InvokeAsync is given the empty array, the callback and the userState.
            this.InvokeAsync("ObtemHistoricoFornecimentoLotes", new object[0], this.ObtemHistoricoFornecimentoLotesOperationCompleted, userState);
        }
        
        private void OnObtemHistoricoFornecimentoLotesOperationCompleted(object arg) {
            if ((this.ObtemHistoricoFornecimentoLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results.
                this.ObtemHistoricoFornecimentoLotesCompleted(this, new ObtemHistoricoFornecimentoLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a supply dataset and receives a dataset of the same type back from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/stocks/ActualizaFornecimentoProdutos", RequestNamespace="http://www.garvatec.net/stocks/", ResponseNamespace="http://www.garvatec.net/stocks/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFornecimentoProdutos ActualizaFornecimentoProdutos(DSFornecimentoProdutos ds) {
            // The dataset is the only argument element.
            object[] results = this.Invoke("ActualizaFornecimentoProdutos", new object[] {
                        ds});
            // The returned dataset is deserialized from the response as a separate object, so
            // callers wanting the service's version of the data should use the return value rather
            // than the instance they passed in.
            return ((DSFornecimentoProdutos)(results[0]));
        }
        
        /// <summary>
        /// Update variant that passes a null userState, so handlers cannot match its completion to
        /// a particular call by UserState.
        /// </summary>
        public void ActualizaFornecimentoProdutosAsync(DSFornecimentoProdutos ds) {
            this.ActualizaFornecimentoProdutosAsync(ds, null);
        }
    }
}
