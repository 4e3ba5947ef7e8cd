/*
 * Gives the ProcessoClinicoServiceWse proxy blocking and event-based asynchronous calls for a set
 * of SOAP operations, nearly all following one three-part pattern. A blocking method packs its
 * arguments, in parameter order, into an object array for the inherited Invoke, which sends the
 * request described by the method's SoapDocumentMethod attribute and returns an array whose first
 * element is cast to the return type. A pair of Async overloads lazily creates and caches a
 * SendOrPostCallback in a per-operation field, then hands the same argument array and the caller's
 * userState to InvokeAsync. When the request ends, the private On...OperationCompleted handler
 * receives an InvokeCompletedEventArgs and, if the matching public event has subscribers, raises
 * it with typed event args that carry results, error, cancellation flag and userState.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        private void OnDevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted(object arg) {
            // With no subscriber on DevolveDSCustomFormByTriagePTLSEpisodeCompleted the handler
            // returns without doing anything, so the outcome of the request, including any Error,
            // is dropped.
            if ((this.DevolveDSCustomFormByTriagePTLSEpisodeCompleted != null)) {
                // arg is the state object given to the SendOrPostCallback; the cast expects an
                // InvokeCompletedEventArgs and throws InvalidCastException on any other type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is the proxy itself, so one handler attached to several proxy instances
                // can tell which one finished. UserState is passed on unchanged, letting the
                // subscriber match this completion to the call that started it.
                this.DevolveDSCustomFormByTriagePTLSEpisodeCompleted(this, new DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormByActivityGroupSession", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomFormByActivityGroupSession(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkUser, System.Guid pkSession, System.Guid pkGrupo, bool todasSessoesGrupo, BreakTheGlassAccessDetail btgDetail) {
            // The string must equal this method's name, because Invoke uses it to find the method
            // and read the SOAP action and request and response namespaces from the attribute
            // above. Values go in parameter order: with the Wrapped style each becomes a child
            // element of one request element, so reordering the array or the parameters changes
            // which value lands in which element.
            object[] results = this.Invoke("DevolveDSCustomFormByActivityGroupSession", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkUser,
                        pkSession,
                        pkGrupo,
                        todasSessoesGrupo,
                        btgDetail});
            // The first element of the result array is the deserialized return value. The cast
            // throws InvalidCastException if the response was mapped to a different type.
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByActivityGroupSessionAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkUser, System.Guid pkSession, System.Guid pkGrupo, bool todasSessoesGrupo, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState, so the UserState seen in
            // DevolveDSCustomFormByActivityGroupSessionCompleted is null for calls started through
            // this overload.
            this.DevolveDSCustomFormByActivityGroupSessionAsync(pkUtente, pkTipoFormulario, pkUser, pkSession, pkGrupo, todasSessoesGrupo, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByActivityGroupSessionAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkUser, System.Guid pkSession, System.Guid pkGrupo, bool todasSessoesGrupo, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls reuse the same instance instead of allocating a new one each time.
            if ((this.DevolveDSCustomFormByActivityGroupSessionOperationCompleted == null)) {
                // The delegate points at the private handler below; InvokeAsync calls it once the
                // request finishes, with the outcome as its argument.
                this.DevolveDSCustomFormByActivityGroupSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormByActivityGroupSessionOperationCompleted);
            }
            // InvokeAsync returns before any response arrives, and the result reaches the caller
            // only through DevolveDSCustomFormByActivityGroupSessionCompleted, so a subscriber
            // must be attached before the request can finish. The argument array must keep the
            // same order as in the blocking method, because both are sent under the same operation
            // name.
            this.InvokeAsync("DevolveDSCustomFormByActivityGroupSession", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkUser,
                        pkSession,
                        pkGrupo,
                        todasSessoesGrupo,
                        btgDetail}, this.DevolveDSCustomFormByActivityGroupSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the ActivityGroupSession request; its object parameter comes from
        /// the SendOrPostCallback signature it is bound to.
        /// </summary>
        private void OnDevolveDSCustomFormByActivityGroupSessionOperationCompleted(object arg) {
            // Checked again on each completion, so subscribing or unsubscribing between calls
            // takes effect for the next finished request.
            if ((this.DevolveDSCustomFormByActivityGroupSessionCompleted != null)) {
                // Results holds the values of the response; Error is set instead when the request
                // failed, and Cancelled when it was cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the Results array so subscribers can read the
                // DevolveDSCustomFormResponse without casting it themselves.
                this.DevolveDSCustomFormByActivityGroupSessionCompleted(this, new DevolveDSCustomFormByActivityGroupSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomForm(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkFamily, System.Guid pkUser, System.Guid pkAppointment, System.Guid pkEpisodio, System.Guid pkInternamento, System.Guid pkEncounter, bool apenasMeusContactos, bool singleRow, bool fromAllEpisodes, BreakTheGlassAccessDetail btgDetail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFim) {
            // Fourteen values in parameter order: positions 1 to 8 are the Guid keys, 9 to 11 the
            // three flags, then btgDetail, dataInicio and dataFim. Because dataInicio and dataFim
            // are marked IsNullable=true, a null date is sent as an element flagged nil rather
            // than being left out.
            object[] results = this.Invoke("DevolveDSCustomForm", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkFamily,
                        pkUser,
                        pkAppointment,
                        pkEpisodio,
                        pkInternamento,
                        pkEncounter,
                        apenasMeusContactos,
                        singleRow,
                        fromAllEpisodes,
                        btgDetail,
                        dataInicio,
                        dataFim});
            // Same cast as the other operations returning DevolveDSCustomFormResponse; the
            // response type is shared with the ActivityGroupSession call.
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkFamily, System.Guid pkUser, System.Guid pkAppointment, System.Guid pkEpisodio, System.Guid pkInternamento, System.Guid pkEncounter, bool apenasMeusContactos, bool singleRow, bool fromAllEpisodes, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim) {
            // Overload without userState; it forwards all fourteen values unchanged and adds null
            // as the fifteenth argument.
            this.DevolveDSCustomFormAsync(pkUtente, pkTipoFormulario, pkFamily, pkUser, pkAppointment, pkEpisodio, pkInternamento, pkEncounter, apenasMeusContactos, singleRow, fromAllEpisodes, btgDetail, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkFamily, System.Guid pkUser, System.Guid pkAppointment, System.Guid pkEpisodio, System.Guid pkInternamento, System.Guid pkEncounter, bool apenasMeusContactos, bool singleRow, bool fromAllEpisodes, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim, object userState) {
            // The field is filled once per proxy instance; any number of later DevolveDSCustomForm
            // asynchronous calls share the delegate.
            if ((this.DevolveDSCustomFormOperationCompleted == null)) {
                // Binds OnDevolveDSCustomFormOperationCompleted, the handler that raises
                // DevolveDSCustomFormCompleted.
                this.DevolveDSCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormOperationCompleted);
            }
            // The asynchronous overloads carry no XmlElement attributes; serialization settings
            // such as IsNullable for the two dates come from the blocking method, which is found
            // through the operation name given here.
            this.InvokeAsync("DevolveDSCustomForm", new object[] {
                        pkUtente,
                        pkTipoFormulario,
                        pkFamily,
                        pkUser,
                        pkAppointment,
                        pkEpisodio,
                        pkInternamento,
                        pkEncounter,
                        apenasMeusContactos,
                        singleRow,
                        fromAllEpisodes,
                        btgDetail,
                        dataInicio,
                        dataFim}, this.DevolveDSCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolveDSCustomForm requests started by the Async overloads.
        /// </summary>
        private void OnDevolveDSCustomFormOperationCompleted(object arg) {
            // A finished request with no subscriber is silently ignored, including a failed one.
            if ((this.DevolveDSCustomFormCompleted != null)) {
                // The cast relies on the completion argument always being an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded as received, so a subscriber should
                // check Error and Cancelled before using the result.
                this.DevolveDSCustomFormCompleted(this, new DevolveDSCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaDSCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaDSCustomForm(System.Guid PkCustomForm, int M1SysClKeyPatient) {
            // The return array of Invoke is ignored because this operation returns nothing; a
            // failed request still surfaces as an exception from Invoke.
            this.Invoke("ApagaDSCustomForm", new object[] {
                        PkCustomForm,
                        M1SysClKeyPatient});
        }
        
        /// <remarks/>
        public void ApagaDSCustomFormAsync(System.Guid PkCustomForm, int M1SysClKeyPatient) {
            // Forwards with null userState, like the other parameterless-state overloads.
            this.ApagaDSCustomFormAsync(PkCustomForm, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ApagaDSCustomFormAsync(System.Guid PkCustomForm, int M1SysClKeyPatient, object userState) {
            // Lazily creates the ApagaDSCustomForm callback; the field is shared by every
            // asynchronous call of this operation on the instance.
            if ((this.ApagaDSCustomFormOperationCompleted == null)) {
                this.ApagaDSCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaDSCustomFormOperationCompleted);
            }
            // Two values, PkCustomForm then M1SysClKeyPatient, in the blocking method's order.
            this.InvokeAsync("ApagaDSCustomForm", new object[] {
                        PkCustomForm,
                        M1SysClKeyPatient}, this.ApagaDSCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ApagaDSCustomForm; unlike the others it has no result to pass on.
        /// </summary>
        private void OnApagaDSCustomFormOperationCompleted(object arg) {
            // Without a subscriber on ApagaDSCustomFormCompleted, an error from the request is
            // never seen by the caller.
            if ((this.ApagaDSCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because the operation returns void, so
                // invokeArgs.Results is not passed on; only Error, Cancelled and UserState reach
                // the subscriber.
                this.ApagaDSCustomFormCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormM1SysClKey", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCustomForm DevolveDSCustomFormM1SysClKey(int M1SysClKey, System.Guid PkUser) {
            // M1SysClKey is an int and PkUser a Guid; the two values are packed in that order.
            object[] results = this.Invoke("DevolveDSCustomFormM1SysClKey", new object[] {
                        M1SysClKey,
                        PkUser});
            // The response body maps to a DSCustomForm; the cast throws InvalidCastException if it
            // does not.
            return ((DSCustomForm)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormM1SysClKeyAsync(int M1SysClKey, System.Guid PkUser) {
            // Null userState, so concurrent calls made through this overload are indistinguishable
            // in DevolveDSCustomFormM1SysClKeyCompleted.
            this.DevolveDSCustomFormM1SysClKeyAsync(M1SysClKey, PkUser, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormM1SysClKeyAsync(int M1SysClKey, System.Guid PkUser, object userState) {
            // Delegate caching as in the other operations: created only when the field is still
            // null.
            if ((this.DevolveDSCustomFormM1SysClKeyOperationCompleted == null)) {
                this.DevolveDSCustomFormM1SysClKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormM1SysClKeyOperationCompleted);
            }
            // Starts the request and returns immediately; the DSCustomForm arrives later through
            // the completed event.
            this.InvokeAsync("DevolveDSCustomFormM1SysClKey", new object[] {
                        M1SysClKey,
                        PkUser}, this.DevolveDSCustomFormM1SysClKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the M1SysClKey lookup.
        /// </summary>
        private void OnDevolveDSCustomFormM1SysClKeyOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.DevolveDSCustomFormM1SysClKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the Results array, from which the DSCustomForm is read.
                this.DevolveDSCustomFormM1SysClKeyCompleted(this, new DevolveDSCustomFormM1SysClKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveFormularioAvaliacaoEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveFormularioAvaliacaoEstadoUtente(System.Guid pkUtente, System.Guid PkEscala) {
            // Sends pkUtente and PkEscala in that order and receives the response body as a
            // System.Data.DataSet.
            object[] results = this.Invoke("DevolveFormularioAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        PkEscala});
            // The first element of the result array is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveFormularioAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, System.Guid PkEscala) {
            // Null userState is passed on to the full overload.
            this.DevolveFormularioAvaliacaoEstadoUtenteAsync(pkUtente, PkEscala, null);
        }
        
        /// <remarks/>
        public void DevolveFormularioAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, System.Guid PkEscala, object userState) {
            // First asynchronous call creates the callback; later ones find the field already set
            // and skip this.
            if ((this.DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted == null)) {
                this.DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveFormularioAvaliacaoEstadoUtenteOperationCompleted);
            }
            // The request is queued with the cached callback, and the DataSet comes back through
            // DevolveFormularioAvaliacaoEstadoUtenteCompleted.
            this.InvokeAsync("DevolveFormularioAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        PkEscala}, this.DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the DataSet-returning request.
        /// </summary>
        private void OnDevolveFormularioAvaliacaoEstadoUtenteOperationCompleted(object arg) {
            if ((this.DevolveFormularioAvaliacaoEstadoUtenteCompleted != null)) {
                // The cast expects InvokeCompletedEventArgs, as for every handler in this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged in the typed
                // args.
                this.DevolveFormularioAvaliacaoEstadoUtenteCompleted(this, new DevolveFormularioAvaliacaoEstadoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveRespostasPreenchimentoInicialFormulario", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaFormulario[] DevolveRespostasPreenchimentoInicialFormulario(System.Guid pkUtente, System.Guid pkFormulario) {
            // Two Guid values, pkUtente then pkFormulario; the response is an array of
            // RespostaFormulario.
            object[] results = this.Invoke("DevolveRespostasPreenchimentoInicialFormulario", new object[] {
                        pkUtente,
                        pkFormulario});
            // The result is cast to RespostaFormulario[].
            return ((RespostaFormulario[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolveRespostasPreenchimentoInicialFormularioAsync(System.Guid pkUtente, System.Guid pkFormulario) {
            // Forwards with null userState.
            this.DevolveRespostasPreenchimentoInicialFormularioAsync(pkUtente, pkFormulario, null);
        }
        
        /// <remarks/>
        public void DevolveRespostasPreenchimentoInicialFormularioAsync(System.Guid pkUtente, System.Guid pkFormulario, object userState) {
            // Creates the callback once per instance, on the first asynchronous call.
            if ((this.DevolveRespostasPreenchimentoInicialFormularioOperationCompleted == null)) {
                this.DevolveRespostasPreenchimentoInicialFormularioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveRespostasPreenchimentoInicialFormularioOperationCompleted);
            }
            // Same arguments and order as the blocking call, plus the cached callback and
            // userState.
            this.InvokeAsync("DevolveRespostasPreenchimentoInicialFormulario", new object[] {
                        pkUtente,
                        pkFormulario}, this.DevolveRespostasPreenchimentoInicialFormularioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the initial-answers request.
        /// </summary>
        private void OnDevolveRespostasPreenchimentoInicialFormularioOperationCompleted(object arg) {
            if ((this.DevolveRespostasPreenchimentoInicialFormularioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises DevolveRespostasPreenchimentoInicialFormularioCompleted with the results
                // and status taken from invokeArgs.
                this.DevolveRespostasPreenchimentoInicialFormularioCompleted(this, new DevolveRespostasPreenchimentoInicialFormularioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CustomFormNursingPrescriptionRegistry", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFormNursingPrescriptionRegistry(PrescriptionTemplatePair[] lPrescriptions, long PkAction, long PkUser, System.Guid PkPatient) {
            // PkAction and PkUser are long here, unlike the Guid user keys of the other
            // operations, while PkPatient is a Guid; the four values are packed in parameter order
            // after the lPrescriptions array.
            object[] results = this.Invoke("CustomFormNursingPrescriptionRegistry", new object[] {
                        lPrescriptions,
                        PkAction,
                        PkUser,
                        PkPatient});
            // Unboxing to bool: if results[0] were null this throws NullReferenceException, and a
            // non-bool value throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFormNursingPrescriptionRegistryAsync(PrescriptionTemplatePair[] lPrescriptions, long PkAction, long PkUser, System.Guid PkPatient) {
            // Null userState overload.
            this.CustomFormNursingPrescriptionRegistryAsync(lPrescriptions, PkAction, PkUser, PkPatient, null);
        }
        
        /// <remarks/>
        public void CustomFormNursingPrescriptionRegistryAsync(PrescriptionTemplatePair[] lPrescriptions, long PkAction, long PkUser, System.Guid PkPatient, object userState) {
            // Lazily creates the callback for CustomFormNursingPrescriptionRegistry and keeps it
            // in the field.
            if ((this.CustomFormNursingPrescriptionRegistryOperationCompleted == null)) {
                this.CustomFormNursingPrescriptionRegistryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFormNursingPrescriptionRegistryOperationCompleted);
            }
            // Starts the request with the four values; the bool result arrives through
            // CustomFormNursingPrescriptionRegistryCompleted.
            this.InvokeAsync("CustomFormNursingPrescriptionRegistry", new object[] {
                        lPrescriptions,
                        PkAction,
                        PkUser,
                        PkPatient}, this.CustomFormNursingPrescriptionRegistryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the prescription registration request.
        /// </summary>
        private void OnCustomFormNursingPrescriptionRegistryOperationCompleted(object arg) {
            if ((this.CustomFormNursingPrescriptionRegistryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result stays inside Results; the typed args expose it to subscribers.
                this.CustomFormNursingPrescriptionRegistryCompleted(this, new CustomFormNursingPrescriptionRegistryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddPatientCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddPatientCustomFormResponse AddPatientCustomForm(PatientCustomForm patientCustomForm) {
            // A single value becomes a one-element argument array, sent as the only child of the
            // wrapped request element.
            object[] results = this.Invoke("AddPatientCustomForm", new object[] {
                        patientCustomForm});
            // The result is cast to AddPatientCustomFormResponse.
            return ((AddPatientCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AddPatientCustomFormAsync(PatientCustomForm patientCustomForm) {
            // Null userState overload for AddPatientCustomForm.
            this.AddPatientCustomFormAsync(patientCustomForm, null);
        }
        
        /// <remarks/>
        public void AddPatientCustomFormAsync(PatientCustomForm patientCustomForm, object userState) {
            // The callback field for this operation is set on the first asynchronous call only.
            if ((this.AddPatientCustomFormOperationCompleted == null)) {
                this.AddPatientCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPatientCustomFormOperationCompleted);
            }
            // Same one-element array as the blocking call, plus the cached callback and userState.
            this.InvokeAsync("AddPatientCustomForm", new object[] {
                        patientCustomForm}, this.AddPatientCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddPatientCustomForm.
        /// </summary>
        private void OnAddPatientCustomFormOperationCompleted(object arg) {
            if ((this.AddPatientCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome, including any Error, to AddPatientCustomFormCompleted
                // subscribers.
                this.AddPatientCustomFormCompleted(this, new AddPatientCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizarDSCustomResponse ActualizarDSCustomForm(DSCustomForm dsAlteracoes, System.Guid PkUtente, bool delete, System.Guid PkUser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSoap) {
            // Five values in parameter order; pkSoap is an int? marked IsNullable=true, so null is
            // sent as a nil element. Example: (ds, key, false, user, null) sends five child
            // elements, the last flagged nil.
            object[] results = this.Invoke("ActualizarDSCustomForm", new object[] {
                        dsAlteracoes,
                        PkUtente,
                        delete,
                        PkUser,
                        pkSoap});
            // The result is cast to ActualizarDSCustomResponse.
            return ((ActualizarDSCustomResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSCustomFormAsync(DSCustomForm dsAlteracoes, System.Guid PkUtente, bool delete, System.Guid PkUser, System.Nullable<int> pkSoap) {
            // Forwards all five values with null userState.
            this.ActualizarDSCustomFormAsync(dsAlteracoes, PkUtente, delete, PkUser, pkSoap, null);
        }
        
        /// <remarks/>
        public void ActualizarDSCustomFormAsync(DSCustomForm dsAlteracoes, System.Guid PkUtente, bool delete, System.Guid PkUser, System.Nullable<int> pkSoap, object userState) {
            // The cached callback is reused by every later ActualizarDSCustomForm asynchronous
            // call on this instance.
            if ((this.ActualizarDSCustomFormOperationCompleted == null)) {
                this.ActualizarDSCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSCustomFormOperationCompleted);
            }
            // The nullable pkSoap keeps the null-as-nil rule here because settings are read from
            // the blocking method's parameters.
            this.InvokeAsync("ActualizarDSCustomForm", new object[] {
                        dsAlteracoes,
                        PkUtente,
                        delete,
                        PkUser,
                        pkSoap}, this.ActualizarDSCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ActualizarDSCustomForm.
        /// </summary>
        private void OnActualizarDSCustomFormOperationCompleted(object arg) {
            if ((this.ActualizarDSCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ActualizarDSCustomFormCompleted with the response and status from
                // invokeArgs.
                this.ActualizarDSCustomFormCompleted(this, new ActualizarDSCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaPontuacaoCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCustomForm CalculaPontuacaoCustomForm(DSCustomForm ds) {
            // The DSCustomForm is sent as the only argument.
            object[] results = this.Invoke("CalculaPontuacaoCustomForm", new object[] {
                        ds});
            // The DSCustomForm returned here comes from the response; callers should take the
            // result from this return value.
            return ((DSCustomForm)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaPontuacaoCustomFormAsync(DSCustomForm ds) {
            // Null userState overload.
            this.CalculaPontuacaoCustomFormAsync(ds, null);
        }
        
        /// <remarks/>
        public void CalculaPontuacaoCustomFormAsync(DSCustomForm ds, object userState) {
            // Creates the callback on first use only.
            if ((this.CalculaPontuacaoCustomFormOperationCompleted == null)) {
                this.CalculaPontuacaoCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaPontuacaoCustomFormOperationCompleted);
            }
            // Starts the request; the DSCustomForm from the response comes through
            // CalculaPontuacaoCustomFormCompleted.
            this.InvokeAsync("CalculaPontuacaoCustomForm", new object[] {
                        ds}, this.CalculaPontuacaoCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CalculaPontuacaoCustomForm.
        /// </summary>
        private void OnCalculaPontuacaoCustomFormOperationCompleted(object arg) {
            if ((this.CalculaPontuacaoCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned DSCustomForm stays inside Results and is passed to subscribers
                // through the typed args.
                this.CalculaPontuacaoCustomFormCompleted(this, new CalculaPontuacaoCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CreateCustomFormHealthProblemLink", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateCustomFormHealthProblemLink(System.Guid pkCustomForm, int pkPatientHealthProblem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSoap) {
            // Three values: a Guid, an int, and pkSoap as int? marked IsNullable=true, so a null
            // pkSoap travels as a nil element.
            object[] results = this.Invoke("CreateCustomFormHealthProblemLink", new object[] {
                        pkCustomForm,
                        pkPatientHealthProblem,
                        pkSoap});
            // Unboxing to bool throws NullReferenceException for a null value and
            // InvalidCastException for a non-bool one.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CreateCustomFormHealthProblemLinkAsync(System.Guid pkCustomForm, int pkPatientHealthProblem, System.Nullable<int> pkSoap) {
            // Forwards with null userState.
            this.CreateCustomFormHealthProblemLinkAsync(pkCustomForm, pkPatientHealthProblem, pkSoap, null);
        }
        
        /// <remarks/>
        public void CreateCustomFormHealthProblemLinkAsync(System.Guid pkCustomForm, int pkPatientHealthProblem, System.Nullable<int> pkSoap, object userState) {
            // Lazily sets the callback field for CreateCustomFormHealthProblemLink.
            if ((this.CreateCustomFormHealthProblemLinkOperationCompleted == null)) {
                this.CreateCustomFormHealthProblemLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomFormHealthProblemLinkOperationCompleted);
            }
            // Same three values and order as the blocking call.
            this.InvokeAsync("CreateCustomFormHealthProblemLink", new object[] {
                        pkCustomForm,
                        pkPatientHealthProblem,
                        pkSoap}, this.CreateCustomFormHealthProblemLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the health-problem link request.
        /// </summary>
        private void OnCreateCustomFormHealthProblemLinkOperationCompleted(object arg) {
            if ((this.CreateCustomFormHealthProblemLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result and status are forwarded to
                // CreateCustomFormHealthProblemLinkCompleted.
                this.CreateCustomFormHealthProblemLinkCompleted(this, new CreateCustomFormHealthProblemLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPkCustomFormUltimoFormularioPreenchidoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ObterPkCustomFormUltimoFormularioPreenchidoUtente(System.Guid pkPatient, System.Guid[] pkFormularios, System.Guid pkUtilizador) {
            // pkFormularios is sent as an array between the two single Guid values.
            object[] results = this.Invoke("ObterPkCustomFormUltimoFormularioPreenchidoUtente", new object[] {
                        pkPatient,
                        pkFormularios,
                        pkUtilizador});
            // Unboxing to Guid: a null value throws NullReferenceException; a Guid.Empty value
            // passes through as a normal result.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPkCustomFormUltimoFormularioPreenchidoUtenteAsync(System.Guid pkPatient, System.Guid[] pkFormularios, System.Guid pkUtilizador) {
            // Null userState overload.
            this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteAsync(pkPatient, pkFormularios, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterPkCustomFormUltimoFormularioPreenchidoUtenteAsync(System.Guid pkPatient, System.Guid[] pkFormularios, System.Guid pkUtilizador, object userState) {
            // The callback is created once and reused for every later asynchronous call of this
            // operation.
            if ((this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted == null)) {
                this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted);
            }
            // Starts the request with the same three values; the Guid arrives through
            // ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted.
            this.InvokeAsync("ObterPkCustomFormUltimoFormularioPreenchidoUtente", new object[] {
                        pkPatient,
                        pkFormularios,
                        pkUtilizador}, this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the last-filled-form lookup.
        /// </summary>
        private void OnObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted(object arg) {
            if ((this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so subscribers read the Guid through the typed args.
                this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted(this, new ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PodeAdicionarFormularioUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoCondicoesUtenteFormulario PodeAdicionarFormularioUtente(System.Guid pkUtente, System.Guid pkFormulario) {
            // Sends pkUtente and pkFormulario in that order.
            object[] results = this.Invoke("PodeAdicionarFormularioUtente", new object[] {
                        pkUtente,
                        pkFormulario});
            // The result is cast to ResultadoCondicoesUtenteFormulario.
            return ((ResultadoCondicoesUtenteFormulario)(results[0]));
        }
        
        /// <remarks/>
        public void PodeAdicionarFormularioUtenteAsync(System.Guid pkUtente, System.Guid pkFormulario) {
            // Forwards with null userState.
            this.PodeAdicionarFormularioUtenteAsync(pkUtente, pkFormulario, null);
        }
        
        /// <remarks/>
        public void PodeAdicionarFormularioUtenteAsync(System.Guid pkUtente, System.Guid pkFormulario, object userState) {
            // Creates the callback on the first asynchronous call only.
            if ((this.PodeAdicionarFormularioUtenteOperationCompleted == null)) {
                this.PodeAdicionarFormularioUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPodeAdicionarFormularioUtenteOperationCompleted);
            }
            // Starts the request; the outcome arrives only through
            // PodeAdicionarFormularioUtenteCompleted.
            this.InvokeAsync("PodeAdicionarFormularioUtente", new object[] {
                        pkUtente,
                        pkFormulario}, this.PodeAdicionarFormularioUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PodeAdicionarFormularioUtente, the last operation in this group.
        /// </summary>
        private void OnPodeAdicionarFormularioUtenteOperationCompleted(object arg) {
            if ((this.PodeAdicionarFormularioUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the typed args built from the results, error, cancellation
                // flag and userState.
                this.PodeAdicionarFormularioUtenteCompleted(this, new PodeAdicionarFormularioUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
