/*
 * Exposes the remote clinical-file operations of a SOAP web service as client calls, with one
 * group of methods per operation. Each synchronous method packs its arguments into an object array
 * in parameter order, sends it through the inherited Invoke under the operation name, and casts
 * element 0 of the returned array to the result type; where there is an out value, it is read from
 * element 1. Each asynchronous pair forwards to an overload that takes a userState. That overload
 * creates a SendOrPostCallback on first use, keeps it in a field for later calls, and hands it to
 * InvokeAsync. When the call finishes, the matching On...OperationCompleted handler wraps the
 * InvokeCompletedEventArgs in a typed event-args object and raises the operation's Completed
 * event, so callers see asynchronous outcomes only if they subscribe to that event.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Completion handler for the CheckClinicalFileRulesUsingDSContactoUtente operation. It is
        /// used as a SendOrPostCallback target, which is why its argument arrives as a plain object
        /// rather than a typed one.
        /// </summary>
        private void OnCheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted(object arg) {
            // When nothing subscribes, the result, any error and the cancelled flag are all
            // dropped here without notice. An asynchronous call whose event has no handler
            // therefore finishes silently.
            if ((this.CheckClinicalFileRulesUsingDSContactoUtenteCompleted != null)) {
                // The cast assumes the callback is given only InvokeCompletedEventArgs. Any other
                // argument type would throw InvalidCastException at this point, before the event
                // is raised.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, with this
                // client instance as the sender. How Results is exposed to the handler is decided
                // by the typed event-args class.
                this.CheckClinicalFileRulesUsingDSContactoUtenteCompleted(this, new CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAP action and the two namespaces define what the server receives, so they must
        /// stay in step with the service contract. With Literal use and Wrapped style, the seven
        /// parameters are written as child elements of a CheckClinicalFileRules element in the
        /// request namespace. IsNullable=true on PkPatologiaContacto makes the serializer send an
        /// explicit nil element when it has no value, instead of leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CheckClinicalFileRules", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalFileRulesValidationResult CheckClinicalFileRules(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, System.Guid pkPatient, System.Guid pkContacto, System.Guid pkUtilizador, string sqlUsername, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto) {
            // Values are matched to the method's parameters by their position in this array, so
            // the order must mirror the signature. For example, clinicalFileRules is at index 0,
            // pkPatient at 2 and PkPatologiaContacto at 6; reordering entries without reordering
            // the parameters would send values under the wrong element names.
            object[] results = this.Invoke("CheckClinicalFileRules", new object[] {
                        clinicalFileRules,
                        activity,
                        pkPatient,
                        pkContacto,
                        pkUtilizador,
                        sqlUsername,
                        PkPatologiaContacto});
            // Element 0 holds the deserialized return value. This operation has no out parameters,
            // so no other element of the response array is read.
            return ((ClinicalFileRulesValidationResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the same request with a null userState. Completions of
        /// overlapping calls started this way cannot be told apart by their state.
        /// </summary>
        public void CheckClinicalFileRulesAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, System.Guid pkPatient, System.Guid pkContacto, System.Guid pkUtilizador, string sqlUsername, System.Nullable<int> PkPatologiaContacto) {
            this.CheckClinicalFileRulesAsync(clinicalFileRules, activity, pkPatient, pkContacto, pkUtilizador, sqlUsername, PkPatologiaContacto, null);
        }
        
        /// <summary>
        /// Starts the request without blocking the caller; the outcome arrives only through
        /// CheckClinicalFileRulesCompleted. The userState comes back unchanged in the event args,
        /// which is how a caller matches a completion to one of several outstanding calls on this
        /// instance.
        /// </summary>
        public void CheckClinicalFileRulesAsync(ClinicalFileRules clinicalFileRules, ClinicalFileActivity activity, System.Guid pkPatient, System.Guid pkContacto, System.Guid pkUtilizador, string sqlUsername, System.Nullable<int> PkPatologiaContacto, object userState) {
            // The callback delegate is created only on the first asynchronous call. Every later
            // CheckClinicalFileRulesAsync call on the same client reuses it, so all of them
            // complete through one handler.
            if ((this.CheckClinicalFileRulesOperationCompleted == null)) {
                this.CheckClinicalFileRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckClinicalFileRulesOperationCompleted);
            }
            // The arguments use the same order as the synchronous call. The cached callback is
            // queued with the completion arguments when a response, an error or a cancellation
            // ends the call.
            this.InvokeAsync("CheckClinicalFileRules", new object[] {
                        clinicalFileRules,
                        activity,
                        pkPatient,
                        pkContacto,
                        pkUtilizador,
                        sqlUsername,
                        PkPatologiaContacto}, this.CheckClinicalFileRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for every CheckClinicalFileRulesAsync call on this instance and
        /// separates them only by UserState.
        /// </summary>
        private void OnCheckClinicalFileRulesOperationCompleted(object arg) {
            if ((this.CheckClinicalFileRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any failure of the remote call, and Cancelled marks an aborted
                // one. A handler should check both before it reads the result from the event args.
                this.CheckClinicalFileRulesCompleted(this, new CheckClinicalFileRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetPkContacto takes fifteen inputs plus the out parameter adicionado. Out parameters are
        /// not written into the request; their values come back in the response after the return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkContacto(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, out bool adicionado) {
            // adicionado has no entry here, so the array holds exactly fifteen values, from data
            // at index 0 to pkInstalacao at index 14. Note that adicionar at index 5 is an input
            // flag, while adicionado is the output.
            object[] results = this.Invoke("GetPkContacto", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        adicionar,
                        pkContacto,
                        pkInterveniente,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        pkInstalacao});
            // The response array carries the out value after the return value. For a reply holding
            // a Guid g and true, this line sets adicionado to true and the method then returns g.
            // Unboxing a null element to bool would throw NullReferenceException.
            adicionado = ((bool)(results[1]));
            // Guid is a value type, so a null element 0 makes this cast throw rather than yield
            // Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. It forwards all fifteen inputs unchanged and adds null as
        /// the state.
        /// </summary>
        public void GetPkContactoAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao) {
            this.GetPkContactoAsync(data, pkUtilizador, pkUtente, npUtente, sqlUsername, adicionar, pkContacto, pkInterveniente, pkPessoaAgenda, pkLocal, pkOrganizacao, exameMT, contactoMesmoDia, actoEnfermagem, pkInstalacao, null);
        }
        
        /// <summary>
        /// The asynchronous form has no out parameter, so adicionado is not returned from this
        /// method. The whole Results array, where that value sits at index 1, is handed to
        /// GetPkContactoCompletedEventArgs when the call completes.
        /// </summary>
        public void GetPkContactoAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, object userState) {
            // The delegate is created once per client instance and reused by later GetPkContacto
            // asynchronous calls.
            if ((this.GetPkContactoOperationCompleted == null)) {
                this.GetPkContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkContactoOperationCompleted);
            }
            // The array has the same fifteen entries in the same order as the synchronous
            // GetPkContacto. Only the callback and userState are added to the call.
            this.InvokeAsync("GetPkContacto", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        adicionar,
                        pkContacto,
                        pkInterveniente,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        pkInstalacao}, this.GetPkContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPkContactoCompleted for each finished asynchronous call, provided a handler is
        /// attached.
        /// </summary>
        private void OnGetPkContactoOperationCompleted(object arg) {
            if ((this.GetPkContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkContactoCompleted(this, new GetPkContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AdicionarEditarSOAP takes twenty inputs and returns a second value through adicionado,
        /// as GetPkContacto does. Its four nullable keys are marked IsNullable, so a missing value
        /// is sent as a nil element rather than being omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarEditarSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarEditarSOAP(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkFormatoNotasMedicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEspecialidade, out bool adicionado) {
            // The array has twenty entries, from data at index 0 to pkEspecialidade at index 19.
            // The first fifteen are in the same order as the GetPkContacto array, followed by
            // accessPatientInfo and then the four nullable keys.
            object[] results = this.Invoke("AdicionarEditarSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        adicionar,
                        pkContacto,
                        pkInterveniente,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        pkInstalacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade});
            // The out value is read from index 1 and assigned before the DataSet is returned. If
            // the reply lacks a boolean there, the cast throws and no result is returned.
            adicionado = ((bool)(results[1]));
            // Element 0 holds the DSContactoUtente produced from the response.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. It forwards all twenty inputs and passes null as the state.
        /// </summary>
        public void AdicionarEditarSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade) {
            this.AdicionarEditarSOAPAsync(data, pkUtilizador, pkUtente, npUtente, sqlUsername, adicionar, pkContacto, pkInterveniente, pkPessoaAgenda, pkLocal, pkOrganizacao, exameMT, contactoMesmoDia, actoEnfermagem, pkInstalacao, accessPatientInfo, PkFormatoNotasMedicas, PkPatologiaUtente, pkUnidadeOrganica, pkEspecialidade, null);
        }
        
        /// <summary>
        /// Starts AdicionarEditarSOAP without blocking. Because the method has no out parameter,
        /// adicionado is available only through the Results array passed to
        /// AdicionarEditarSOAPCompletedEventArgs.
        /// </summary>
        public void AdicionarEditarSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, bool adicionar, System.Guid pkContacto, System.Guid pkInterveniente, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid pkInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade, object userState) {
            // The delegate is created on the first use only and then shared by all later calls of
            // this operation on the instance.
            if ((this.AdicionarEditarSOAPOperationCompleted == null)) {
                this.AdicionarEditarSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarEditarSOAPOperationCompleted);
            }
            // The twenty values keep the exact order of the synchronous call, since they are
            // matched to parameters by position.
            this.InvokeAsync("AdicionarEditarSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        adicionar,
                        pkContacto,
                        pkInterveniente,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        pkInstalacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade}, this.AdicionarEditarSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion arguments into AdicionarEditarSOAPCompletedEventArgs and
        /// raises the event, but only when a handler is attached.
        /// </summary>
        private void OnAdicionarEditarSOAPOperationCompleted(object arg) {
            if ((this.AdicionarEditarSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarEditarSOAPCompleted(this, new AdicionarEditarSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AdicionarSOAP has no out parameter. Its date, dataSOAP, is nullable and marked
        /// IsNullable, so calling without a date sends a nil element instead of a default DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarSOAP([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSOAP, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, System.Guid pkContacto, bool exameMT, bool actoEnfermagem, System.Guid PkOrganizacao, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkFormatoNotasMedicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaRelacionada) {
            // Eleven entries in parameter order, from dataSOAP at index 0 to
            // PkPatologiaRelacionada at index 10. PkOrganizacao at index 7 is capitalised as in
            // the signature, and the element name follows that spelling.
            object[] results = this.Invoke("AdicionarSOAP", new object[] {
                        dataSOAP,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        pkContacto,
                        exameMT,
                        actoEnfermagem,
                        PkOrganizacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaRelacionada});
            // Only element 0 is read, because this operation returns a single value.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. It forwards the eleven inputs and passes null as the state.
        /// </summary>
        public void AdicionarSOAPAsync(System.Nullable<System.DateTime> dataSOAP, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, System.Guid pkContacto, bool exameMT, bool actoEnfermagem, System.Guid PkOrganizacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaRelacionada) {
            this.AdicionarSOAPAsync(dataSOAP, pkUtilizador, pkUtente, sqlUsername, pkContacto, exameMT, actoEnfermagem, PkOrganizacao, accessPatientInfo, PkFormatoNotasMedicas, PkPatologiaRelacionada, null);
        }
        
        /// <summary>
        /// Starts AdicionarSOAP without blocking. The result and any error are reported through
        /// AdicionarSOAPCompleted, together with the given userState.
        /// </summary>
        public void AdicionarSOAPAsync(System.Nullable<System.DateTime> dataSOAP, System.Guid pkUtilizador, System.Guid pkUtente, string sqlUsername, System.Guid pkContacto, bool exameMT, bool actoEnfermagem, System.Guid PkOrganizacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaRelacionada, object userState) {
            // The delegate is created once and kept for every later AdicionarSOAPAsync call on
            // this client.
            if ((this.AdicionarSOAPOperationCompleted == null)) {
                this.AdicionarSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarSOAPOperationCompleted);
            }
            // The eleven values are in the same order as in the synchronous AdicionarSOAP.
            this.InvokeAsync("AdicionarSOAP", new object[] {
                        dataSOAP,
                        pkUtilizador,
                        pkUtente,
                        sqlUsername,
                        pkContacto,
                        exameMT,
                        actoEnfermagem,
                        PkOrganizacao,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaRelacionada}, this.AdicionarSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of an AdicionarSOAP call to AdicionarSOAPCompleted subscribers.
        /// With no subscriber, the completion is ignored.
        /// </summary>
        private void OnAdicionarSOAPOperationCompleted(object arg) {
            if ((this.AdicionarSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarSOAPCompleted(this, new AdicionarSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ObterDSContactoUtenteSOAP sends only the key pkSoap and the access detail, and returns a
        /// DSContactoUtente.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtenteSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtenteSOAP(System.Guid pkSoap, BreakTheGlassAccessDetail accessPatientInfo) {
            // Two entries: pkSoap at index 0 and accessPatientInfo at index 1.
            object[] results = this.Invoke("ObterDSContactoUtenteSOAP", new object[] {
                        pkSoap,
                        accessPatientInfo});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards both inputs and passes null as the state.
        /// </summary>
        public void ObterDSContactoUtenteSOAPAsync(System.Guid pkSoap, BreakTheGlassAccessDetail accessPatientInfo) {
            this.ObterDSContactoUtenteSOAPAsync(pkSoap, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Starts ObterDSContactoUtenteSOAP without blocking. The DataSet is delivered later
        /// through ObterDSContactoUtenteSOAPCompleted.
        /// </summary>
        public void ObterDSContactoUtenteSOAPAsync(System.Guid pkSoap, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // The delegate is created the first time only and reused afterwards on this instance.
            if ((this.ObterDSContactoUtenteSOAPOperationCompleted == null)) {
                this.ObterDSContactoUtenteSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteSOAPOperationCompleted);
            }
            this.InvokeAsync("ObterDSContactoUtenteSOAP", new object[] {
                        pkSoap,
                        accessPatientInfo}, this.ObterDSContactoUtenteSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSContactoUtenteSOAPCompleted with the typed event args when a handler is
        /// attached.
        /// </summary>
        private void OnObterDSContactoUtenteSOAPOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteSOAPCompleted(this, new ObterDSContactoUtenteSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// NewAdicionarContactoSOAP takes eighteen inputs and has no out value. Compared with
        /// AdicionarEditarSOAP it adds nomeUtente and pkTipoPessoa, and drops adicionar,
        /// pkInterveniente, contactoMesmoDia and pkInstalacao.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/NewAdicionarContactoSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente NewAdicionarContactoSOAP(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string nomeUtente, string sqlUsername, System.Guid pkContacto, System.Guid pkTipoPessoa, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool actoEnfermagem, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkFormatoNotasMedicas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEspecialidade) {
            // Eighteen entries, from data at index 0 to pkEspecialidade at index 17. nomeUtente
            // sits at index 4, between npUtente and sqlUsername, so positions here do not line up
            // with those in the other add calls.
            object[] results = this.Invoke("NewAdicionarContactoSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        nomeUtente,
                        sqlUsername,
                        pkContacto,
                        pkTipoPessoa,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        actoEnfermagem,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade});
            // Element 0 is the only value the operation returns.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards all eighteen inputs and passes null as the
        /// state.
        /// </summary>
        public void NewAdicionarContactoSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string nomeUtente, string sqlUsername, System.Guid pkContacto, System.Guid pkTipoPessoa, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool actoEnfermagem, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade) {
            this.NewAdicionarContactoSOAPAsync(data, pkUtilizador, pkUtente, npUtente, nomeUtente, sqlUsername, pkContacto, pkTipoPessoa, pkPessoaAgenda, pkLocal, pkOrganizacao, exameMT, actoEnfermagem, accessPatientInfo, PkFormatoNotasMedicas, PkPatologiaUtente, pkUnidadeOrganica, pkEspecialidade, null);
        }
        
        /// <summary>
        /// Starts NewAdicionarContactoSOAP without blocking. The outcome is reported through
        /// NewAdicionarContactoSOAPCompleted, together with the userState.
        /// </summary>
        public void NewAdicionarContactoSOAPAsync(System.DateTime data, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string nomeUtente, string sqlUsername, System.Guid pkContacto, System.Guid pkTipoPessoa, System.Guid pkPessoaAgenda, System.Guid pkLocal, System.Guid pkOrganizacao, bool exameMT, bool actoEnfermagem, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkFormatoNotasMedicas, System.Nullable<int> PkPatologiaUtente, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade, object userState) {
            // The delegate is created once and then shared by all asynchronous calls of this
            // operation on the instance.
            if ((this.NewAdicionarContactoSOAPOperationCompleted == null)) {
                this.NewAdicionarContactoSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewAdicionarContactoSOAPOperationCompleted);
            }
            // Same eighteen values in the same order as the synchronous call.
            this.InvokeAsync("NewAdicionarContactoSOAP", new object[] {
                        data,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        nomeUtente,
                        sqlUsername,
                        pkContacto,
                        pkTipoPessoa,
                        pkPessoaAgenda,
                        pkLocal,
                        pkOrganizacao,
                        exameMT,
                        actoEnfermagem,
                        accessPatientInfo,
                        PkFormatoNotasMedicas,
                        PkPatologiaUtente,
                        pkUnidadeOrganica,
                        pkEspecialidade}, this.NewAdicionarContactoSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in NewAdicionarContactoSOAPCompletedEventArgs and raises the event
        /// when a handler is attached.
        /// </summary>
        private void OnNewAdicionarContactoSOAPOperationCompleted(object arg) {
            if ((this.NewAdicionarContactoSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewAdicionarContactoSOAPCompleted(this, new NewAdicionarContactoSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AdicionarContactoViaSOAP sends all the contact inputs in one ContactoContext object,
        /// serialized as a single element, together with the access detail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarContactoViaSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarContactoViaSOAP(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            // Two entries: context at index 0 and accessPatientInfo at index 1.
            object[] results = this.Invoke("AdicionarContactoViaSOAP", new object[] {
                        context,
                        accessPatientInfo});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards both arguments and passes null as the state.
        /// </summary>
        public void AdicionarContactoViaSOAPAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            this.AdicionarContactoViaSOAPAsync(context, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Starts AdicionarContactoViaSOAP without blocking; its result arrives through
        /// AdicionarContactoViaSOAPCompleted.
        /// </summary>
        public void AdicionarContactoViaSOAPAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // The delegate is created on the first asynchronous call and kept for later ones.
            if ((this.AdicionarContactoViaSOAPOperationCompleted == null)) {
                this.AdicionarContactoViaSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarContactoViaSOAPOperationCompleted);
            }
            this.InvokeAsync("AdicionarContactoViaSOAP", new object[] {
                        context,
                        accessPatientInfo}, this.AdicionarContactoViaSOAPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AdicionarContactoViaSOAPCompleted when a handler is attached; otherwise the
        /// completion is dropped.
        /// </summary>
        private void OnAdicionarContactoViaSOAPOperationCompleted(object arg) {
            if ((this.AdicionarContactoViaSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarContactoViaSOAPCompleted(this, new AdicionarContactoViaSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AdicionarContacto has the same parameters and return type as AdicionarContactoViaSOAP
        /// but a different SOAP action and wrapper element. The two are therefore separate requests
        /// to the server and cannot be swapped by changing only the name passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarContacto", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente AdicionarContacto(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            // Two entries, in parameter order: context, then accessPatientInfo.
            object[] results = this.Invoke("AdicionarContacto", new object[] {
                        context,
                        accessPatientInfo});
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it passes null as the state.
        /// </summary>
        public void AdicionarContactoAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo) {
            this.AdicionarContactoAsync(context, accessPatientInfo, null);
        }
        
        /// <summary>
        /// Starts AdicionarContacto without blocking; the result is delivered through
        /// AdicionarContactoCompleted.
        /// </summary>
        public void AdicionarContactoAsync(ContactoContext context, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            // The delegate is created only once per client instance.
            if ((this.AdicionarContactoOperationCompleted == null)) {
                this.AdicionarContactoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarContactoOperationCompleted);
            }
            this.InvokeAsync("AdicionarContacto", new object[] {
                        context,
                        accessPatientInfo}, this.AdicionarContactoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AdicionarContactoCompleted with the typed event args when a handler is attached.
        /// </summary>
        private void OnAdicionarContactoOperationCompleted(object arg) {
            if ((this.AdicionarContactoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarContactoCompleted(this, new AdicionarContactoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AdicionarContactoMarcacao takes two Guid keys and returns a Guid rather than a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AdicionarContactoMarcacao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AdicionarContactoMarcacao(System.Guid pkUtente, System.Guid pkMarcacao) {
            object[] results = this.Invoke("AdicionarContactoMarcacao", new object[] {
                        pkUtente,
                        pkMarcacao});
            // The return value is unboxed to Guid, so a null element 0 would throw
            // NullReferenceException rather than produce Guid.Empty.
            return ((System.Guid)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards both keys and passes null as the state.
        /// </summary>
        public void AdicionarContactoMarcacaoAsync(System.Guid pkUtente, System.Guid pkMarcacao) {
            this.AdicionarContactoMarcacaoAsync(pkUtente, pkMarcacao, null);
        }
        
        /// <summary>
        /// Starts AdicionarContactoMarcacao without blocking; the resulting Guid reaches the caller
        /// only through AdicionarContactoMarcacaoCompleted.
        /// </summary>
        public void AdicionarContactoMarcacaoAsync(System.Guid pkUtente, System.Guid pkMarcacao, object userState) {
            // The delegate is created on the first use and reused by later calls.
            if ((this.AdicionarContactoMarcacaoOperationCompleted == null)) {
                this.AdicionarContactoMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionarContactoMarcacaoOperationCompleted);
            }
            this.InvokeAsync("AdicionarContactoMarcacao", new object[] {
                        pkUtente,
                        pkMarcacao}, this.AdicionarContactoMarcacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to AdicionarContactoMarcacaoCompleted subscribers, if there are
        /// any.
        /// </summary>
        private void OnAdicionarContactoMarcacaoOperationCompleted(object arg) {
            if ((this.AdicionarContactoMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionarContactoMarcacaoCompleted(this, new AdicionarContactoMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ObterDSContactoUtente sends the ds argument as an input and returns a DSContactoUtente.
        /// The returned object is built by deserializing the response, so it is not the instance
        /// passed in, and the caller has to use the return value to see what the server produced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSContactoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente ObterDSContactoUtente(DSContactoUtente ds, System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, BreakTheGlassAccessDetail patientAccessInfo) {
            // Seven entries in parameter order, from ds at index 0 to patientAccessInfo at index
            // 6. This operation spells the access detail as patientAccessInfo, unlike the
            // accessPatientInfo used by the other operations.
            object[] results = this.Invoke("ObterDSContactoUtente", new object[] {
                        ds,
                        pkContacto,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        patientAccessInfo});
            // Element 0 is the DataSet from the response, separate from the ds object that was
            // sent.
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards all seven arguments and passes null as the
        /// state.
        /// </summary>
        public void ObterDSContactoUtenteAsync(DSContactoUtente ds, System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, BreakTheGlassAccessDetail patientAccessInfo) {
            this.ObterDSContactoUtenteAsync(ds, pkContacto, pkUtilizador, pkUtente, npUtente, sqlUsername, patientAccessInfo, null);
        }
        
        /// <summary>
        /// Starts ObterDSContactoUtente without blocking; the resulting DataSet arrives through
        /// ObterDSContactoUtenteCompleted.
        /// </summary>
        public void ObterDSContactoUtenteAsync(DSContactoUtente ds, System.Guid pkContacto, System.Guid pkUtilizador, System.Guid pkUtente, long npUtente, string sqlUsername, BreakTheGlassAccessDetail patientAccessInfo, object userState) {
            // The delegate is created once and cached for later asynchronous calls of this
            // operation.
            if ((this.ObterDSContactoUtenteOperationCompleted == null)) {
                this.ObterDSContactoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSContactoUtenteOperationCompleted);
            }
            // Same seven values in the same order as the synchronous call.
            this.InvokeAsync("ObterDSContactoUtente", new object[] {
                        ds,
                        pkContacto,
                        pkUtilizador,
                        pkUtente,
                        npUtente,
                        sqlUsername,
                        patientAccessInfo}, this.ObterDSContactoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ObterDSContactoUtenteCompleted with the typed event args when a handler is
        /// attached.
        /// </summary>
        private void OnObterDSContactoUtenteOperationCompleted(object arg) {
            if ((this.ObterDSContactoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSContactoUtenteCompleted(this, new ObterDSContactoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ObtemAlturaUtente takes the key pkUtente and the string utilizador, and returns a
        /// decimal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObtemAlturaUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal ObtemAlturaUtente(System.Guid pkUtente, string utilizador) {
            // Two entries, in parameter order: pkUtente at index 0, utilizador at index 1.
            object[] results = this.Invoke("ObtemAlturaUtente", new object[] {
                        pkUtente,
                        utilizador});
            // decimal is a value type, so a null element 0 makes this unboxing cast throw
            // NullReferenceException rather than return zero.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Starts ObtemAlturaUtente without blocking by passing null as the userState to the
        /// overload that accepts one.
        /// </summary>
        public void ObtemAlturaUtenteAsync(System.Guid pkUtente, string utilizador) {
            this.ObtemAlturaUtenteAsync(pkUtente, utilizador, null);
        }
    }
}
