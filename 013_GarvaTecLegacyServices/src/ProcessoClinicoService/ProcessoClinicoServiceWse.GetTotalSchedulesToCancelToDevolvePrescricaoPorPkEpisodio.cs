/*
 * Client-side proxy methods that forward eleven operations of a clinical-process SOAP service
 * through the base class's Invoke and InvokeAsync. Each operation follows one pattern. A blocking
 * method packs its arguments into a positional object array, sends it and unboxes element 0 of the
 * reply. An async overload without userState passes null to the overload that takes one. That
 * overload builds a completion callback on first use, caches it in a field and starts the call,
 * and a private handler turns the library's InvokeCompletedEventArgs into an event for that
 * operation. No argument is checked here; values go to the server as given.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using GarvaTec.Network.Wse.Client;

    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Binds the method as document/literal wrapped. The request is one element named after
        /// this method in the service namespace, with one child per parameter named after that
        /// parameter, and the first string is sent as the SOAPAction. Renaming the method or a
        /// parameter therefore changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetTotalSchedulesToCancel", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTotalSchedulesToCancel(System.Guid[] pkSchedulesList, System.DateTime dateStart, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> placeId) {
            // The array is positional: element 0 is read as pkSchedulesList, 1 as dateStart and 2
            // as placeId, so the order must follow the parameter list. Because placeId is marked
            // IsNullable, a null placeId is sent as an explicit nil element rather than being left
            // out.
            object[] results = this.Invoke("GetTotalSchedulesToCancel", new object[] {
                        pkSchedulesList,
                        dateStart,
                        placeId});
            // The deserialized return value sits at index 0 of results; the cast unboxes it as
            // int, so a reply element of any other type throws InvalidCastException here instead
            // of returning a count.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without a correlation token: it forwards null as userState. The count then
        /// arrives only through GetTotalSchedulesToCancelCompleted, and replies to several such
        /// calls all carry a null UserState.
        /// </summary>
        public void GetTotalSchedulesToCancelAsync(System.Guid[] pkSchedulesList, System.DateTime dateStart, System.Nullable<System.Guid> placeId) {
            this.GetTotalSchedulesToCancelAsync(pkSchedulesList, dateStart, placeId, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged as UserState in the completed event, so a caller
        /// running several requests at once can tag each one, for example with the pkSchedulesList
        /// it sent.
        /// </summary>
        public void GetTotalSchedulesToCancelAsync(System.Guid[] pkSchedulesList, System.DateTime dateStart, System.Nullable<System.Guid> placeId, object userState) {
            // The delegate is created only while the field is still null and is then reused by
            // every later async call on this instance. One callback therefore serves all
            // outstanding GetTotalSchedulesToCancel requests, and userState is what tells them
            // apart.
            if ((this.GetTotalSchedulesToCancelOperationCompleted == null)) {
                this.GetTotalSchedulesToCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalSchedulesToCancelOperationCompleted);
            }
            // Returns without waiting. When the reply, an error or a cancellation is known, the
            // library invokes the cached callback. The argument array keeps the same order as in
            // the blocking method.
            this.InvokeAsync("GetTotalSchedulesToCancel", new object[] { pkSchedulesList, dateStart, placeId}, this.GetTotalSchedulesToCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for calls started by the async overload above. arg is the completion
        /// object that the library passes to the callback, and it is cast to
        /// InvokeCompletedEventArgs before use.
        /// </summary>
        private void OnGetTotalSchedulesToCancelOperationCompleted(object arg) {
            // With no subscriber to the event, the outcome is dropped: nothing is rethrown and the
            // result is never read, even when the call failed.
            if ((this.GetTotalSchedulesToCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged to the
                // operation's own event arguments, with this proxy as sender. A failure therefore
                // reaches the caller as Error on the event and not as an exception on the calling
                // thread.
                this.GetTotalSchedulesToCancelCompleted(this, new GetTotalSchedulesToCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped binding. The request element and the action are built from this method's
        /// name exactly as written, so the server must expose an operation with this exact
        /// spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetTotalPrescripitonsToCancelWithoutEnd", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTotalPrescripitonsToCancelWithoutEnd(System.Guid[] pkPrescriptionsList) {
            // A single parameter still travels inside an object array; element 0 is
            // pkPrescriptionsList.
            object[] results = this.Invoke("GetTotalPrescripitonsToCancelWithoutEnd", new object[] {
                        pkPrescriptionsList});
            // Unboxes an int from the first reply element, the same way GetTotalSchedulesToCancel
            // does.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState, so completions from this overload cannot be told apart by
        /// UserState.
        /// </summary>
        public void GetTotalPrescripitonsToCancelWithoutEndAsync(System.Guid[] pkPrescriptionsList) {
            this.GetTotalPrescripitonsToCancelWithoutEndAsync(pkPrescriptionsList, null);
        }
        
        /// <summary>
        /// The only argument besides the list is the token that the completed event echoes back.
        /// </summary>
        public void GetTotalPrescripitonsToCancelWithoutEndAsync(System.Guid[] pkPrescriptionsList, object userState) {
            // Lazily creates the callback once per instance; later calls reuse the cached delegate
            // in this field.
            if ((this.GetTotalPrescripitonsToCancelWithoutEndOperationCompleted == null)) {
                this.GetTotalPrescripitonsToCancelWithoutEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalPrescripitonsToCancelWithoutEndOperationCompleted);
            }
            // Non-blocking start; the outcome arrives only through the handler below.
            this.InvokeAsync("GetTotalPrescripitonsToCancelWithoutEnd", new object[] {
                        pkPrescriptionsList}, this.GetTotalPrescripitonsToCancelWithoutEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's completion object into
        /// GetTotalPrescripitonsToCancelWithoutEndCompleted.
        /// </summary>
        private void OnGetTotalPrescripitonsToCancelWithoutEndOperationCompleted(object arg) {
            // Skipped when nothing is subscribed, so the count from an async call is then lost.
            if ((this.GetTotalPrescripitonsToCancelWithoutEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded as received, and Error is not rethrown
                // here.
                this.GetTotalPrescripitonsToCancelWithoutEndCompleted(this, new GetTotalPrescripitonsToCancelWithoutEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole typed DataSet as the only argument. The request body carries the
        /// serialized DataSet, so its size grows with the number of rows in ds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSFiltroPlanoCuidados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSFiltroPlanoCuidados(DSFiltroPlanoCuidados ds) {
            // The DataSet object itself is placed in the array; serialization happens inside
            // Invoke when the request is written.
            object[] results = this.Invoke("ActualizarDSFiltroPlanoCuidados", new object[] {
                        ds});
            // The reply is a bool unboxed from results[0]. What true or false means is decided by
            // the server, not by this proxy.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState, so a caller passing several datasets this way cannot match
        /// replies to requests by UserState.
        /// </summary>
        public void ActualizarDSFiltroPlanoCuidadosAsync(DSFiltroPlanoCuidados ds) {
            this.ActualizarDSFiltroPlanoCuidadosAsync(ds, null);
        }
        
        /// <summary>
        /// userState comes back on ActualizarDSFiltroPlanoCuidadosCompleted; one way to match a
        /// reply to its request is to pass ds itself.
        /// </summary>
        public void ActualizarDSFiltroPlanoCuidadosAsync(DSFiltroPlanoCuidados ds, object userState) {
            // Created on the first async call of this operation and then kept in the field for all
            // later ones.
            if ((this.ActualizarDSFiltroPlanoCuidadosOperationCompleted == null)) {
                this.ActualizarDSFiltroPlanoCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFiltroPlanoCuidadosOperationCompleted);
            }
            // ds is sent as it is when InvokeAsync runs; changes made to it afterwards on the
            // calling side are not guarded against by this method.
            this.InvokeAsync("ActualizarDSFiltroPlanoCuidados", new object[] {
                        ds}, this.ActualizarDSFiltroPlanoCuidadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ActualizarDSFiltroPlanoCuidadosAsync.
        /// </summary>
        private void OnActualizarDSFiltroPlanoCuidadosOperationCompleted(object arg) {
            // Without subscribers the bool result and any error are silently discarded.
            if ((this.ActualizarDSFiltroPlanoCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array, the error, the cancel flag
                // and the caller's token.
                this.ActualizarDSFiltroPlanoCuidadosCompleted(this, new ActualizarDSFiltroPlanoCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All seven parameters are value types, so none can be null on the client side. The reply
        /// is an untyped DataSet whose tables are whatever the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            // Order is pkAreaInternamento, data, pkUtilizadorExecutante, pkUtente, pkTurno,
            // pkEstado, fechoDia. Swapping two Guid values still compiles and serializes, but each
            // value is then sent under the other parameter's element name.
            object[] results = this.Invoke("ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia});
            // A plain DataSet cast. By contrast, the next operation returns the typed
            // DSRealizacaoIntervencaoEnfermagem for the same seven arguments.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState to the eight-argument overload.
        /// </summary>
        public void ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosAsync(pkAreaInternamento, data, pkUtilizadorExecutante, pkUtente, pkTurno, pkEstado, fechoDia, null);
        }
        
        /// <summary>
        /// Same seven values as the blocking call, plus the token echoed back on completion.
        /// </summary>
        public void ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia, object userState) {
            // Callback is built once per instance and then cached in this operation's own field,
            // separate from the other operations' callbacks.
            if ((this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted == null)) {
                this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted);
            }
            // Must keep the same seven-element order as the blocking method above; the two arrays
            // are written separately and nothing ties them together.
            this.InvokeAsync("ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia}, this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted for an async
        /// call that has finished.
        /// </summary>
        private void OnObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted(object arg) {
            // No subscriber means the returned DataSet is never surfaced.
            if ((this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped DataSet stays inside invokeArgs.Results; this handler does not cast
                // it.
                this.ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted(this, new ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same seven parameters in the same order as
        /// ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentos. It is bound to a different
        /// operation and returns a typed DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPlanificacoesRealizacoesMultiplasMedicamentos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRealizacaoIntervencaoEnfermagem ObterPlanificacoesRealizacoesMultiplasMedicamentos(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            // Element order matches the parameter list, starting with pkAreaInternamento and
            // ending with fechoDia.
            object[] results = this.Invoke("ObterPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia});
            // Casts the first reply element to the typed DataSet class. If the reply holds another
            // type, this throws InvalidCastException.
            return ((DSRealizacaoIntervencaoEnfermagem)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia) {
            this.ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync(pkAreaInternamento, data, pkUtilizadorExecutante, pkUtente, pkTurno, pkEstado, fechoDia, null);
        }
        
        /// <summary>
        /// The trailing userState is the only parameter that is not sent to the server.
        /// </summary>
        public void ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync(System.Guid pkAreaInternamento, System.DateTime data, System.Guid pkUtilizadorExecutante, System.Guid pkUtente, System.Guid pkTurno, short pkEstado, bool fechoDia, object userState) {
            // One cached callback per instance for this operation.
            if ((this.ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted == null)) {
                this.ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted);
            }
            // Seven-element positional array, identical in order to the blocking call.
            this.InvokeAsync("ObterPlanificacoesRealizacoesMultiplasMedicamentos", new object[] {
                        pkAreaInternamento,
                        data,
                        pkUtilizadorExecutante,
                        pkUtente,
                        pkTurno,
                        pkEstado,
                        fechoDia}, this.ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ObterPlanificacoesRealizacoesMultiplasMedicamentosAsync.
        /// </summary>
        private void OnObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted(object arg) {
            // Nothing is raised when the event has no handlers.
            if ((this.ObterPlanificacoesRealizacoesMultiplasMedicamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed DataSet stays in Results; Error and Cancelled are passed along
                // unchanged so the subscriber can tell failure from success.
                this.ObterPlanificacoesRealizacoesMultiplasMedicamentosCompleted(this, new ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Thirteen parameters: the eleven of DevolvePlanificacoesTurnos in the same order,
        /// followed by pkProfissional and planificacaoTurno.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesMapaCuidados", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoesMapaCuidados(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, System.Guid pkProfissional, bool planificacaoTurno) {
            // listaEstados is the only reference-type argument; the other twelve are Guid,
            // DateTime or bool values. Note the capitalised PkSalaInternamento: it is the tenth
            // element and goes on the wire under that exact name.
            object[] results = this.Invoke("DevolvePlanificacoesMapaCuidados", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador,
                        pkProfissional,
                        planificacaoTurno});
            // Reply cast to DSPlanificacoes, the same type that DevolvePlanificacoesTurnos,
            // DevolvePlanificacoesApple and DevolvePlanificacoes return.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState after the thirteen arguments.
        /// </summary>
        public void DevolvePlanificacoesMapaCuidadosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, System.Guid pkProfissional, bool planificacaoTurno) {
            this.DevolvePlanificacoesMapaCuidadosAsync(listaEstados, horaInicioTurno, horaFimTurno, pkGrupoProfissional, dataMin, dataMax, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, PkSalaInternamento, pkOrganizacaoUtilizador, pkProfissional, planificacaoTurno, null);
        }
        
        /// <summary>
        /// Fourteen parameters, of which the last is the token returned on
        /// DevolvePlanificacoesMapaCuidadosCompleted.
        /// </summary>
        public void DevolvePlanificacoesMapaCuidadosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, System.Guid pkProfissional, bool planificacaoTurno, object userState) {
            // Builds the callback only on the first async call.
            if ((this.DevolvePlanificacoesMapaCuidadosOperationCompleted == null)) {
                this.DevolvePlanificacoesMapaCuidadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesMapaCuidadosOperationCompleted);
            }
            // Same thirteen-element order as the blocking call. Adding a parameter means editing
            // both arrays and both signatures together.
            this.InvokeAsync("DevolvePlanificacoesMapaCuidados", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador,
                        pkProfissional,
                        planificacaoTurno}, this.DevolvePlanificacoesMapaCuidadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for DevolvePlanificacoesMapaCuidadosAsync.
        /// </summary>
        private void OnDevolvePlanificacoesMapaCuidadosOperationCompleted(object arg) {
            // An unsubscribed event drops the DSPlanificacoes result.
            if ((this.DevolvePlanificacoesMapaCuidadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy; the event arguments carry the raw results and the caller's
                // token.
                this.DevolvePlanificacoesMapaCuidadosCompleted(this, new DevolvePlanificacoesMapaCuidadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven parameters. The date range is given twice, as horaInicioTurno and horaFimTurno
        /// and as dataMin and dataMax, and all four are sent as separate elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesTurnos", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoesTurnos(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador) {
            // Order: listaEstados, the two hora values, pkGrupoProfissional, dataMin, dataMax,
            // then five Guid keys ending with pkOrganizacaoUtilizador.
            object[] results = this.Invoke("DevolvePlanificacoesTurnos", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador});
            // DSPlanificacoes taken from reply element 0.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void DevolvePlanificacoesTurnosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador) {
            this.DevolvePlanificacoesTurnosAsync(listaEstados, horaInicioTurno, horaFimTurno, pkGrupoProfissional, dataMin, dataMax, pkOrganizacaoInternamento, pkUOInternamento, pkAreaInternamento, PkSalaInternamento, pkOrganizacaoUtilizador, null);
        }
        
        /// <summary>
        /// Eleven service arguments plus userState.
        /// </summary>
        public void DevolvePlanificacoesTurnosAsync(short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.DateTime dataMin, System.DateTime dataMax, System.Guid pkOrganizacaoInternamento, System.Guid pkUOInternamento, System.Guid pkAreaInternamento, System.Guid PkSalaInternamento, System.Guid pkOrganizacaoUtilizador, object userState) {
            // Lazy, once-per-instance callback creation for DevolvePlanificacoesTurnos.
            if ((this.DevolvePlanificacoesTurnosOperationCompleted == null)) {
                this.DevolvePlanificacoesTurnosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesTurnosOperationCompleted);
            }
            // Keeps the eleven-element order of the blocking method.
            this.InvokeAsync("DevolvePlanificacoesTurnos", new object[] {
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        dataMin,
                        dataMax,
                        pkOrganizacaoInternamento,
                        pkUOInternamento,
                        pkAreaInternamento,
                        PkSalaInternamento,
                        pkOrganizacaoUtilizador}, this.DevolvePlanificacoesTurnosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DevolvePlanificacoesTurnosCompleted when the async call finishes.
        /// </summary>
        private void OnDevolvePlanificacoesTurnosOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.DevolvePlanificacoesTurnosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion values, including any Error.
                this.DevolvePlanificacoesTurnosCompleted(this, new DevolvePlanificacoesTurnosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five parameters: the shift window and three Guid keys, with none of the state list, room
        /// or patient arguments taken by DevolvePlanificacoes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoesApple", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoesApple(System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // Element order: horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional,
            // pkOrganizacao. The last three are all Guid, so a misordered pair still compiles.
            object[] results = this.Invoke("DevolvePlanificacoesApple", new object[] {
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao});
            // Returns the DSPlanificacoes found at reply index 0.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void DevolvePlanificacoesAppleAsync(System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            this.DevolvePlanificacoesAppleAsync(horaInicioTurno, horaFimTurno, pkGrupoProfissional, pkProfissional, pkOrganizacao, null);
        }
        
        /// <summary>
        /// userState is echoed back on DevolvePlanificacoesAppleCompleted.
        /// </summary>
        public void DevolvePlanificacoesAppleAsync(System.DateTime horaInicioTurno, System.DateTime horaFimTurno, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao, object userState) {
            // Callback created once per instance and then reused.
            if ((this.DevolvePlanificacoesAppleOperationCompleted == null)) {
                this.DevolvePlanificacoesAppleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesAppleOperationCompleted);
            }
            // Same five-element order as the blocking method.
            this.InvokeAsync("DevolvePlanificacoesApple", new object[] {
                        horaInicioTurno,
                        horaFimTurno,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao}, this.DevolvePlanificacoesAppleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolvePlanificacoesAppleAsync.
        /// </summary>
        private void OnDevolvePlanificacoesAppleOperationCompleted(object arg) {
            // Result is discarded when nothing is subscribed.
            if ((this.DevolvePlanificacoesAppleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values on unchanged.
                this.DevolvePlanificacoesAppleCompleted(this, new DevolvePlanificacoesAppleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fourteen parameters, the most of any operation here. They mix two bool switches, a
        /// short[] state list, three short options, the shift window and five Guid keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePlanificacoes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanificacoes DevolvePlanificacoes(bool internamento, bool fisioterapia, System.Guid PkUtente, System.Guid pkSala, System.Guid pkInternamento, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            // The three short options sit between horaFimTurno and pkGrupoProfissional:
            // opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros. Because they share a
            // type, swapping two of them still compiles but sends each value under the wrong name.
            object[] results = this.Invoke("DevolvePlanificacoes", new object[] {
                        internamento,
                        fisioterapia,
                        PkUtente,
                        pkSala,
                        pkInternamento,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        opcaoFiltroAnteriores,
                        opcaoFiltroFuturas,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao});
            // Casts reply element 0 to DSPlanificacoes.
            return ((DSPlanificacoes)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState after all fourteen arguments.
        /// </summary>
        public void DevolvePlanificacoesAsync(bool internamento, bool fisioterapia, System.Guid PkUtente, System.Guid pkSala, System.Guid pkInternamento, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao) {
            this.DevolvePlanificacoesAsync(internamento, fisioterapia, PkUtente, pkSala, pkInternamento, listaEstados, horaInicioTurno, horaFimTurno, opcaoFiltroAnteriores, opcaoFiltroFuturas, aplicacaoFiltros, pkGrupoProfissional, pkProfissional, pkOrganizacao, null);
        }
        
        /// <summary>
        /// Fourteen service arguments plus the token that comes back on
        /// DevolvePlanificacoesCompleted.
        /// </summary>
        public void DevolvePlanificacoesAsync(bool internamento, bool fisioterapia, System.Guid PkUtente, System.Guid pkSala, System.Guid pkInternamento, short[] listaEstados, System.DateTime horaInicioTurno, System.DateTime horaFimTurno, short opcaoFiltroAnteriores, short opcaoFiltroFuturas, short aplicacaoFiltros, System.Guid pkGrupoProfissional, System.Guid pkProfissional, System.Guid pkOrganizacao, object userState) {
            // Builds the callback delegate once and caches it for later calls.
            if ((this.DevolvePlanificacoesOperationCompleted == null)) {
                this.DevolvePlanificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanificacoesOperationCompleted);
            }
            // Fourteen-element array that must match the blocking method's order element for
            // element.
            this.InvokeAsync("DevolvePlanificacoes", new object[] {
                        internamento,
                        fisioterapia,
                        PkUtente,
                        pkSala,
                        pkInternamento,
                        listaEstados,
                        horaInicioTurno,
                        horaFimTurno,
                        opcaoFiltroAnteriores,
                        opcaoFiltroFuturas,
                        aplicacaoFiltros,
                        pkGrupoProfissional,
                        pkProfissional,
                        pkOrganizacao}, this.DevolvePlanificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolvePlanificacoesAsync.
        /// </summary>
        private void OnDevolvePlanificacoesOperationCompleted(object arg) {
            // Without subscribers, neither the result nor any error reaches the caller.
            if ((this.DevolvePlanificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion values go to DevolvePlanificacoesCompletedEventArgs.
                this.DevolvePlanificacoesCompleted(this, new DevolvePlanificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a string built from one Guid key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetNursingPrescriptionObservations", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNursingPrescriptionObservations(System.Guid nursingPrescriptionId) {
            // nursingPrescriptionId is the only element of the argument array.
            object[] results = this.Invoke("GetNursingPrescriptionObservations", new object[] {
                        nursingPrescriptionId});
            // A reference-type cast: if element 0 is null, the method returns null rather than
            // throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void GetNursingPrescriptionObservationsAsync(System.Guid nursingPrescriptionId) {
            this.GetNursingPrescriptionObservationsAsync(nursingPrescriptionId, null);
        }
        
        /// <summary>
        /// userState lets the caller match each returned string to the nursingPrescriptionId it
        /// asked for.
        /// </summary>
        public void GetNursingPrescriptionObservationsAsync(System.Guid nursingPrescriptionId, object userState) {
            // One cached callback per instance for this operation.
            if ((this.GetNursingPrescriptionObservationsOperationCompleted == null)) {
                this.GetNursingPrescriptionObservationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionObservationsOperationCompleted);
            }
            // Starts the call without waiting; the text arrives only through the completed event.
            this.InvokeAsync("GetNursingPrescriptionObservations", new object[] {
                        nursingPrescriptionId}, this.GetNursingPrescriptionObservationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNursingPrescriptionObservationsCompleted.
        /// </summary>
        private void OnGetNursingPrescriptionObservationsOperationCompleted(object arg) {
            // Nothing happens if no one subscribed.
            if ((this.GetNursingPrescriptionObservationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the string uncast; the subscriber reads it through the event
                // arguments.
                this.GetNursingPrescriptionObservationsCompleted(this, new GetNursingPrescriptionObservationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of IntervencoesFisioterapia for one pkEpisodio.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolvePrescricaoPorPkEpisodio", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IntervencoesFisioterapia[] DevolvePrescricaoPorPkEpisodio(System.Guid pkEpisodio) {
            // Single-element argument array holding pkEpisodio.
            object[] results = this.Invoke("DevolvePrescricaoPorPkEpisodio", new object[] {
                        pkEpisodio});
            // Casts the whole array. If element 0 is null, this returns null, so a caller that
            // loops over the result has to check for null first.
            return ((IntervencoesFisioterapia[])(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void DevolvePrescricaoPorPkEpisodioAsync(System.Guid pkEpisodio) {
            this.DevolvePrescricaoPorPkEpisodioAsync(pkEpisodio, null);
        }
        
        /// <summary>
        /// userState is returned on DevolvePrescricaoPorPkEpisodioCompleted so replies can be
        /// matched to the pkEpisodio that was sent.
        /// </summary>
        public void DevolvePrescricaoPorPkEpisodioAsync(System.Guid pkEpisodio, object userState) {
            // Callback created only on the first async call and reused afterwards.
            if ((this.DevolvePrescricaoPorPkEpisodioOperationCompleted == null)) {
                this.DevolvePrescricaoPorPkEpisodioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePrescricaoPorPkEpisodioOperationCompleted);
            }
            // Non-blocking start of the same single-argument request as the blocking method.
            this.InvokeAsync("DevolvePrescricaoPorPkEpisodio", new object[] {
                        pkEpisodio}, this.DevolvePrescricaoPorPkEpisodioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DevolvePrescricaoPorPkEpisodioAsync.
        /// </summary>
        private void OnDevolvePrescricaoPorPkEpisodioOperationCompleted(object arg) {
            // The array is dropped when no handler is attached.
            if ((this.DevolvePrescricaoPorPkEpisodioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState as received, with this proxy as
                // sender.
                this.DevolvePrescricaoPorPkEpisodioCompleted(this, new DevolvePrescricaoPorPkEpisodioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
