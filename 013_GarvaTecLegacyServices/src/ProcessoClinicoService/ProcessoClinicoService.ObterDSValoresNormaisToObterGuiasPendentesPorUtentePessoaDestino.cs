/*
 * Client-side SOAP calls to a clinical-record web service: normal values, analysis requests,
 * biometrics and the biometrics map, laboratory requests to cancel, and pending referral guides.
 * Each remote operation follows one pattern. A blocking method passes its arguments, in declared
 * order, to Invoke and casts entries of the returned array. An async pair lazily creates a cached
 * SendOrPostCallback field and hands it to InvokeAsync. A private handler then turns the
 * framework's InvokeCompletedEventArgs into a typed Completed event raised by this proxy. The
 * callback fields and events belong to the partial class, and every async call of the same
 * operation on one instance shares them.
 */
using GarvaTec.LegacyServices.ProcessoClinicoService;
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OnActualizarDSAnalisesDinamicasOperationCompleted(object arg) {
            // Runs when an ActualizarDSAnalisesDinamicas asynchronous call finishes. If no handler
            // is attached to the Completed event by then, the result is dropped, and so is any
            // error, so callers must subscribe before the reply arrives.
            if ((this.ActualizarDSAnalisesDinamicasCompleted != null)) {
                // InvokeAsync passes the completion data to the callback as a plain object, so it
                // is cast back here. Results is the server's output array, and Error carries a
                // fault or transport exception instead of throwing it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged with this proxy
                // as sender, so a subscriber can tell which instance finished and match the call
                // it started through UserState.
                this.ActualizarDSAnalisesDinamicasCompleted(this, new ActualizarDSAnalisesDinamicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSValoresNormais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSValoresNormais ObterDSValoresNormais() {
            // Invoke looks up this method by the name string and reads its SoapDocumentMethod
            // attribute. It sends the empty argument array as a wrapped literal request and blocks
            // until the response arrives. A SOAP fault surfaces here as an exception. The string
            // has to match the method name exactly, or the lookup fails at run time.
            object[] results = this.Invoke("ObterDSValoresNormais", new object[0]);
            // Index 0 of the result array holds the operation's return value. With no ref or out
            // parameters, it is the only entry read.
            return ((DSValoresNormais)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSValoresNormaisAsync() {
            // Passes null as userState, so the completion event reports a null UserState.
            // Overlapping calls started through this overload cannot be told apart by that value.
            this.ObterDSValoresNormaisAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSValoresNormaisAsync(object userState) {
            // The callback delegate is created on first use and stored in a field. Every later
            // ObterDSValoresNormais async call on the same proxy reuses it instead of allocating a
            // new one.
            if ((this.ObterDSValoresNormaisOperationCompleted == null)) {
                this.ObterDSValoresNormaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSValoresNormaisOperationCompleted);
            }
            // Returns at once. When the response or an error arrives, the stored callback runs
            // with an InvokeCompletedEventArgs, posted through the asynchronous operation that was
            // set up when the call started.
            this.InvokeAsync("ObterDSValoresNormais", new object[0], this.ObterDSValoresNormaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the framework callback to the public ObterDSValoresNormaisCompleted event. It is
        /// only reached through the delegate cached by ObterDSValoresNormaisAsync.
        /// </summary>
        private void OnObterDSValoresNormaisOperationCompleted(object arg) {
            // Skipping the raise when the event is null avoids a NullReferenceException. The side
            // effect is that an unobserved failure disappears silently.
            if ((this.ObterDSValoresNormaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed alongside Results, so handlers need to test them
                // before relying on the returned DSValoresNormais.
                this.ObterDSValoresNormaisCompleted(this, new ObterDSValoresNormaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSValoresNormais", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSValoresNormais ActualizarDSValoresNormais(DSValoresNormais dsAlteracoes) {
            // The DataSet of changes is the only element of the argument array. Invoke maps array
            // entries to parameters by position, so the array must follow the method's parameter
            // order.
            object[] results = this.Invoke("ActualizarDSValoresNormais", new object[] {
                        dsAlteracoes});
            // The server's own DSValoresNormais is taken from index 0. dsAlteracoes is only
            // serialized and sent, so the caller should keep the returned set if it needs the
            // stored state.
            return ((DSValoresNormais)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSValoresNormaisAsync(DSValoresNormais dsAlteracoes) {
            // Delegates to the userState overload with null, so the Completed event's UserState is
            // null for calls started here.
            this.ActualizarDSValoresNormaisAsync(dsAlteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSValoresNormaisAsync(DSValoresNormais dsAlteracoes, object userState) {
            // Lazily created and then cached, this one SendOrPostCallback serves every
            // ActualizarDSValoresNormais async call on this instance.
            if ((this.ActualizarDSValoresNormaisOperationCompleted == null)) {
                this.ActualizarDSValoresNormaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSValoresNormaisOperationCompleted);
            }
            // Uses the same argument layout as the blocking call, so the server receives an
            // identical request. The response is delivered to
            // OnActualizarDSValoresNormaisOperationCompleted and is not returned here.
            this.InvokeAsync("ActualizarDSValoresNormais", new object[] {
                        dsAlteracoes}, this.ActualizarDSValoresNormaisOperationCompleted, userState);
        }
        
        private void OnActualizarDSValoresNormaisOperationCompleted(object arg) {
            // With no subscriber, the returned DataSet and any error from the call are discarded.
            if ((this.ActualizarDSValoresNormaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry the raw Results array, in which index 0 is the
                // returned DSValoresNormais.
                this.ActualizarDSValoresNormaisCompleted(this, new ActualizarDSValoresNormaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterRequisicoesAnalisesMCDTs", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRequisicoesAnalisesMCDTs ObterRequisicoesAnalisesMCDTs(System.Guid pkUtente, string utilizadorIns, bool porAgendar, BreakTheGlassAccessDetail btgDetail) {
            // Four values are sent in this order: pkUtente, utilizadorIns, porAgendar and
            // btgDetail. The array is untyped, so reordering these entries would still compile but
            // would send values under the wrong XML elements.
            object[] results = this.Invoke("ObterRequisicoesAnalisesMCDTs", new object[] {
                        pkUtente,
                        utilizadorIns,
                        porAgendar,
                        btgDetail});
            // The DSRequisicoesAnalisesMCDTs reply is element 0. No further entries exist because
            // none of the parameters is ref or out.
            return ((DSRequisicoesAnalisesMCDTs)(results[0]));
        }
        
        /// <remarks/>
        public void ObterRequisicoesAnalisesMCDTsAsync(System.Guid pkUtente, string utilizadorIns, bool porAgendar, BreakTheGlassAccessDetail btgDetail) {
            // The non-blocking form of the request. Its null userState is what the Completed
            // handler will see.
            this.ObterRequisicoesAnalisesMCDTsAsync(pkUtente, utilizadorIns, porAgendar, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterRequisicoesAnalisesMCDTsAsync(System.Guid pkUtente, string utilizadorIns, bool porAgendar, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The completion delegate is built once per proxy instance and reused by later calls
            // of this operation.
            if ((this.ObterRequisicoesAnalisesMCDTsOperationCompleted == null)) {
                this.ObterRequisicoesAnalisesMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRequisicoesAnalisesMCDTsOperationCompleted);
            }
            // The Guid and bool are boxed into the array in declared order. The request is queued,
            // and this method returns before the server replies.
            this.InvokeAsync("ObterRequisicoesAnalisesMCDTs", new object[] {
                        pkUtente,
                        utilizadorIns,
                        porAgendar,
                        btgDetail}, this.ObterRequisicoesAnalisesMCDTsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterRequisicoesAnalisesMCDTsCompleted only when someone has subscribed.
        /// Otherwise the reply is not seen by any code.
        /// </summary>
        private void OnObterRequisicoesAnalisesMCDTsOperationCompleted(object arg) {
            if ((this.ObterRequisicoesAnalisesMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRequisicoesAnalisesMCDTsCompleted(this, new ObterRequisicoesAnalisesMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSAnalisesDasBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSAnalisesDasBiometriasResponse ObterDSAnalisesDasBiometrias(System.Guid utente, string utilizador, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail infoAcccessDetail) {
            // Seven arguments are serialized by position, including the two DateTime bounds inicio
            // and fim. Swapping inicio and fim in this array would go unnoticed by the compiler
            // and send each value under the other element.
            object[] results = this.Invoke("ObterDSAnalisesDasBiometrias", new object[] {
                        utente,
                        utilizador,
                        pkOrganizacao,
                        pkAcidente,
                        inicio,
                        fim,
                        infoAcccessDetail});
            // The reply is a dedicated ObterDSAnalisesDasBiometriasResponse object, not a DataSet,
            // and it sits at index 0.
            return ((ObterDSAnalisesDasBiometriasResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAnalisesDasBiometriasAsync(System.Guid utente, string utilizador, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail infoAcccessDetail) {
            // Forwards all seven arguments unchanged, with a null userState.
            this.ObterDSAnalisesDasBiometriasAsync(utente, utilizador, pkOrganizacao, pkAcidente, inicio, fim, infoAcccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAnalisesDasBiometriasAsync(System.Guid utente, string utilizador, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail infoAcccessDetail, object userState) {
            // As in the other async starters, the delegate is created only if the field is still
            // null.
            if ((this.ObterDSAnalisesDasBiometriasOperationCompleted == null)) {
                this.ObterDSAnalisesDasBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDasBiometriasOperationCompleted);
            }
            // The DateTime values go through XML serialization as dateTime. The Kind of inicio and
            // fim therefore decides how their time-zone information is written.
            this.InvokeAsync("ObterDSAnalisesDasBiometrias", new object[] {
                        utente,
                        utilizador,
                        pkOrganizacao,
                        pkAcidente,
                        inicio,
                        fim,
                        infoAcccessDetail}, this.ObterDSAnalisesDasBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed call into ObterDSAnalisesDasBiometriasCompletedEventArgs. Results
        /// still holds the response object at index 0.
        /// </summary>
        private void OnObterDSAnalisesDasBiometriasOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesDasBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesDasBiometriasCompleted(this, new ObterDSAnalisesDasBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBiometriasEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometrias ObterDSBiometriasEnfermagem(System.Guid utente, System.Guid pk) {
            // utente and pk are sent as two Guid elements. The proxy does no checks, so Guid.Empty
            // is transmitted like any other value.
            object[] results = this.Invoke("ObterDSBiometriasEnfermagem", new object[] {
                        utente,
                        pk});
            // Element 0 is cast to DSBiometrias. Any other type there would throw
            // InvalidCastException here rather than at the caller.
            return ((DSBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAsync(System.Guid utente, System.Guid pk) {
            // Starts the same request without blocking and without a userState.
            this.ObterDSBiometriasEnfermagemAsync(utente, pk, null);
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAsync(System.Guid utente, System.Guid pk, object userState) {
            // Cached per instance, this callback is shared by all ObterDSBiometriasEnfermagem
            // async calls.
            if ((this.ObterDSBiometriasEnfermagemOperationCompleted == null)) {
                this.ObterDSBiometriasEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasEnfermagemOperationCompleted);
            }
            // The argument order, utente then pk, matches the blocking overload so both paths
            // produce the same request.
            this.InvokeAsync("ObterDSBiometriasEnfermagem", new object[] {
                        utente,
                        pk}, this.ObterDSBiometriasEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event only if it has subscribers. The returned DSBiometrias travels
        /// inside Results.
        /// </summary>
        private void OnObterDSBiometriasEnfermagemOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasEnfermagemCompleted(this, new ObterDSBiometriasEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBiometriasEnfermagemAgrupador", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometrias ObterDSBiometriasEnfermagemAgrupador(System.Guid utente, string Biometrias) {
            // The Biometrias string is passed through as given. The proxy neither validates nor
            // splits it before sending.
            object[] results = this.Invoke("ObterDSBiometriasEnfermagemAgrupador", new object[] {
                        utente,
                        Biometrias});
            // The reply uses the same DSBiometrias type as ObterDSBiometriasEnfermagem and is read
            // from index 0.
            return ((DSBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAgrupadorAsync(System.Guid utente, string Biometrias) {
            // Null userState again, so completions from this overload carry no caller-supplied
            // token.
            this.ObterDSBiometriasEnfermagemAgrupadorAsync(utente, Biometrias, null);
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAgrupadorAsync(System.Guid utente, string Biometrias, object userState) {
            // Creates the completion delegate only on the first async call of this operation.
            if ((this.ObterDSBiometriasEnfermagemAgrupadorOperationCompleted == null)) {
                this.ObterDSBiometriasEnfermagemAgrupadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasEnfermagemAgrupadorOperationCompleted);
            }
            // Queues the request. The reply, or any error, comes back only through the cached
            // callback.
            this.InvokeAsync("ObterDSBiometriasEnfermagemAgrupador", new object[] {
                        utente,
                        Biometrias}, this.ObterDSBiometriasEnfermagemAgrupadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion into
        /// ObterDSBiometriasEnfermagemAgrupadorCompletedEventArgs for subscribers.
        /// </summary>
        private void OnObterDSBiometriasEnfermagemAgrupadorOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasEnfermagemAgrupadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasEnfermagemAgrupadorCompleted(this, new ObterDSBiometriasEnfermagemAgrupadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarBiometrias(ref DSBiometrias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // alteracoes is a ref parameter, so the server returns a replacement copy. Invoke puts
            // the return value first in its result array, then each ref or out value in parameter
            // order.
            object[] results = this.Invoke("ActualizarBiometrias", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // results[1] is the updated alteracoes, and it overwrites the caller's variable. Any
            // other reference the caller kept still points to the DataSet that was sent. Example:
            // results { true, dsFromServer } sets alteracoes to dsFromServer and returns true.
            alteracoes = ((DSBiometrias)(results[1]));
            // results[0] is the boolean return value and is unboxed directly into bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBiometriasAsync(DSBiometrias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // The async form takes alteracoes by value. The refreshed DataSet that the blocking
            // overload writes back is available only through the Completed event's results.
            this.ActualizarBiometriasAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBiometriasAsync(DSBiometrias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // The delegate is built lazily and reused for later ActualizarBiometrias async calls.
            if ((this.ActualizarBiometriasOperationCompleted == null)) {
                this.ActualizarBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasOperationCompleted);
            }
            // Sends the same three arguments as the blocking call. The caller's DSBiometrias
            // variable is not replaced when this call completes.
            this.InvokeAsync("ActualizarBiometrias", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array forwarded here holds the bool at index 0 and the returned DSBiometrias
        /// at index 1, the same layout the blocking overload reads.
        /// </summary>
        private void OnActualizarBiometriasOperationCompleted(object arg) {
            if ((this.ActualizarBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarBiometriasCompleted(this, new ActualizarBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAnalisesDasBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAnalisesDasBiometrias(DSAnalisesDasBiometrias alteracoes, System.Data.DataSet dslog) {
            // dslog is an untyped DataSet sent after the typed changes. Neither argument comes
            // back, because both are passed by value.
            object[] results = this.Invoke("ActualizarAnalisesDasBiometrias", new object[] {
                        alteracoes,
                        dslog});
            // Only the boolean result is read. The sent DSAnalisesDasBiometrias object is left as
            // it was.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAnalisesDasBiometriasAsync(DSAnalisesDasBiometrias alteracoes, System.Data.DataSet dslog) {
            // Defaults userState to null for the asynchronous update.
            this.ActualizarAnalisesDasBiometriasAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarAnalisesDasBiometriasAsync(DSAnalisesDasBiometrias alteracoes, System.Data.DataSet dslog, object userState) {
            // Lazily initialises the shared completion delegate for this operation.
            if ((this.ActualizarAnalisesDasBiometriasOperationCompleted == null)) {
                this.ActualizarAnalisesDasBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAnalisesDasBiometriasOperationCompleted);
            }
            // Argument order, alteracoes then dslog, must match the synchronous overload and the
            // method's declared parameters.
            this.InvokeAsync("ActualizarAnalisesDasBiometrias", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarAnalisesDasBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the boolean result, inside Results, to ActualizarAnalisesDasBiometriasCompleted
        /// subscribers.
        /// </summary>
        private void OnActualizarAnalisesDasBiometriasOperationCompleted(object arg) {
            if ((this.ActualizarAnalisesDasBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAnalisesDasBiometriasCompleted(this, new ActualizarAnalisesDasBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSMapaBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaBiometrias ObterDSMapaBiometrias() {
            // Sends a request with no parameters. The empty array still has to be supplied because
            // Invoke always takes an argument array.
            object[] results = this.Invoke("ObterDSMapaBiometrias", new object[0]);
            // The DSMapaBiometrias reply is element 0.
            return ((DSMapaBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMapaBiometriasAsync() {
            // Starts the parameterless request asynchronously with a null userState.
            this.ObterDSMapaBiometriasAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSMapaBiometriasAsync(object userState) {
            // As in the other async methods, the callback is created once and cached.
            if ((this.ObterDSMapaBiometriasOperationCompleted == null)) {
                this.ObterDSMapaBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMapaBiometriasOperationCompleted);
            }
            // The empty argument array matches the blocking call, and completion is routed to
            // OnObterDSMapaBiometriasOperationCompleted.
            this.InvokeAsync("ObterDSMapaBiometrias", new object[0], this.ObterDSMapaBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSMapaBiometriasCompleted only when it has subscribers.
        /// </summary>
        private void OnObterDSMapaBiometriasOperationCompleted(object arg) {
            if ((this.ObterDSMapaBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMapaBiometriasCompleted(this, new ObterDSMapaBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarMapaBiometrias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMapaBiometrias(DSMapaBiometrias alteracoes) {
            // Sends the whole DSMapaBiometrias as the single argument.
            object[] results = this.Invoke("ActualizarMapaBiometrias", new object[] {
                        alteracoes});
            // The operation reports its outcome only as a bool at index 0. The sent map is not
            // refreshed from the server.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMapaBiometriasAsync(DSMapaBiometrias alteracoes) {
            // Null userState overload for the map update.
            this.ActualizarMapaBiometriasAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarMapaBiometriasAsync(DSMapaBiometrias alteracoes, object userState) {
            // The delegate is created only while the field is still null.
            if ((this.ActualizarMapaBiometriasOperationCompleted == null)) {
                this.ActualizarMapaBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMapaBiometriasOperationCompleted);
            }
            // Queues the update. The bool outcome arrives through
            // ActualizarMapaBiometriasCompleted.
            this.InvokeAsync("ActualizarMapaBiometrias", new object[] {
                        alteracoes}, this.ActualizarMapaBiometriasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the framework completion into the typed event, passing Results so handlers
        /// can read the bool.
        /// </summary>
        private void OnActualizarMapaBiometriasOperationCompleted(object arg) {
            if ((this.ActualizarMapaBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMapaBiometriasCompleted(this, new ActualizarMapaBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSRequisicoesEAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRequisicoesEAnalises ObterDSRequisicoesEAnalises(System.Guid PkUtente, string sqlUsername) {
            // PkUtente and sqlUsername go as two elements in the SOAP body, in that order.
            object[] results = this.Invoke("ObterDSRequisicoesEAnalises", new object[] {
                        PkUtente,
                        sqlUsername});
            // The DSRequisicoesEAnalises reply is element 0 of the result array.
            return ((DSRequisicoesEAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSRequisicoesEAnalisesAsync(System.Guid PkUtente, string sqlUsername) {
            // Non-blocking form with a null userState.
            this.ObterDSRequisicoesEAnalisesAsync(PkUtente, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ObterDSRequisicoesEAnalisesAsync(System.Guid PkUtente, string sqlUsername, object userState) {
            // Cached completion delegate, shared by every ObterDSRequisicoesEAnalises async call
            // on this proxy.
            if ((this.ObterDSRequisicoesEAnalisesOperationCompleted == null)) {
                this.ObterDSRequisicoesEAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRequisicoesEAnalisesOperationCompleted);
            }
            // Same argument order as the blocking overload. The reply is delivered only to the
            // callback.
            this.InvokeAsync("ObterDSRequisicoesEAnalises", new object[] {
                        PkUtente,
                        sqlUsername}, this.ObterDSRequisicoesEAnalisesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSRequisicoesEAnalisesCompleted when subscribed, handing over Results with
        /// the DataSet at index 0.
        /// </summary>
        private void OnObterDSRequisicoesEAnalisesOperationCompleted(object arg) {
            if ((this.ObterDSRequisicoesEAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSRequisicoesEAnalisesCompleted(this, new ObterDSRequisicoesEAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSRequisicoesEAnalises", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSRequisicoesEAnalises(DSRequisicoesEAnalises alteracoes, string sqlUsername) {
            // The operation returns nothing, so Invoke's result array is discarded. Returning
            // without an exception is the only sign that the server accepted the changes.
            this.Invoke("ActualizarDSRequisicoesEAnalises", new object[] {
                        alteracoes,
                        sqlUsername});
        }
        
        /// <remarks/>
        public void ActualizarDSRequisicoesEAnalisesAsync(DSRequisicoesEAnalises alteracoes, string sqlUsername) {
            // Starts the update without blocking. Because userState is null, the completion cannot
            // be matched by token.
            this.ActualizarDSRequisicoesEAnalisesAsync(alteracoes, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSRequisicoesEAnalisesAsync(DSRequisicoesEAnalises alteracoes, string sqlUsername, object userState) {
            // Creates the callback on first use for this void operation.
            if ((this.ActualizarDSRequisicoesEAnalisesOperationCompleted == null)) {
                this.ActualizarDSRequisicoesEAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRequisicoesEAnalisesOperationCompleted);
            }
            // Queues the request. Success or failure shows up only in the Completed event's Error.
            this.InvokeAsync("ActualizarDSRequisicoesEAnalises", new object[] {
                        alteracoes,
                        sqlUsername}, this.ActualizarDSRequisicoesEAnalisesOperationCompleted, userState);
        }
        
        private void OnActualizarDSRequisicoesEAnalisesOperationCompleted(object arg) {
            if ((this.ActualizarDSRequisicoesEAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs is used and
                // Results is not passed on. Handlers only get Error, Cancelled and UserState.
                this.ActualizarDSRequisicoesEAnalisesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPesoAlturaUltimaBiometria", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterPesoAlturaUltimaBiometria(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // pkUtente, utilizadorIns and btgDetail are sent in declared order.
            object[] results = this.Invoke("ObterPesoAlturaUltimaBiometria", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail});
            // The reply is an untyped DataSet. The proxy applies no typed schema, so callers must
            // look up its tables and columns by name.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPesoAlturaUltimaBiometriaAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail) {
            // Null userState overload of the asynchronous request.
            this.ObterPesoAlturaUltimaBiometriaAsync(pkUtente, utilizadorIns, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterPesoAlturaUltimaBiometriaAsync(System.Guid pkUtente, string utilizadorIns, BreakTheGlassAccessDetail btgDetail, object userState) {
            // Lazily builds the shared completion delegate.
            if ((this.ObterPesoAlturaUltimaBiometriaOperationCompleted == null)) {
                this.ObterPesoAlturaUltimaBiometriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPesoAlturaUltimaBiometriaOperationCompleted);
            }
            // Same three arguments as the blocking call. The DataSet arrives later through the
            // callback.
            this.InvokeAsync("ObterPesoAlturaUltimaBiometria", new object[] {
                        pkUtente,
                        utilizadorIns,
                        btgDetail}, this.ObterPesoAlturaUltimaBiometriaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterPesoAlturaUltimaBiometriaCompleted only when a handler exists, passing the
        /// DataSet inside Results.
        /// </summary>
        private void OnObterPesoAlturaUltimaBiometriaOperationCompleted(object arg) {
            if ((this.ObterPesoAlturaUltimaBiometriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPesoAlturaUltimaBiometriaCompleted(this, new ObterPesoAlturaUltimaBiometriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestRequestsToCancel", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTestRequestToCancel[] GetLaboratoryTestRequestsToCancel(System.Guid pkGroupIdentifier, int numberDays) {
            // numberDays is sent as an int. Zero or negative values are not checked here and reach
            // the server as given.
            object[] results = this.Invoke("GetLaboratoryTestRequestsToCancel", new object[] {
                        pkGroupIdentifier,
                        numberDays});
            // Element 0 is the whole LaboratoryTestRequestToCancel array, not its first item.
            // Example: if the server lists three requests, results has one entry holding a
            // three-element array.
            return ((LaboratoryTestRequestToCancel[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLaboratoryTestRequestsToCancelAsync(System.Guid pkGroupIdentifier, int numberDays) {
            // Starts the same query without blocking, with a null userState.
            this.GetLaboratoryTestRequestsToCancelAsync(pkGroupIdentifier, numberDays, null);
        }
        
        /// <remarks/>
        public void GetLaboratoryTestRequestsToCancelAsync(System.Guid pkGroupIdentifier, int numberDays, object userState) {
            // The completion delegate is created once and reused by later calls.
            if ((this.GetLaboratoryTestRequestsToCancelOperationCompleted == null)) {
                this.GetLaboratoryTestRequestsToCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestRequestsToCancelOperationCompleted);
            }
            // Argument order, pkGroupIdentifier then numberDays, matches the blocking overload.
            this.InvokeAsync("GetLaboratoryTestRequestsToCancel", new object[] {
                        pkGroupIdentifier,
                        numberDays}, this.GetLaboratoryTestRequestsToCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completed array, inside Results, to GetLaboratoryTestRequestsToCancelCompleted
        /// subscribers.
        /// </summary>
        private void OnGetLaboratoryTestRequestsToCancelOperationCompleted(object arg) {
            if ((this.GetLaboratoryTestRequestsToCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLaboratoryTestRequestsToCancelCompleted(this, new GetLaboratoryTestRequestsToCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterGuiasPendentesPorUtentePessoaDestino", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSReferenciacao ObterGuiasPendentesPorUtentePessoaDestino(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            // Three Guids are sent in the order PkOrganizacao, PkUtente, PkAgenda. All three have
            // the same type, so a mixed-up order compiles and runs without any error.
            object[] results = this.Invoke("ObterGuiasPendentesPorUtentePessoaDestino", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda});
            // The DSReferenciacao reply is element 0.
            return ((DSReferenciacao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGuiasPendentesPorUtentePessoaDestinoAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda) {
            // Non-blocking overload. Its null userState leaves nothing to match completions by.
            this.ObterGuiasPendentesPorUtentePessoaDestinoAsync(PkOrganizacao, PkUtente, PkAgenda, null);
        }
        
        /// <remarks/>
        public void ObterGuiasPendentesPorUtentePessoaDestinoAsync(System.Guid PkOrganizacao, System.Guid PkUtente, System.Guid PkAgenda, object userState) {
            // Caches a callback that targets
            // OnObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted.
            if ((this.ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted == null)) {
                this.ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted);
            }
            // Queues the request and returns immediately. The DSReferenciacao reply arrives only
            // through that callback.
            this.InvokeAsync("ObterGuiasPendentesPorUtentePessoaDestino", new object[] {
                        PkOrganizacao,
                        PkUtente,
                        PkAgenda}, this.ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted, userState);
        }
    }
}
