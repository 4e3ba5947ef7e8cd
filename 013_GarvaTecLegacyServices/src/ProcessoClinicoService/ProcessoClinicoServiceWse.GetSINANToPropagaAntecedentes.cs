/*
 * Client-side proxy for a SOAP clinical-record service. Each remote operation has a blocking
 * method, two asynchronous start overloads and a private completion handler. A blocking method
 * packs its arguments into an object array in signature order and passes it, with the operation
 * name, to the inherited Invoke. It then casts the first element of the returned array, and for
 * the one out parameter the second, to the declared type. An asynchronous start lazily creates a
 * SendOrPostCallback for that operation and passes it to the inherited InvokeAsync together with
 * the arguments and an optional userState. When the call ends, the matching handler turns the
 * InvokeCompletedEventArgs it receives into a typed completion event, but only if a subscriber is
 * attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public void CriarPatologiasUtenteAsync(System.Guid pkUtente, System.Guid[] pkPatologias, string sqlUsername) {
            // This convenience overload forwards with a null userState, so the completion event
            // reports UserState as null and gives the caller nothing to tell overlapping
            // CriarPatologiasUtente calls apart by.
            this.CriarPatologiasUtenteAsync(pkUtente, pkPatologias, sqlUsername, null);
        }
        
        /// <remarks/>
        public void CriarPatologiasUtenteAsync(System.Guid pkUtente, System.Guid[] pkPatologias, string sqlUsername, object userState) {
            // The delegate is built on the first asynchronous call and the same instance is reused
            // by every later one. It wraps OnCriarPatologiasUtenteOperationCompleted, which is
            // where the completion becomes an event.
            if ((this.CriarPatologiasUtenteOperationCompleted == null)) {
                // Binding to the instance method ties the callback to this proxy object, so the
                // event fires on the proxy that started the call.
                this.CriarPatologiasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriarPatologiasUtenteOperationCompleted);
            }
            // The call starts without blocking and the result arrives later through the callback.
            // The string names the remote operation. The array must keep the order pkUtente,
            // pkPatologias, sqlUsername because the arguments are matched by position, not by
            // name.
            this.InvokeAsync("CriarPatologiasUtente", new object[] {
                        pkUtente,
                        pkPatologias,
                        sqlUsername}, this.CriarPatologiasUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync hands the finished call to this handler as a plain object. Unlike the other
        /// handlers here, it raises a bare AsyncCompletedEventArgs that carries only Error,
        /// Cancelled and UserState, so whatever invokeArgs.Results holds is not passed on to
        /// subscribers.
        /// </summary>
        private void OnCriarPatologiasUtenteOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error from the call, so a
            // handler must be attached before the operation can complete.
            if ((this.CriarPatologiasUtenteCompleted != null)) {
                // This cast assumes InvokeAsync always delivers InvokeCompletedEventArgs. Any
                // other argument type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is passed as sender, so one handler can serve several proxy
                // instances and tell them apart.
                this.CriarPatologiasUtenteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetSINAN", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClassSINAN[] GetSINAN([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthProblem, System.DateTime startDate, System.DateTime endDate) {
            // This blocks the calling thread until the inherited Invoke returns. pkHealthProblem
            // may be null: the IsNullable=true XmlElement attribute makes XmlSerializer send null
            // as an element marked xsi:nil rather than leave the element out. startDate and
            // endDate go out as xs:dateTime values.
            object[] results = this.Invoke("GetSINAN", new object[] {
                        pkHealthProblem,
                        startDate,
                        endDate});
            // Element 0 of the response array is the return value. The cast is a reference
            // conversion, so a null element yields a null array rather than an exception, and
            // callers should check for null as well as for an empty array.
            return ((ClassSINAN[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSINANAsync(System.Nullable<System.Guid> pkHealthProblem, System.DateTime startDate, System.DateTime endDate) {
            // This forwards with a null userState. The nullable pkHealthProblem is passed through
            // unchanged.
            this.GetSINANAsync(pkHealthProblem, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void GetSINANAsync(System.Nullable<System.Guid> pkHealthProblem, System.DateTime startDate, System.DateTime endDate, object userState) {
            // The callback is created once, on the first GetSINANAsync call, and reused
            // afterwards.
            if ((this.GetSINANOperationCompleted == null)) {
                this.GetSINANOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSINANOperationCompleted);
            }
            // The arguments follow the same positional order as the blocking GetSINAN above; a
            // change to one list must be made to the other.
            this.InvokeAsync("GetSINAN", new object[] {
                        pkHealthProblem,
                        startDate,
                        endDate}, this.GetSINANOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetSINAN call finishes and raises GetSINANCompleted with the
        /// call's outcome.
        /// </summary>
        private void OnGetSINANOperationCompleted(object arg) {
            // Without a subscriber, the result and any error of the call are discarded.
            if ((this.GetSINANCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over unchanged, together with the error, the
                // cancellation flag and the caller's userState.
                this.GetSINANCompleted(this, new GetSINANCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBaixas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBaixas ObterDSBaixas(System.Guid utente, string utilizador, System.Guid uti, BreakTheGlassAccessDetail btgDetailDetail) {
            // This blocks until the response arrives. The order utente, utilizador, uti,
            // btgDetailDetail must match the signature, since two of these are Guids and swapping
            // them would still compile. The BreakTheGlassAccessDetail object is serialized into
            // the request body along with the other arguments.
            object[] results = this.Invoke("ObterDSBaixas", new object[] {
                        utente,
                        utilizador,
                        uti,
                        btgDetailDetail});
            // The first response element is cast to DSBaixas. A null element gives null, and an
            // element of another type throws InvalidCastException.
            return ((DSBaixas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBaixasAsync(System.Guid utente, string utilizador, System.Guid uti, BreakTheGlassAccessDetail btgDetailDetail) {
            // This forwards to the full overload with a null userState.
            this.ObterDSBaixasAsync(utente, utilizador, uti, btgDetailDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSBaixasAsync(System.Guid utente, string utilizador, System.Guid uti, BreakTheGlassAccessDetail btgDetailDetail, object userState) {
            // The callback is created lazily and shared by every later ObterDSBaixasAsync call on
            // this proxy.
            if ((this.ObterDSBaixasOperationCompleted == null)) {
                this.ObterDSBaixasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBaixasOperationCompleted);
            }
            // This passes the same four arguments, in the same order as the blocking
            // ObterDSBaixas, plus the completion callback and userState.
            this.InvokeAsync("ObterDSBaixas", new object[] {
                        utente,
                        utilizador,
                        uti,
                        btgDetailDetail}, this.ObterDSBaixasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished ObterDSBaixas call into the ObterDSBaixasCompleted event.
        /// </summary>
        private void OnObterDSBaixasOperationCompleted(object arg) {
            // Nothing happens here when no one listens, so an error from the call would go
            // unnoticed.
            if ((this.ObterDSBaixasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed into ObterDSBaixasCompletedEventArgs without
                // being cast here.
                this.ObterDSBaixasCompleted(this, new ObterDSBaixasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBaixas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarBaixas(DSBaixas alteracoes, System.Data.DataSet dslog) {
            // alteracoes and dslog are both serialized into the request; dslog travels as a
            // general System.Data.DataSet.
            object[] results = this.Invoke("ActualizarBaixas", new object[] {
                        alteracoes,
                        dslog});
            // The (int) cast unboxes element 0, so that element must be a boxed int. A null or a
            // different numeric type throws at this point rather than converting.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBaixasAsync(DSBaixas alteracoes, System.Data.DataSet dslog) {
            // This forwards with a null userState, so the completion event cannot identify which
            // call it belongs to.
            this.ActualizarBaixasAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBaixasAsync(DSBaixas alteracoes, System.Data.DataSet dslog, object userState) {
            // The delegate is allocated on the first asynchronous ActualizarBaixas call and reused
            // afterwards.
            if ((this.ActualizarBaixasOperationCompleted == null)) {
                this.ActualizarBaixasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBaixasOperationCompleted);
            }
            // Only two arguments plus the callback and state are passed, in the same order as the
            // blocking method.
            this.InvokeAsync("ActualizarBaixas", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarBaixasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarBaixasCompleted once the asynchronous update has finished or failed.
        /// </summary>
        private void OnActualizarBaixasOperationCompleted(object arg) {
            // Skipping the event when there is no handler also means an Error from the call is
            // never surfaced.
            if ((this.ActualizarBaixasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded whole, together with the error, the cancellation
                // flag and the caller's userState.
                this.ActualizarBaixasCompleted(this, new ActualizarBaixasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterDSBaixasElectronicas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBaixasElectronicas ObterDSBaixasElectronicas(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // This sends utente, utilizador and btgAccessDetail, in that order, and blocks until
            // the inherited Invoke returns.
            object[] results = this.Invoke("ObterDSBaixasElectronicas", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail});
            // A null first element comes back as a null DSBaixasElectronicas.
            return ((DSBaixasElectronicas)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBaixasElectronicasAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail) {
            // This forwards with a null userState.
            this.ObterDSBaixasElectronicasAsync(utente, utilizador, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSBaixasElectronicasAsync(System.Guid utente, string utilizador, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            // The callback for this operation is created once and then reused.
            if ((this.ObterDSBaixasElectronicasOperationCompleted == null)) {
                this.ObterDSBaixasElectronicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBaixasElectronicasOperationCompleted);
            }
            // The three arguments keep the blocking method's order, followed by the callback and
            // userState.
            this.InvokeAsync("ObterDSBaixasElectronicas", new object[] {
                        utente,
                        utilizador,
                        btgAccessDetail}, this.ObterDSBaixasElectronicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of ObterDSBaixasElectronicasAsync and republishes it as a typed
        /// event.
        /// </summary>
        private void OnObterDSBaixasElectronicasOperationCompleted(object arg) {
            // The outcome is discarded when there is no subscriber.
            if ((this.ObterDSBaixasElectronicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes to the event args unchanged.
                this.ObterDSBaixasElectronicasCompleted(this, new ObterDSBaixasElectronicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarBaixasElectronicas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarBaixasElectronicas(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, string invokedBy) {
            // Besides the change set, the organisation key and the invokedBy string are sent. The
            // array order must match the parameter order.
            object[] results = this.Invoke("ActualizarBaixasElectronicas", new object[] {
                        alteracoes,
                        pkOrganizacao,
                        invokedBy});
            // Element 0 is unboxed to int, so a null there throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBaixasElectronicasAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, string invokedBy) {
            // This forwards with a null userState.
            this.ActualizarBaixasElectronicasAsync(alteracoes, pkOrganizacao, invokedBy, null);
        }
        
        /// <remarks/>
        public void ActualizarBaixasElectronicasAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, string invokedBy, object userState) {
            // The delegate is built lazily on the first asynchronous call.
            if ((this.ActualizarBaixasElectronicasOperationCompleted == null)) {
                this.ActualizarBaixasElectronicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBaixasElectronicasOperationCompleted);
            }
            // The arguments keep the same order as the blocking ActualizarBaixasElectronicas.
            this.InvokeAsync("ActualizarBaixasElectronicas", new object[] {
                        alteracoes,
                        pkOrganizacao,
                        invokedBy}, this.ActualizarBaixasElectronicasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarBaixasElectronicasCompleted when the asynchronous call ends.
        /// </summary>
        private void OnActualizarBaixasElectronicasOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped.
            if ((this.ActualizarBaixasElectronicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, the error, the cancellation flag and the userState are passed
                // through.
                this.ActualizarBaixasElectronicasCompleted(this, new ActualizarBaixasElectronicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/EnviaBaixasElectronicasConectorCIT", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviaBaixasElectronicasConectorCIT(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, out string erros) {
            // The request carries only alteracoes and pkOrganizacao. The out parameter erros is
            // not part of the request; it comes back in the response.
            object[] results = this.Invoke("EnviaBaixasElectronicasConectorCIT", new object[] {
                        alteracoes,
                        pkOrganizacao});
            // The response array lists the return value first and then the out parameters in
            // signature order, so results[1] holds erros. C# requires erros to be assigned before
            // the method returns.
            erros = ((string)(results[1]));
            // Element 0 is the string return value, obtained by a reference cast; null passes
            // through as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnviaBaixasElectronicasConectorCITAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao) {
            // This forwards with a null userState. The asynchronous form has no out parameter, so
            // erros can only be reached through the completion event's data.
            this.EnviaBaixasElectronicasConectorCITAsync(alteracoes, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void EnviaBaixasElectronicasConectorCITAsync(DSBaixasElectronicas alteracoes, System.Guid pkOrganizacao, object userState) {
            // The callback is created on first use and kept for later calls.
            if ((this.EnviaBaixasElectronicasConectorCITOperationCompleted == null)) {
                this.EnviaBaixasElectronicasConectorCITOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaBaixasElectronicasConectorCITOperationCompleted);
            }
            // Only the two input arguments are sent. The out value comes back in the Results array
            // given to the handler.
            this.InvokeAsync("EnviaBaixasElectronicasConectorCIT", new object[] {
                        alteracoes,
                        pkOrganizacao}, this.EnviaBaixasElectronicasConectorCITOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EnviaBaixasElectronicasConectorCITCompleted when the send finishes.
        /// </summary>
        private void OnEnviaBaixasElectronicasConectorCITOperationCompleted(object arg) {
            // When no handler is attached, both the return value and erros are lost.
            if ((this.EnviaBaixasElectronicasConectorCITCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed on, holding the return value at index 0 and
                // erros at index 1, as in the blocking method.
                this.EnviaBaixasElectronicasConectorCITCompleted(this, new EnviaBaixasElectronicasConectorCITCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterAntecedentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAntecedentes ObterAntecedentes(System.Guid utente, int tipo, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // The integer tipo is sent between utente and utilizador. The position of each
            // argument must match the signature.
            object[] results = this.Invoke("ObterAntecedentes", new object[] {
                        utente,
                        tipo,
                        utilizador,
                        btgDetail});
            // The first response element is cast to DSAntecedentes; null stays null.
            return ((DSAntecedentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterAntecedentesAsync(System.Guid utente, int tipo, string utilizador, BreakTheGlassAccessDetail btgDetail) {
            // This forwards with a null userState.
            this.ObterAntecedentesAsync(utente, tipo, utilizador, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterAntecedentesAsync(System.Guid utente, int tipo, string utilizador, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is created lazily and reused.
            if ((this.ObterAntecedentesOperationCompleted == null)) {
                this.ObterAntecedentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAntecedentesOperationCompleted);
            }
            // The arguments follow the blocking method's order: utente, tipo, utilizador,
            // btgDetail.
            this.InvokeAsync("ObterAntecedentes", new object[] {
                        utente,
                        tipo,
                        utilizador,
                        btgDetail}, this.ObterAntecedentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the finished ObterAntecedentes call as ObterAntecedentesCompleted.
        /// </summary>
        private void OnObterAntecedentesOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are silently discarded.
            if ((this.ObterAntecedentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed to ObterAntecedentesCompletedEventArgs as is.
                this.ObterAntecedentesCompleted(this, new ObterAntecedentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarAntecedentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizarAntecedentesResult ActualizarAntecedentes(DSAntecedentes alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // In the wrapped literal style each argument is sent as an element named after its
            // parameter, so the capitalised PkUtente is the name that appears on the wire.
            // Renaming a parameter changes the request.
            object[] results = this.Invoke("ActualizarAntecedentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            // This returns an ActualizarAntecedentesResult object rather than an int, using a
            // reference cast that lets null through.
            return ((ActualizarAntecedentesResult)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAntecedentesAsync(DSAntecedentes alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            // This forwards with a null userState.
            this.ActualizarAntecedentesAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarAntecedentesAsync(DSAntecedentes alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            // The callback for ActualizarAntecedentes is allocated once and reused.
            if ((this.ActualizarAntecedentesOperationCompleted == null)) {
                this.ActualizarAntecedentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAntecedentesOperationCompleted);
            }
            // alteracoes, PkUtente and dslog are passed in signature order.
            this.InvokeAsync("ActualizarAntecedentes", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarAntecedentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarAntecedentesCompleted when the asynchronous update ends.
        /// </summary>
        private void OnActualizarAntecedentesOperationCompleted(object arg) {
            // The outcome is dropped if nobody subscribed.
            if ((this.ActualizarAntecedentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged.
                this.ActualizarAntecedentesCompleted(this, new ActualizarAntecedentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterRegras", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRegrasAntecedentes ObterRegras() {
            // The operation takes no arguments, so an empty array is passed and the wrapped
            // request element has no children. The result is still read from element 0.
            object[] results = this.Invoke("ObterRegras", new object[0]);
            // A null first element gives a null DSRegrasAntecedentes.
            return ((DSRegrasAntecedentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterRegrasAsync() {
            // This forwards with a null userState.
            this.ObterRegrasAsync(null);
        }
        
        /// <remarks/>
        public void ObterRegrasAsync(object userState) {
            // The delegate is built on the first asynchronous call and shared by later ones.
            if ((this.ObterRegrasOperationCompleted == null)) {
                this.ObterRegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRegrasOperationCompleted);
            }
            // The empty argument array mirrors the blocking ObterRegras.
            this.InvokeAsync("ObterRegras", new object[0], this.ObterRegrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Republishes the completed call as ObterRegrasCompleted.
        /// </summary>
        private void OnObterRegrasOperationCompleted(object arg) {
            // Nothing is raised, and any error is lost, when no handler is attached.
            if ((this.ObterRegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed to the event args untouched.
                this.ObterRegrasCompleted(this, new ObterRegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarRegras", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarRegras(DSRegrasAntecedentes alteracoes, System.Data.DataSet dslog) {
            // The rule change set and dslog are sent in signature order.
            object[] results = this.Invoke("ActualizarRegras", new object[] {
                        alteracoes,
                        dslog});
            // Unboxing element 0 requires a boxed int; null throws here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarRegrasAsync(DSRegrasAntecedentes alteracoes, System.Data.DataSet dslog) {
            // This forwards with a null userState.
            this.ActualizarRegrasAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarRegrasAsync(DSRegrasAntecedentes alteracoes, System.Data.DataSet dslog, object userState) {
            // The callback is created once and reused by later calls.
            if ((this.ActualizarRegrasOperationCompleted == null)) {
                this.ActualizarRegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarRegrasOperationCompleted);
            }
            // alteracoes and dslog are passed in the same order as the blocking call.
            this.InvokeAsync("ActualizarRegras", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarRegrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizarRegrasCompleted when the call finishes.
        /// </summary>
        private void OnActualizarRegrasOperationCompleted(object arg) {
            // The completion is ignored when there is no subscriber.
            if ((this.ActualizarRegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is forwarded with its Results array unchanged.
                this.ActualizarRegrasCompleted(this, new ActualizarRegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterGenealogia", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSGenealogia ObterGenealogia(System.Guid pk_utente) {
            // The single Guid is sent as an element named pk_utente, taken from the parameter
            // name.
            object[] results = this.Invoke("ObterGenealogia", new object[] {
                        pk_utente});
            // A null element gives a null DSGenealogia.
            return ((DSGenealogia)(results[0]));
        }
        
        /// <remarks/>
        public void ObterGenealogiaAsync(System.Guid pk_utente) {
            // This forwards with a null userState.
            this.ObterGenealogiaAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void ObterGenealogiaAsync(System.Guid pk_utente, object userState) {
            // The callback is created on the first asynchronous call.
            if ((this.ObterGenealogiaOperationCompleted == null)) {
                this.ObterGenealogiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGenealogiaOperationCompleted);
            }
            // The single key is passed with the callback and the caller's state.
            this.InvokeAsync("ObterGenealogia", new object[] {
                        pk_utente}, this.ObterGenealogiaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterGenealogiaCompleted once the call returns.
        /// </summary>
        private void OnObterGenealogiaOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped.
            if ((this.ObterGenealogiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes to ObterGenealogiaCompletedEventArgs unchanged.
                this.ObterGenealogiaCompleted(this, new ObterGenealogiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/MembrosEnvolvidos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMembrosEnvolvidos MembrosEnvolvidos(System.Guid pk_utente) {
            // One Guid argument is sent and the method blocks until the inherited Invoke returns.
            object[] results = this.Invoke("MembrosEnvolvidos", new object[] {
                        pk_utente});
            // Element 0 is cast to DSMembrosEnvolvidos; null passes through.
            return ((DSMembrosEnvolvidos)(results[0]));
        }
        
        /// <remarks/>
        public void MembrosEnvolvidosAsync(System.Guid pk_utente) {
            // This forwards with a null userState.
            this.MembrosEnvolvidosAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void MembrosEnvolvidosAsync(System.Guid pk_utente, object userState) {
            // The callback is created lazily and reused.
            if ((this.MembrosEnvolvidosOperationCompleted == null)) {
                this.MembrosEnvolvidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMembrosEnvolvidosOperationCompleted);
            }
            // The key is passed with the completion callback and userState.
            this.InvokeAsync("MembrosEnvolvidos", new object[] {
                        pk_utente}, this.MembrosEnvolvidosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MembrosEnvolvidosCompleted when the call ends.
        /// </summary>
        private void OnMembrosEnvolvidosOperationCompleted(object arg) {
            // The outcome is discarded without a handler.
            if ((this.MembrosEnvolvidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded.
                this.MembrosEnvolvidosCompleted(this, new MembrosEnvolvidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PatologiasActivas", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPatologiasActivas PatologiasActivas(System.Guid parentesco, System.Guid pk_utente) {
            // Both arguments are Guids, so swapping parentesco and pk_utente would compile and
            // send the values in the wrong roles. The array order must match the signature
            // exactly.
            object[] results = this.Invoke("PatologiasActivas", new object[] {
                        parentesco,
                        pk_utente});
            // A null element gives a null DSPatologiasActivas.
            return ((DSPatologiasActivas)(results[0]));
        }
        
        /// <remarks/>
        public void PatologiasActivasAsync(System.Guid parentesco, System.Guid pk_utente) {
            // This forwards with a null userState and keeps the argument order.
            this.PatologiasActivasAsync(parentesco, pk_utente, null);
        }
        
        /// <remarks/>
        public void PatologiasActivasAsync(System.Guid parentesco, System.Guid pk_utente, object userState) {
            // The callback is created once for this operation.
            if ((this.PatologiasActivasOperationCompleted == null)) {
                this.PatologiasActivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPatologiasActivasOperationCompleted);
            }
            // parentesco comes before pk_utente, as in the blocking method.
            this.InvokeAsync("PatologiasActivas", new object[] {
                        parentesco,
                        pk_utente}, this.PatologiasActivasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PatologiasActivasCompleted when the call finishes.
        /// </summary>
        private void OnPatologiasActivasOperationCompleted(object arg) {
            // With no subscriber, the result and any error are lost.
            if ((this.PatologiasActivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on as is.
                this.PatologiasActivasCompleted(this, new PatologiasActivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CodigoPatologias", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCodigoPatologias CodigoPatologias(System.Guid pk_utente) {
            // This sends a single pk_utente element and blocks for the response.
            object[] results = this.Invoke("CodigoPatologias", new object[] {
                        pk_utente});
            // Element 0 is cast to DSCodigoPatologias; null stays null.
            return ((DSCodigoPatologias)(results[0]));
        }
        
        /// <remarks/>
        public void CodigoPatologiasAsync(System.Guid pk_utente) {
            // This forwards with a null userState.
            this.CodigoPatologiasAsync(pk_utente, null);
        }
        
        /// <remarks/>
        public void CodigoPatologiasAsync(System.Guid pk_utente, object userState) {
            // The callback delegate is created lazily.
            if ((this.CodigoPatologiasOperationCompleted == null)) {
                this.CodigoPatologiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCodigoPatologiasOperationCompleted);
            }
            // The key is passed with the callback and the caller's state.
            this.InvokeAsync("CodigoPatologias", new object[] {
                        pk_utente}, this.CodigoPatologiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CodigoPatologiasCompleted once the call completes.
        /// </summary>
        private void OnCodigoPatologiasOperationCompleted(object arg) {
            // The completion is ignored when no one subscribed.
            if ((this.CodigoPatologiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded unchanged.
                this.CodigoPatologiasCompleted(this, new CodigoPatologiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PropagaAntecedentesTodosUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PropagaAntecedentesTodosUtentes(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, string utilizador_ins) {
            // Four of the five arguments are Guids, so the compiler cannot catch a swap. The order
            // pk_regra, Pk_patologia, Parentesco_origem, Parentesco_Destino, utilizador_ins must
            // match the signature, because positions decide which element each value is sent as.
            object[] results = this.Invoke("PropagaAntecedentesTodosUtentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        utilizador_ins});
            // The int result is unboxed from element 0, which throws if that element is null.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PropagaAntecedentesTodosUtentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, string utilizador_ins) {
            // This forwards with a null userState, keeping the five arguments in order.
            this.PropagaAntecedentesTodosUtentesAsync(pk_regra, Pk_patologia, Parentesco_origem, Parentesco_Destino, utilizador_ins, null);
        }
        
        /// <remarks/>
        public void PropagaAntecedentesTodosUtentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, string utilizador_ins, object userState) {
            // The callback is created on the first asynchronous call and reused.
            if ((this.PropagaAntecedentesTodosUtentesOperationCompleted == null)) {
                this.PropagaAntecedentesTodosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPropagaAntecedentesTodosUtentesOperationCompleted);
            }
            // The arguments keep the same order as the blocking PropagaAntecedentesTodosUtentes.
            this.InvokeAsync("PropagaAntecedentesTodosUtentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        utilizador_ins}, this.PropagaAntecedentesTodosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PropagaAntecedentesTodosUtentesCompleted when the call ends.
        /// </summary>
        private void OnPropagaAntecedentesTodosUtentesOperationCompleted(object arg) {
            // With no handler, the result and any error are silently discarded.
            if ((this.PropagaAntecedentesTodosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded, together with the error, the cancellation flag
                // and the userState.
                this.PropagaAntecedentesTodosUtentesCompleted(this, new PropagaAntecedentesTodosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PropagaAntecedentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PropagaAntecedentes(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, System.Guid pkUtente, string utilizador_ins) {
            // This takes the same parameters as PropagaAntecedentesTodosUtentes plus pkUtente,
            // which is inserted fifth, before utilizador_ins. Copying an argument array from that
            // method without adding pkUtente would shift utilizador_ins out of place.
            object[] results = this.Invoke("PropagaAntecedentes", new object[] {
                        pk_regra,
                        Pk_patologia,
                        Parentesco_origem,
                        Parentesco_Destino,
                        pkUtente,
                        utilizador_ins});
            // Element 0 is unboxed to int; null or another boxed type throws here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PropagaAntecedentesAsync(System.Guid pk_regra, System.Guid Pk_patologia, System.Guid Parentesco_origem, System.Guid Parentesco_Destino, System.Guid pkUtente, string utilizador_ins) {
            // This forwards all six arguments, in order, with a null userState.
            this.PropagaAntecedentesAsync(pk_regra, Pk_patologia, Parentesco_origem, Parentesco_Destino, pkUtente, utilizador_ins, null);
        }
    }
}
