/*
 * Proxies a set of SOAP document-literal web service operations by packing each call's arguments
 * into a positional object array and handing it to the inherited Invoke or InvokeAsync methods.
 * Most operations follow one pattern. A blocking method casts the wrapped response. A short Async
 * overload forwards a null userState to a full overload, which lazily creates a SendOrPostCallback
 * field for this instance. A private handler turns the raw InvokeCompletedEventArgs into arguments
 * for the matching Completed event. The only state these members share is those callback fields
 * and events.
 */
namespace GarvaTec.LegacyServices.FacturacaoService
{
    public partial class FacturacaoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol
    {
        /// <summary>
        /// Sends pkFaturas as the only wrapped parameter. Its completion handler builds a plain
        /// AsyncCompletedEventArgs, so subscribers learn about errors, cancellation and userState
        /// but receive no result value.
        /// </summary>
        public void VerificaAtosConsumosFaturadosAsync(System.Guid[] pkFaturas, object userState)
        {
            // The delegate is built on the first asynchronous call and reused on every later call
            // on the same instance, so repeated calls do not allocate a new callback each time.
            if ((this.VerificaAtosConsumosFaturadosOperationCompleted == null))
            {
                this.VerificaAtosConsumosFaturadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaAtosConsumosFaturadosOperationCompleted);
            }
            // The operation name string must match the name of the attributed synchronous method,
            // because the protocol looks up serialization metadata by that name. Arguments are
            // matched by position, so this array must follow the synchronous method's parameter
            // order.
            this.InvokeAsync("VerificaAtosConsumosFaturados", new object[] {
                        pkFaturas}, this.VerificaAtosConsumosFaturadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes. If nobody has subscribed to
        /// VerificaAtosConsumosFaturadosCompleted, the outcome is dropped silently, including any
        /// Error.
        /// </summary>
        private void OnVerificaAtosConsumosFaturadosOperationCompleted(object arg)
        {
            if ((this.VerificaAtosConsumosFaturadosCompleted != null))
            {
                // The argument arrives as object because of the SendOrPostCallback signature. The
                // cast relies on InvokeAsync always passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not forwarded here, because this operation's handler only
                // reports completion status.
                this.VerificaAtosConsumosFaturadosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped style, the request parameters are nested in one element
        /// named after the operation inside the request namespace. Changing the action URI or
        /// namespaces here stops the server from matching the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturasEActosModelo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFacturasEActosModelo ObterDSFacturasEActosModelo(System.Guid pkOrganizacao)
        {
            // Blocks the calling thread until the response arrives. A server fault comes back as
            // an exception from Invoke, never as a null result.
            object[] results = this.Invoke("ObterDSFacturasEActosModelo", new object[] {
                        pkOrganizacao});
            // Element 0 of the results array holds the deserialized return value. If the response
            // element is empty, the reference cast yields null instead of throwing.
            return ((DSFacturasEActosModelo)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState, so the completion event cannot tell
        /// separate calls apart by state.
        /// </summary>
        public void ObterDSFacturasEActosModeloAsync(System.Guid pkOrganizacao)
        {
            this.ObterDSFacturasEActosModeloAsync(pkOrganizacao, null);
        }

        
        /// <summary>
        /// Same lazy-callback and positional-argument rules as the other Async overloads. The
        /// single Guid must stay the only element so that it lines up with the synchronous
        /// signature.
        /// </summary>
        public void ObterDSFacturasEActosModeloAsync(System.Guid pkOrganizacao, object userState)
        {
            if ((this.ObterDSFacturasEActosModeloOperationCompleted == null))
            {
                this.ObterDSFacturasEActosModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturasEActosModeloOperationCompleted);
            }
            this.InvokeAsync("ObterDSFacturasEActosModelo", new object[] {
                        pkOrganizacao}, this.ObterDSFacturasEActosModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the handlers for void operations, this one hands the whole Results array to a
        /// typed event-args class, so subscribers can reach the returned dataset.
        /// </summary>
        private void OnObterDSFacturasEActosModeloOperationCompleted(object arg)
        {
            if ((this.ObterDSFacturasEActosModeloCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged. When Error is set, Results
                // should not be relied upon.
                this.ObterDSFacturasEActosModeloCompleted(this, new ObterDSFacturasEActosModeloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two datasets in order: first the typed ds, then the untyped dslog. The service
        /// declares no return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSFacturasModelo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSFacturasModelo(DSFacturasEActosModelo ds, System.Data.DataSet dslog)
        {
            // The results array is ignored because the operation returns nothing. Success is
            // signalled only by Invoke returning without an exception.
            this.Invoke("ActualizarDSFacturasModelo", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload below.
        /// </summary>
        public void ActualizarDSFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog)
        {
            this.ActualizarDSFacturasModeloAsync(ds, dslog, null);
        }

        /// <summary>
        /// Both datasets go into the array in the same order as the synchronous method. Swapping
        /// them would change which wrapped element each one is serialized into.
        /// </summary>
        public void ActualizarDSFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog, object userState)
        {
            if ((this.ActualizarDSFacturasModeloOperationCompleted == null))
            {
                this.ActualizarDSFacturasModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFacturasModeloOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSFacturasModelo", new object[] {
                        ds,
                        dslog}, this.ActualizarDSFacturasModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for a void operation, so only status fields reach subscribers.
        /// </summary>
        private void OnActualizarDSFacturasModeloOperationCompleted(object arg)
        {
            if ((this.ActualizarDSFacturasModeloCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is dropped because the operation has no return value.
                this.ActualizarDSFacturasModeloCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same pair of arguments as ActualizarDSFacturasModelo but targets a different
        /// SOAP action, so the two methods must not be merged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSActosDasFacturasModelo", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSActosDasFacturasModelo(DSFacturasEActosModelo ds, System.Data.DataSet dslog)
        {
            // This is a one-way result: no value is read back, and an exception is the only
            // failure signal.
            this.Invoke("ActualizarDSActosDasFacturasModelo", new object[] {
                        ds,
                        dslog});
        }
        
        /// <summary>
        /// Null-userState shortcut to the overload that follows.
        /// </summary>
        public void ActualizarDSActosDasFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog)
        {
            this.ActualizarDSActosDasFacturasModeloAsync(ds, dslog, null);
        }
        
        /// <summary>
        /// The callback field is separate from the one for ActualizarDSFacturasModelo, so each
        /// operation raises only its own Completed event.
        /// </summary>
        public void ActualizarDSActosDasFacturasModeloAsync(DSFacturasEActosModelo ds, System.Data.DataSet dslog, object userState)
        {
            if ((this.ActualizarDSActosDasFacturasModeloOperationCompleted == null))
            {
                this.ActualizarDSActosDasFacturasModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSActosDasFacturasModeloOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSActosDasFacturasModelo", new object[] {
                        ds,
                        dslog}, this.ActualizarDSActosDasFacturasModeloOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no subscriber is attached, completion, including failure, passes unnoticed.
        /// </summary>
        private void OnActualizarDSActosDasFacturasModeloOperationCompleted(object arg)
        {
            if ((this.ActualizarDSActosDasFacturasModeloCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds a status-only AsyncCompletedEventArgs, consistent with the other void
                // operations.
                this.ActualizarDSActosDasFacturasModeloCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two Guids are positional. pkOrganizacao must stay first and pkUtente second, because
        /// both have the same type and the compiler will not catch a swap.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSContaCorrenteUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContaCorrenteUtente ObterDSContaCorrenteUtente(System.Guid pkOrganizacao, System.Guid pkUtente)
        {
            // The array order mirrors the method signature that the SOAP serializer reads.
            object[] results = this.Invoke("ObterDSContaCorrenteUtente", new object[] {
                        pkOrganizacao,
                        pkUtente});
            // Casts element 0 to the typed dataset. An empty response element gives null.
            return ((DSContaCorrenteUtente)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void ObterDSContaCorrenteUtenteAsync(System.Guid pkOrganizacao, System.Guid pkUtente)
        {
            this.ObterDSContaCorrenteUtenteAsync(pkOrganizacao, pkUtente, null);
        }
        
        /// <summary>
        /// The same argument order as the synchronous call must be kept here.
        /// </summary>
        public void ObterDSContaCorrenteUtenteAsync(System.Guid pkOrganizacao, System.Guid pkUtente, object userState)
        {
            if ((this.ObterDSContaCorrenteUtenteOperationCompleted == null))
            {
                this.ObterDSContaCorrenteUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContaCorrenteUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDSContaCorrenteUtente", new object[] {
                        pkOrganizacao,
                        pkUtente}, this.ObterDSContaCorrenteUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in a typed event-args class so subscribers can read the returned dataset.
        /// </summary>
        private void OnObterDSContaCorrenteUtenteOperationCompleted(object arg)
        {
            if ((this.ObterDSContaCorrenteUtenteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not just element 0.
                this.ObterDSContaCorrenteUtenteCompleted(this, new ObterDSContaCorrenteUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the dataset back as the single wrapped parameter. There is no return element, so
        /// any change tracking in ds is not refreshed from the server by this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSContaCorrenteUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSContaCorrenteUtente(DSContaCorrenteUtente ds)
        {
            // The Invoke result is discarded.
            this.Invoke("ActualizarDSContaCorrenteUtente", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void ActualizarDSContaCorrenteUtenteAsync(DSContaCorrenteUtente ds)
        {
            this.ActualizarDSContaCorrenteUtenteAsync(ds, null);
        }
        
        /// <summary>
        /// The callback is created once and reused, like the other operations.
        /// </summary>
        public void ActualizarDSContaCorrenteUtenteAsync(DSContaCorrenteUtente ds, object userState)
        {
            if ((this.ActualizarDSContaCorrenteUtenteOperationCompleted == null))
            {
                this.ActualizarDSContaCorrenteUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSContaCorrenteUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSContaCorrenteUtente", new object[] {
                        ds}, this.ActualizarDSContaCorrenteUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Status-only completion handler.
        /// </summary>
        private void OnActualizarDSContaCorrenteUtenteOperationCompleted(object arg)
        {
            if ((this.ActualizarDSContaCorrenteUtenteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSContaCorrenteUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both bounds are sent as raw long values with no conversion or check on the client, so
        /// passing them in the wrong order reaches the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSLogLinhasImportadasDalteno", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSLogLinhasImportadasDalteno ObterDSLogLinhasImportadasDalteno(long dataMinima, long dataMaxima)
        {
            // dataMinima comes before dataMaxima in the wrapped request, matching the parameter
            // order.
            object[] results = this.Invoke("ObterDSLogLinhasImportadasDalteno", new object[] {
                        dataMinima,
                        dataMaxima});
            // Element 0 is cast to the typed log dataset.
            return ((DSLogLinhasImportadasDalteno)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ObterDSLogLinhasImportadasDaltenoAsync(long dataMinima, long dataMaxima)
        {
            this.ObterDSLogLinhasImportadasDaltenoAsync(dataMinima, dataMaxima, null);
        }

        
        /// <summary>
        /// The long arguments are boxed into the object array in signature order.
        /// </summary>
        public void ObterDSLogLinhasImportadasDaltenoAsync(long dataMinima, long dataMaxima, object userState)
        {
            if ((this.ObterDSLogLinhasImportadasDaltenoOperationCompleted == null))
            {
                this.ObterDSLogLinhasImportadasDaltenoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSLogLinhasImportadasDaltenoOperationCompleted);
            }
            this.InvokeAsync("ObterDSLogLinhasImportadasDalteno", new object[] {
                        dataMinima,
                        dataMaxima}, this.ObterDSLogLinhasImportadasDaltenoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results through a typed event-args class so the dataset reaches subscribers.
        /// </summary>
        private void OnObterDSLogLinhasImportadasDaltenoOperationCompleted(object arg)
        {
            if ((this.ObterDSLogLinhasImportadasDaltenoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through untouched.
                this.ObterDSLogLinhasImportadasDaltenoCompleted(this, new ObterDSLogLinhasImportadasDaltenoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the log dataset as the only wrapped parameter. There is no return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSLogLinhasImportadasDalteno", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSLogLinhasImportadasDalteno(DSLogLinhasImportadasDalteno ds)
        {
            // The Invoke return is ignored, so failure only shows as an exception.
            this.Invoke("ActualizarDSLogLinhasImportadasDalteno", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ActualizarDSLogLinhasImportadasDaltenoAsync(DSLogLinhasImportadasDalteno ds)
        {
            this.ActualizarDSLogLinhasImportadasDaltenoAsync(ds, null);
        }

        
        /// <summary>
        /// The callback field is initialized on first use and reused afterwards.
        /// </summary>
        public void ActualizarDSLogLinhasImportadasDaltenoAsync(DSLogLinhasImportadasDalteno ds, object userState)
        {
            if ((this.ActualizarDSLogLinhasImportadasDaltenoOperationCompleted == null))
            {
                this.ActualizarDSLogLinhasImportadasDaltenoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSLogLinhasImportadasDaltenoOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSLogLinhasImportadasDalteno", new object[] {
                        ds}, this.ActualizarDSLogLinhasImportadasDaltenoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion without a result, because the operation is void.
        /// </summary>
        private void OnActualizarDSLogLinhasImportadasDaltenoOperationCompleted(object arg)
        {
            if ((this.ActualizarDSLogLinhasImportadasDaltenoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not passed on.
                this.ActualizarDSLogLinhasImportadasDaltenoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three Guids followed by two arrays. Nothing here checks that pkActos and
        /// datasActos have the same length or are non-null before they are serialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/VerificaActosPlafondUtente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActosNaoFacturaveisPlafondUtente VerificaActosPlafondUtente(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid[] pkActos, System.DateTime[] datasActos)
        {
            // The five values keep the exact order of the method parameters, which the wrapped
            // serializer depends on.
            object[] results = this.Invoke("VerificaActosPlafondUtente", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkPlanoSaudeUtente,
                        pkActos,
                        datasActos});
            // Element 0 is cast to ActosNaoFacturaveisPlafondUtente. An empty response element
            // gives null.
            return ((ActosNaoFacturaveisPlafondUtente)(results[0]));
        }
        
        /// <summary>
        /// Passes all five arguments through unchanged, adding a null userState.
        /// </summary>
        public void VerificaActosPlafondUtenteAsync(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid[] pkActos, System.DateTime[] datasActos)
        {
            this.VerificaActosPlafondUtenteAsync(pkUtente, pkOrganizacao, pkPlanoSaudeUtente, pkActos, datasActos, null);
        }
        
        /// <summary>
        /// The array must keep the same five-element order as the synchronous call.
        /// </summary>
        public void VerificaActosPlafondUtenteAsync(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkPlanoSaudeUtente, System.Guid[] pkActos, System.DateTime[] datasActos, object userState)
        {
            if ((this.VerificaActosPlafondUtenteOperationCompleted == null))
            {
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
        /// Wraps Results in VerificaActosPlafondUtenteCompletedEventArgs so the returned object
        /// reaches subscribers.
        /// </summary>
        private void OnVerificaActosPlafondUtenteOperationCompleted(object arg)
        {
            if ((this.VerificaActosPlafondUtenteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, along with error and cancellation state, goes to the
                // typed args.
                this.VerificaActosPlafondUtenteCompleted(this, new VerificaActosPlafondUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the Actualizar methods, this operation returns a bool taken from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarLog", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarLog(System.Data.DataSet ds)
        {
            object[] results = this.Invoke("ActualizarLog", new object[] {
                        ds});
            // Unboxing element 0 to bool needs a value to be present. A null element throws
            // NullReferenceException instead of producing false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds)
        {
            this.ActualizarLogAsync(ds, null);
        }

        
        /// <summary>
        /// Sends the untyped dataset as the single wrapped parameter.
        /// </summary>
        public void ActualizarLogAsync(System.Data.DataSet ds, object userState)
        {
            if ((this.ActualizarLogOperationCompleted == null))
            {
                this.ActualizarLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarLogOperationCompleted);
            }
            this.InvokeAsync("ActualizarLog", new object[] {
                        ds}, this.ActualizarLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses a typed event-args class, because this operation has a bool result to deliver.
        /// </summary>
        private void OnActualizarLogOperationCompleted(object arg)
        {
            if ((this.ActualizarLogCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can read the bool.
                this.ActualizarLogCompleted(this, new ActualizarLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no parameters, so the wrapped request element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterNumeroCertificacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterNumeroCertificacao()
        {
            // An empty array is still required, because Invoke always takes a parameter array.
            object[] results = this.Invoke("ObterNumeroCertificacao", new object[0]);
            // Element 0 is cast to string. A missing value gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ObterNumeroCertificacaoAsync()
        {
            this.ObterNumeroCertificacaoAsync(null);
        }
        
        /// <summary>
        /// The only argument is userState, which is handed back on completion.
        /// </summary>
        public void ObterNumeroCertificacaoAsync(object userState)
        {
            if ((this.ObterNumeroCertificacaoOperationCompleted == null))
            {
                this.ObterNumeroCertificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterNumeroCertificacaoOperationCompleted);
            }
            // The empty argument array matches the parameterless synchronous signature.
            this.InvokeAsync("ObterNumeroCertificacao", new object[0], this.ObterNumeroCertificacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the returned string through typed event args.
        /// </summary>
        private void OnObterNumeroCertificacaoOperationCompleted(object arg)
        {
            if ((this.ObterNumeroCertificacaoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole so the string can be read from it.
                this.ObterNumeroCertificacaoCompleted(this, new ObterNumeroCertificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkOrganizacao is an int here, while most other operations in this class take it as a
        /// Guid. The elements of Pks are serialized according to their runtime types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterInformacaoTetosMaximos", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterInformacaoTetosMaximos(object[] Pks, int pkOrganizacao)
        {
            // Pks goes first and pkOrganizacao second, matching the signature.
            object[] results = this.Invoke("ObterInformacaoTetosMaximos", new object[] {
                        Pks,
                        pkOrganizacao});
            // Element 0 is cast to an untyped DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void ObterInformacaoTetosMaximosAsync(object[] Pks, int pkOrganizacao)
        {
            this.ObterInformacaoTetosMaximosAsync(Pks, pkOrganizacao, null);
        }
        
        /// <summary>
        /// The argument order must match ObterInformacaoTetosMaximos.
        /// </summary>
        public void ObterInformacaoTetosMaximosAsync(object[] Pks, int pkOrganizacao, object userState)
        {
            if ((this.ObterInformacaoTetosMaximosOperationCompleted == null))
            {
                this.ObterInformacaoTetosMaximosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterInformacaoTetosMaximosOperationCompleted);
            }
            this.InvokeAsync("ObterInformacaoTetosMaximos", new object[] {
                        Pks,
                        pkOrganizacao}, this.ObterInformacaoTetosMaximosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results in typed args so the DataSet reaches subscribers.
        /// </summary>
        private void OnObterInformacaoTetosMaximosOperationCompleted(object arg)
        {
            if ((this.ObterInformacaoTetosMaximosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied as they are.
                this.ObterInformacaoTetosMaximosCompleted(this, new ObterInformacaoTetosMaximosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes twelve inputs and one out parameter. The synchronous form is the only one that
        /// hands pkNovaFactura straight back to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/AnulaDocumentoFacturacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnulaDocumentoFacturacao(System.Guid pkFactura, bool removerLinhasPendentesEntidade, bool anulouDaltenoMulticareAdvanceCare, bool colocarActosPendentes, bool criarNovaFactura, string sqlUsername, System.Guid pkDoc, System.Guid[] pkLinhasFacturasGuias, System.Guid[] pessoasLinhasFacturaFinal, System.Guid[] pkLinhasDetalheGuiaFinal, bool notaDevolucao, bool isfaturaUtente, out System.Guid pkNovaFactura)
        {
            // Twelve values are packed in exact signature order. Several neighbours share the
            // types bool or Guid[], so a reordering would compile and silently send values under
            // the wrong element names.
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
            // Output parameters follow the return value in the results array, so element 1 holds
            // pkNovaFactura. It is assigned before the return, as the out contract requires.
            pkNovaFactura = ((System.Guid)(results[1]));
            // Element 0 is the bool return value. Unboxing requires it to be present.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Async overloads have no out parameter. The new id is only reachable through the
        /// Results carried by the completion event.
        /// </summary>
        public void AnulaDocumentoFacturacaoAsync(System.Guid pkFactura, bool removerLinhasPendentesEntidade, bool anulouDaltenoMulticareAdvanceCare, bool colocarActosPendentes, bool criarNovaFactura, string sqlUsername, System.Guid pkDoc, System.Guid[] pkLinhasFacturasGuias, System.Guid[] pessoasLinhasFacturaFinal, System.Guid[] pkLinhasDetalheGuiaFinal, bool notaDevolucao, bool isfaturaUtente)
        {
            this.AnulaDocumentoFacturacaoAsync(pkFactura, removerLinhasPendentesEntidade, anulouDaltenoMulticareAdvanceCare, colocarActosPendentes, criarNovaFactura, sqlUsername, pkDoc, pkLinhasFacturasGuias, pessoasLinhasFacturaFinal, pkLinhasDetalheGuiaFinal, notaDevolucao, isfaturaUtente, null);
        }
        
        /// <summary>
        /// Full overload with userState. It lazily creates its callback and sends the same twelve
        /// positional values.
        /// </summary>
        public void AnulaDocumentoFacturacaoAsync(System.Guid pkFactura, bool removerLinhasPendentesEntidade, bool anulouDaltenoMulticareAdvanceCare, bool colocarActosPendentes, bool criarNovaFactura, string sqlUsername, System.Guid pkDoc, System.Guid[] pkLinhasFacturasGuias, System.Guid[] pessoasLinhasFacturaFinal, System.Guid[] pkLinhasDetalheGuiaFinal, bool notaDevolucao, bool isfaturaUtente, object userState)
        {
            if ((this.AnulaDocumentoFacturacaoOperationCompleted == null))
            {
                this.AnulaDocumentoFacturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaDocumentoFacturacaoOperationCompleted);
            }
            // The order must stay identical to the synchronous AnulaDocumentoFacturacao, otherwise
            // values land in the wrong wrapped elements.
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
        /// Runs on completion and hands both the bool result and the out Guid to subscribers
        /// through the Results array.
        /// </summary>
        private void OnAnulaDocumentoFacturacaoOperationCompleted(object arg)
        {
            if ((this.AnulaDocumentoFacturacaoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the return value at index 0 and the new invoice id at index 1,
                // matching the synchronous unpacking.
                this.AnulaDocumentoFacturacaoCompleted(this, new AnulaDocumentoFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single Guid and returns the typed dataset from element 0 of the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSDadosAlternativosUtentes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosAlternativosUtentes ObterDSDadosAlternativosUtentes(System.Guid pkUtente)
        {
            // One-element argument array in signature order.
            object[] results = this.Invoke("ObterDSDadosAlternativosUtentes", new object[] {
                        pkUtente});
            // A null response element becomes a null dataset.
            return ((DSDadosAlternativosUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ObterDSDadosAlternativosUtentesAsync(System.Guid pkUtente)
        {
            this.ObterDSDadosAlternativosUtentesAsync(pkUtente, null);
        }
        
        /// <summary>
        /// Sends pkUtente as the only wrapped value, with a callback created once per instance.
        /// </summary>
        public void ObterDSDadosAlternativosUtentesAsync(System.Guid pkUtente, object userState)
        {
            if ((this.ObterDSDadosAlternativosUtentesOperationCompleted == null))
            {
                this.ObterDSDadosAlternativosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDadosAlternativosUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSDadosAlternativosUtentes", new object[] {
                        pkUtente}, this.ObterDSDadosAlternativosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results through typed event args so the dataset is available to subscribers.
        /// </summary>
        private void OnObterDSDadosAlternativosUtentesOperationCompleted(object arg)
        {
            if ((this.ObterDSDadosAlternativosUtentesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four status and result values are passed into the typed args.
                this.ObterDSDadosAlternativosUtentesCompleted(this, new ObterDSDadosAlternativosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the dataset back with no return element. Only an exception from Invoke signals
        /// failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ActualizarDSDadosAlternativosUtentes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSDadosAlternativosUtentes(DSDadosAlternativosUtentes ds)
        {
            // The Invoke result is ignored.
            this.Invoke("ActualizarDSDadosAlternativosUtentes", new object[] {
                        ds});
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ActualizarDSDadosAlternativosUtentesAsync(DSDadosAlternativosUtentes ds)
        {
            this.ActualizarDSDadosAlternativosUtentesAsync(ds, null);
        }
        
        /// <summary>
        /// The same lazy-callback rule applies here as in the other operations.
        /// </summary>
        public void ActualizarDSDadosAlternativosUtentesAsync(DSDadosAlternativosUtentes ds, object userState)
        {
            if ((this.ActualizarDSDadosAlternativosUtentesOperationCompleted == null))
            {
                this.ActualizarDSDadosAlternativosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSDadosAlternativosUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSDadosAlternativosUtentes", new object[] {
                        ds}, this.ActualizarDSDadosAlternativosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Status-only completion, because the operation is void.
        /// </summary>
        private void OnActualizarDSDadosAlternativosUtentesOperationCompleted(object arg)
        {
            if ((this.ActualizarDSDadosAlternativosUtentesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded.
                this.ActualizarDSDadosAlternativosUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pkEntidade is an int key, unlike the Guid keys used for most other lookups here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSDadosAlternativosEntidades", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosAlternativosEntidades ObterDSDadosAlternativosEntidades(int pkEntidade)
        {
            // A single-element argument array holds the int key.
            object[] results = this.Invoke("ObterDSDadosAlternativosEntidades", new object[] {
                        pkEntidade});
            // Element 0 is cast to DSDadosAlternativosEntidades. An empty element gives null.
            return ((DSDadosAlternativosEntidades)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void ObterDSDadosAlternativosEntidadesAsync(int pkEntidade)
        {
            this.ObterDSDadosAlternativosEntidadesAsync(pkEntidade, null);
        }
        
        /// <summary>
        /// Lazily creates the completion callback, then starts the call with pkEntidade as the only
        /// wrapped value.
        /// </summary>
        public void ObterDSDadosAlternativosEntidadesAsync(int pkEntidade, object userState)
        {
            if ((this.ObterDSDadosAlternativosEntidadesOperationCompleted == null))
            {
                this.ObterDSDadosAlternativosEntidadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDadosAlternativosEntidadesOperationCompleted);
            }
            // The name string must equal ObterDSDadosAlternativosEntidades so the protocol finds
            // the attributed method's serialization metadata.
            this.InvokeAsync("ObterDSDadosAlternativosEntidades", new object[] {
                        pkEntidade}, this.ObterDSDadosAlternativosEntidadesOperationCompleted, userState);
        }
    }
}
