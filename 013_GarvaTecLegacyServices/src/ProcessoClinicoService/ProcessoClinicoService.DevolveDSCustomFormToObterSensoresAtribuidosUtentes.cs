/*
 * Acts as a typed client for a clinical-records SOAP web service and turns each call into a
 * document/literal SOAP message sent through the SoapHttpClientProtocol base class. Most
 * operations pair a blocking method with two asynchronous overloads. The blocking method calls
 * Invoke and casts slot 0 of the returned array to the result type. The asynchronous overloads
 * call InvokeAsync, and a private handler turns the base class's InvokeCompletedEventArgs into the
 * operation's own completed event. DevolveDSCustomFormByActivityGroupSession has only the
 * asynchronous side here. Each operation keeps one lazily created SendOrPostCallback field that is
 * reused across its asynchronous calls.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void DevolveDSCustomFormByActivityGroupSessionAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkUser, System.Guid pkSession, System.Guid pkGrupo, bool todasSessoesGrupo, BreakTheGlassAccessDetail btgDetail) {
            // Forwards with a null userState, so the completed event reports a null UserState;
            // call the other overload to tell overlapping calls apart.
            this.DevolveDSCustomFormByActivityGroupSessionAsync(pkUtente, pkTipoFormulario, pkUser, pkSession, pkGrupo, todasSessoesGrupo, btgDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormByActivityGroupSessionAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkUser, System.Guid pkSession, System.Guid pkGrupo, bool todasSessoesGrupo, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The callback delegate is built on the first asynchronous call and stored in a field,
            // so later calls reuse that one instance instead of allocating a new delegate each
            // time.
            if ((this.DevolveDSCustomFormByActivityGroupSessionOperationCompleted == null)) {
                this.DevolveDSCustomFormByActivityGroupSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormByActivityGroupSessionOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later posts the outcome to the callback
            // on the synchronization context that was current when this method ran, so with a UI
            // context the handler runs on the UI thread. The seven values are serialized by
            // position against the SOAP metadata of the method named by the string, so their order
            // must match that method's parameters. userState comes back unchanged in the
            // completion arguments.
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
        /// Runs once for each finished asynchronous call. If nothing subscribes to the completed
        /// event, the outcome is dropped without notice, and so is any error.
        /// </summary>
        private void OnDevolveDSCustomFormByActivityGroupSessionOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormByActivityGroupSessionCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so the cast relies
                // on the base class's contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized response values. Error holds the exception if the
                // call failed, for example a SOAP fault or a transport failure. Cancelled is set
                // when the call was cancelled. All four values are passed to the operation's own
                // event-arguments type, which then decides how subscribers read the result.
                this.DevolveDSCustomFormByActivityGroupSessionCompleted(this, new DevolveDSCustomFormByActivityGroupSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DevolveDSCustomFormResponse DevolveDSCustomForm(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkFamily, System.Guid pkUser, 
                    System.Guid pkAppointment, System.Guid pkEpisodio, System.Guid pkInternamento, System.Guid pkEncounter, bool apenasMeusContactos, 
                    bool singleRow, bool fromAllEpisodes, BreakTheGlassAccessDetail btgDetail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicio, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFim) {
            // Invoke blocks the calling thread until the response arrives or the Timeout property
            // elapses. A SOAP fault from the server surfaces as a SoapException and a network
            // failure as a WebException, so in either case the return statement is not reached.
            // The fourteen values go out in this order as child elements of the wrapper element.
            // dataInicio and dataFim are marked IsNullable, so a null date is written as an
            // element with xsi:nil="true" instead of being left out.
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
            // The wrapped response here has a single output, the return value, so it sits in slot
            // 0 of the array.
            return ((DevolveDSCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkFamily, System.Guid pkUser, System.Guid pkAppointment, System.Guid pkEpisodio, System.Guid pkInternamento, System.Guid pkEncounter, bool apenasMeusContactos, bool singleRow, bool fromAllEpisodes, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim) {
            // Forwards all fourteen arguments unchanged, with a null userState.
            this.DevolveDSCustomFormAsync(pkUtente, pkTipoFormulario, pkFamily, pkUser, pkAppointment, pkEpisodio, pkInternamento, pkEncounter, apenasMeusContactos, singleRow, fromAllEpisodes, btgDetail, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormAsync(System.Guid pkUtente, System.Guid pkTipoFormulario, System.Guid pkFamily, System.Guid pkUser, System.Guid pkAppointment, System.Guid pkEpisodio, System.Guid pkInternamento, System.Guid pkEncounter, bool apenasMeusContactos, bool singleRow, bool fromAllEpisodes, BreakTheGlassAccessDetail btgDetail, System.Nullable<System.DateTime> dataInicio, System.Nullable<System.DateTime> dataFim, object userState) {
            // The field stays null until the first asynchronous DevolveDSCustomForm call; the
            // blocking method never reads it.
            if ((this.DevolveDSCustomFormOperationCompleted == null)) {
                this.DevolveDSCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking DevolveDSCustomForm,
            // whose metadata drives serialization. If a parameter is added there or the parameters
            // are reordered, this array needs the same change. Null dates go out as nil elements
            // here too.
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
        /// Nothing is built or raised unless DevolveDSCustomFormCompleted has a subscriber.
        /// </summary>
        private void OnDevolveDSCustomFormOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response stays inside the raw Results array, and
                // DevolveDSCustomFormCompletedEventArgs receives it whole; any cast to
                // DevolveDSCustomFormResponse happens there, not here.
                this.DevolveDSCustomFormCompleted(this, new DevolveDSCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ApagaDSCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaDSCustomForm(System.Guid PkCustomForm, int M1SysClKeyPatient) {
            // The operation has no return value, so the array that Invoke returns is ignored. The
            // only sign of success is that no exception is thrown.
            this.Invoke("ApagaDSCustomForm", new object[] {
                        PkCustomForm,
                        M1SysClKeyPatient});
        }
        
        /// <remarks/>
        public void ApagaDSCustomFormAsync(System.Guid PkCustomForm, int M1SysClKeyPatient) {
            // Forwards with a null userState.
            this.ApagaDSCustomFormAsync(PkCustomForm, M1SysClKeyPatient, null);
        }
        
        /// <remarks/>
        public void ApagaDSCustomFormAsync(System.Guid PkCustomForm, int M1SysClKeyPatient, object userState) {
            // Creates the completion delegate on the first asynchronous ApagaDSCustomForm call and
            // keeps it for later calls.
            if ((this.ApagaDSCustomFormOperationCompleted == null)) {
                this.ApagaDSCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaDSCustomFormOperationCompleted);
            }
            // PkCustomForm comes first and M1SysClKeyPatient second, the same order as the
            // blocking ApagaDSCustomForm.
            this.InvokeAsync("ApagaDSCustomForm", new object[] {
                        PkCustomForm,
                        M1SysClKeyPatient}, this.ApagaDSCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns without doing anything when ApagaDSCustomFormCompleted has no subscriber.
        /// </summary>
        private void OnApagaDSCustomFormOperationCompleted(object arg) {
            if ((this.ApagaDSCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on, so subscribers can look only at Error,
                // Cancelled and UserState.
                this.ApagaDSCustomFormCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveDSCustomFormM1SysClKey", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCustomForm DevolveDSCustomFormM1SysClKey(int M1SysClKey, System.Guid PkUser) {
            // Sends the int M1SysClKey and then the Guid PkUser as two elements of the wrapped
            // request.
            object[] results = this.Invoke("DevolveDSCustomFormM1SysClKey", new object[] {
                        M1SysClKey,
                        PkUser});
            // The response element is deserialized into a DSCustomForm, and slot 0 is cast to that
            // type.
            return ((DSCustomForm)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormM1SysClKeyAsync(int M1SysClKey, System.Guid PkUser) {
            // Forwards with a null userState.
            this.DevolveDSCustomFormM1SysClKeyAsync(M1SysClKey, PkUser, null);
        }
        
        /// <remarks/>
        public void DevolveDSCustomFormM1SysClKeyAsync(int M1SysClKey, System.Guid PkUser, object userState) {
            // The completion delegate is created once and reused by later calls.
            if ((this.DevolveDSCustomFormM1SysClKeyOperationCompleted == null)) {
                this.DevolveDSCustomFormM1SysClKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSCustomFormM1SysClKeyOperationCompleted);
            }
            // Argument order must match DevolveDSCustomFormM1SysClKey: the key first, then the
            // user.
            this.InvokeAsync("DevolveDSCustomFormM1SysClKey", new object[] {
                        M1SysClKey,
                        PkUser}, this.DevolveDSCustomFormM1SysClKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when DevolveDSCustomFormM1SysClKeyCompleted has no subscriber.
        /// </summary>
        private void OnDevolveDSCustomFormM1SysClKeyOperationCompleted(object arg) {
            if ((this.DevolveDSCustomFormM1SysClKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to the operation-specific event arguments, which own the
                // cast to DSCustomForm.
                this.DevolveDSCustomFormM1SysClKeyCompleted(this, new DevolveDSCustomFormM1SysClKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveFormularioAvaliacaoEstadoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveFormularioAvaliacaoEstadoUtente(System.Guid pkUtente, System.Guid PkEscala) {
            // The result is an untyped DataSet rebuilt from the response, so callers reach its
            // tables and columns by name instead of through typed members.
            object[] results = this.Invoke("DevolveFormularioAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        PkEscala});
            // The DataSet in slot 0 is a new object deserialized from the response; it shares
            // nothing with any earlier call.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveFormularioAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, System.Guid PkEscala) {
            // Forwards with a null userState.
            this.DevolveFormularioAvaliacaoEstadoUtenteAsync(pkUtente, PkEscala, null);
        }
        
        /// <remarks/>
        public void DevolveFormularioAvaliacaoEstadoUtenteAsync(System.Guid pkUtente, System.Guid PkEscala, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted == null)) {
                this.DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveFormularioAvaliacaoEstadoUtenteOperationCompleted);
            }
            // pkUtente then PkEscala, matching the blocking
            // DevolveFormularioAvaliacaoEstadoUtente.
            this.InvokeAsync("DevolveFormularioAvaliacaoEstadoUtente", new object[] {
                        pkUtente,
                        PkEscala}, this.DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when DevolveFormularioAvaliacaoEstadoUtenteCompleted has no subscriber.
        /// </summary>
        private void OnDevolveFormularioAvaliacaoEstadoUtenteOperationCompleted(object arg) {
            if ((this.DevolveFormularioAvaliacaoEstadoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet result stays in the raw Results array that is handed to the event
                // arguments.
                this.DevolveFormularioAvaliacaoEstadoUtenteCompleted(this, new DevolveFormularioAvaliacaoEstadoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/DevolveRespostasPreenchimentoInicialFormulario", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespostaFormulario[] DevolveRespostasPreenchimentoInicialFormulario(System.Guid pkUtente, System.Guid pkFormulario) {
            // Sends the patient key and the form key, in that order.
            object[] results = this.Invoke("DevolveRespostasPreenchimentoInicialFormulario", new object[] {
                        pkUtente,
                        pkFormulario});
            // The whole RespostaFormulario array is cast in one step; its length is whatever the
            // response holds.
            return ((RespostaFormulario[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolveRespostasPreenchimentoInicialFormularioAsync(System.Guid pkUtente, System.Guid pkFormulario) {
            // Forwards with a null userState.
            this.DevolveRespostasPreenchimentoInicialFormularioAsync(pkUtente, pkFormulario, null);
        }
        
        /// <remarks/>
        public void DevolveRespostasPreenchimentoInicialFormularioAsync(System.Guid pkUtente, System.Guid pkFormulario, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.DevolveRespostasPreenchimentoInicialFormularioOperationCompleted == null)) {
                this.DevolveRespostasPreenchimentoInicialFormularioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveRespostasPreenchimentoInicialFormularioOperationCompleted);
            }
            // Uses the same two-value order as the blocking call.
            this.InvokeAsync("DevolveRespostasPreenchimentoInicialFormulario", new object[] {
                        pkUtente,
                        pkFormulario}, this.DevolveRespostasPreenchimentoInicialFormularioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when DevolveRespostasPreenchimentoInicialFormularioCompleted has no subscriber.
        /// </summary>
        private void OnDevolveRespostasPreenchimentoInicialFormularioOperationCompleted(object arg) {
            if ((this.DevolveRespostasPreenchimentoInicialFormularioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw array result on to the event arguments without casting it here.
                this.DevolveRespostasPreenchimentoInicialFormularioCompleted(this, new DevolveRespostasPreenchimentoInicialFormularioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CustomFormNursingPrescriptionRegistry", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFormNursingPrescriptionRegistry(PrescriptionTemplatePair[] lPrescriptions, long PkAction, long PkUser, System.Guid PkPatient) {
            // PkAction and PkUser go out as long values and PkPatient as a Guid. The
            // PrescriptionTemplatePair array is serialized as one element with a child element for
            // each pair, in array order.
            object[] results = this.Invoke("CustomFormNursingPrescriptionRegistry", new object[] {
                        lPrescriptions,
                        PkAction,
                        PkUser,
                        PkPatient});
            // The boolean in slot 0 is the server's answer, and the client returns it without
            // further checks.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFormNursingPrescriptionRegistryAsync(PrescriptionTemplatePair[] lPrescriptions, long PkAction, long PkUser, System.Guid PkPatient) {
            // Forwards all four values with a null userState.
            this.CustomFormNursingPrescriptionRegistryAsync(lPrescriptions, PkAction, PkUser, PkPatient, null);
        }
        
        /// <remarks/>
        public void CustomFormNursingPrescriptionRegistryAsync(PrescriptionTemplatePair[] lPrescriptions, long PkAction, long PkUser, System.Guid PkPatient, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.CustomFormNursingPrescriptionRegistryOperationCompleted == null)) {
                this.CustomFormNursingPrescriptionRegistryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFormNursingPrescriptionRegistryOperationCompleted);
            }
            // The order must stay array, action, user, patient, to match
            // CustomFormNursingPrescriptionRegistry.
            this.InvokeAsync("CustomFormNursingPrescriptionRegistry", new object[] {
                        lPrescriptions,
                        PkAction,
                        PkUser,
                        PkPatient}, this.CustomFormNursingPrescriptionRegistryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when CustomFormNursingPrescriptionRegistryCompleted has no subscriber.
        /// </summary>
        private void OnCustomFormNursingPrescriptionRegistryOperationCompleted(object arg) {
            if ((this.CustomFormNursingPrescriptionRegistryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result stays boxed in Results until the event arguments read it.
                this.CustomFormNursingPrescriptionRegistryCompleted(this, new CustomFormNursingPrescriptionRegistryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/AddPatientCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddPatientCustomFormResponse AddPatientCustomForm(PatientCustomForm patientCustomForm) {
            // The whole PatientCustomForm is the only argument, and XmlSerializer writes it from
            // the object's public members.
            object[] results = this.Invoke("AddPatientCustomForm", new object[] {
                        patientCustomForm});
            // Slot 0 holds the AddPatientCustomFormResponse deserialized from the reply.
            return ((AddPatientCustomFormResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AddPatientCustomFormAsync(PatientCustomForm patientCustomForm) {
            // Forwards with a null userState.
            this.AddPatientCustomFormAsync(patientCustomForm, null);
        }
        
        /// <remarks/>
        public void AddPatientCustomFormAsync(PatientCustomForm patientCustomForm, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.AddPatientCustomFormOperationCompleted == null)) {
                this.AddPatientCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPatientCustomFormOperationCompleted);
            }
            // Sends the same single argument as the blocking AddPatientCustomForm.
            this.InvokeAsync("AddPatientCustomForm", new object[] {
                        patientCustomForm}, this.AddPatientCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when AddPatientCustomFormCompleted has no subscriber.
        /// </summary>
        private void OnAddPatientCustomFormOperationCompleted(object arg) {
            if ((this.AddPatientCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Error, Cancelled and UserState through unchanged, together with the raw
                // results.
                this.AddPatientCustomFormCompleted(this, new AddPatientCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ActualizarDSCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizarDSCustomResponse ActualizarDSCustomForm(DSCustomForm dsAlteracoes, System.Guid PkUtente, bool delete, System.Guid PkUser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSoap) {
            // dsAlteracoes is sent with the patient key, the delete flag and the user key. pkSoap
            // is an int? marked IsNullable, so null goes out as a nil element and is not dropped,
            // which keeps all five elements in the request.
            object[] results = this.Invoke("ActualizarDSCustomForm", new object[] {
                        dsAlteracoes,
                        PkUtente,
                        delete,
                        PkUser,
                        pkSoap});
            // The response type here is ActualizarDSCustomResponse, not
            // ActualizarDSCustomFormResponse.
            return ((ActualizarDSCustomResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSCustomFormAsync(DSCustomForm dsAlteracoes, System.Guid PkUtente, bool delete, System.Guid PkUser, System.Nullable<int> pkSoap) {
            // Forwards all five values with a null userState.
            this.ActualizarDSCustomFormAsync(dsAlteracoes, PkUtente, delete, PkUser, pkSoap, null);
        }
        
        /// <remarks/>
        public void ActualizarDSCustomFormAsync(DSCustomForm dsAlteracoes, System.Guid PkUtente, bool delete, System.Guid PkUser, System.Nullable<int> pkSoap, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.ActualizarDSCustomFormOperationCompleted == null)) {
                this.ActualizarDSCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSCustomFormOperationCompleted);
            }
            // The five values must keep the order of ActualizarDSCustomForm's parameters; pkSoap
            // stays last.
            this.InvokeAsync("ActualizarDSCustomForm", new object[] {
                        dsAlteracoes,
                        PkUtente,
                        delete,
                        PkUser,
                        pkSoap}, this.ActualizarDSCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when ActualizarDSCustomFormCompleted has no subscriber.
        /// </summary>
        private void OnActualizarDSCustomFormOperationCompleted(object arg) {
            if ((this.ActualizarDSCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results go to ActualizarDSCustomFormCompletedEventArgs, which owns the
                // cast.
                this.ActualizarDSCustomFormCompleted(this, new ActualizarDSCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CalculaPontuacaoCustomForm", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSCustomForm CalculaPontuacaoCustomForm(DSCustomForm ds) {
            // The same DSCustomForm type is sent and returned. The returned object is a new
            // instance deserialized from the response, not the one passed in, so only the return
            // value shows what the server changed.
            object[] results = this.Invoke("CalculaPontuacaoCustomForm", new object[] {
                        ds});
            // Callers that keep using ds after this call will not see the server's changes.
            return ((DSCustomForm)(results[0]));
        }
        
        /// <remarks/>
        public void CalculaPontuacaoCustomFormAsync(DSCustomForm ds) {
            // Forwards with a null userState.
            this.CalculaPontuacaoCustomFormAsync(ds, null);
        }
        
        /// <remarks/>
        public void CalculaPontuacaoCustomFormAsync(DSCustomForm ds, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.CalculaPontuacaoCustomFormOperationCompleted == null)) {
                this.CalculaPontuacaoCustomFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaPontuacaoCustomFormOperationCompleted);
            }
            // As in the blocking call, the DSCustomForm passed in is left as it is; the server's
            // copy arrives later in the completion results.
            this.InvokeAsync("CalculaPontuacaoCustomForm", new object[] {
                        ds}, this.CalculaPontuacaoCustomFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when CalculaPontuacaoCustomFormCompleted has no subscriber.
        /// </summary>
        private void OnCalculaPontuacaoCustomFormOperationCompleted(object arg) {
            if ((this.CalculaPontuacaoCustomFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new DSCustomForm reaches subscribers only through the event arguments built
                // here.
                this.CalculaPontuacaoCustomFormCompleted(this, new CalculaPontuacaoCustomFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/CreateCustomFormHealthProblemLink", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateCustomFormHealthProblemLink(System.Guid pkCustomForm, int pkPatientHealthProblem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSoap) {
            // pkSoap is marked IsNullable, so null is sent as a nil element;
            // pkPatientHealthProblem is a plain int and always carries a value.
            object[] results = this.Invoke("CreateCustomFormHealthProblemLink", new object[] {
                        pkCustomForm,
                        pkPatientHealthProblem,
                        pkSoap});
            // Slot 0 is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CreateCustomFormHealthProblemLinkAsync(System.Guid pkCustomForm, int pkPatientHealthProblem, System.Nullable<int> pkSoap) {
            // Forwards with a null userState.
            this.CreateCustomFormHealthProblemLinkAsync(pkCustomForm, pkPatientHealthProblem, pkSoap, null);
        }
        
        /// <remarks/>
        public void CreateCustomFormHealthProblemLinkAsync(System.Guid pkCustomForm, int pkPatientHealthProblem, System.Nullable<int> pkSoap, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.CreateCustomFormHealthProblemLinkOperationCompleted == null)) {
                this.CreateCustomFormHealthProblemLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomFormHealthProblemLinkOperationCompleted);
            }
            // Keeps the order form key, health-problem key, pkSoap.
            this.InvokeAsync("CreateCustomFormHealthProblemLink", new object[] {
                        pkCustomForm,
                        pkPatientHealthProblem,
                        pkSoap}, this.CreateCustomFormHealthProblemLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when CreateCustomFormHealthProblemLinkCompleted has no subscriber.
        /// </summary>
        private void OnCreateCustomFormHealthProblemLinkOperationCompleted(object arg) {
            if ((this.CreateCustomFormHealthProblemLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result stays in Results for the event arguments to read.
                this.CreateCustomFormHealthProblemLinkCompleted(this, new CreateCustomFormHealthProblemLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterPkCustomFormUltimoFormularioPreenchidoUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ObterPkCustomFormUltimoFormularioPreenchidoUtente(System.Guid pkPatient, System.Guid[] pkFormularios, System.Guid pkUtilizador) {
            // pkFormularios is written as a single element holding one child element per Guid, in
            // array order, between the patient key and the user key.
            object[] results = this.Invoke("ObterPkCustomFormUltimoFormularioPreenchidoUtente", new object[] {
                        pkPatient,
                        pkFormularios,
                        pkUtilizador});
            // Slot 0 is unboxed to a Guid.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPkCustomFormUltimoFormularioPreenchidoUtenteAsync(System.Guid pkPatient, System.Guid[] pkFormularios, System.Guid pkUtilizador) {
            // Forwards with a null userState.
            this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteAsync(pkPatient, pkFormularios, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterPkCustomFormUltimoFormularioPreenchidoUtenteAsync(System.Guid pkPatient, System.Guid[] pkFormularios, System.Guid pkUtilizador, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted == null)) {
                this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted);
            }
            // Sends the same three values in the same order as the blocking call.
            this.InvokeAsync("ObterPkCustomFormUltimoFormularioPreenchidoUtente", new object[] {
                        pkPatient,
                        pkFormularios,
                        pkUtilizador}, this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted has no
        /// subscriber.
        /// </summary>
        private void OnObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted(object arg) {
            if ((this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Guid result to the event arguments.
                this.ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted(this, new ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/PodeAdicionarFormularioUtente", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoCondicoesUtenteFormulario PodeAdicionarFormularioUtente(System.Guid pkUtente, System.Guid pkFormulario) {
            // Sends the patient key and then the form key.
            object[] results = this.Invoke("PodeAdicionarFormularioUtente", new object[] {
                        pkUtente,
                        pkFormulario});
            // The result is a ResultadoCondicoesUtenteFormulario object, not a bool, so callers
            // read its members to find the outcome.
            return ((ResultadoCondicoesUtenteFormulario)(results[0]));
        }
        
        /// <remarks/>
        public void PodeAdicionarFormularioUtenteAsync(System.Guid pkUtente, System.Guid pkFormulario) {
            // Forwards with a null userState.
            this.PodeAdicionarFormularioUtenteAsync(pkUtente, pkFormulario, null);
        }
        
        /// <remarks/>
        public void PodeAdicionarFormularioUtenteAsync(System.Guid pkUtente, System.Guid pkFormulario, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.PodeAdicionarFormularioUtenteOperationCompleted == null)) {
                this.PodeAdicionarFormularioUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPodeAdicionarFormularioUtenteOperationCompleted);
            }
            // Same two-value order as PodeAdicionarFormularioUtente.
            this.InvokeAsync("PodeAdicionarFormularioUtente", new object[] {
                        pkUtente,
                        pkFormulario}, this.PodeAdicionarFormularioUtenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when PodeAdicionarFormularioUtenteCompleted has no subscriber.
        /// </summary>
        private void OnPodeAdicionarFormularioUtenteOperationCompleted(object arg) {
            if ((this.PodeAdicionarFormularioUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on together with the error and cancellation flags.
                this.PodeAdicionarFormularioUtenteCompleted(this, new PodeAdicionarFormularioUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/ObterSensoresAtribuidosUtentes", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAtribuicaoSensoresUtentes ObterSensoresAtribuidosUtentes(System.Guid pkOrganizacao) {
            // The organization key is the only argument.
            object[] results = this.Invoke("ObterSensoresAtribuidosUtentes", new object[] {
                        pkOrganizacao});
            // Slot 0 is cast to DSAtribuicaoSensoresUtentes, deserialized from the response.
            return ((DSAtribuicaoSensoresUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterSensoresAtribuidosUtentesAsync(System.Guid pkOrganizacao) {
            // Forwards with a null userState.
            this.ObterSensoresAtribuidosUtentesAsync(pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void ObterSensoresAtribuidosUtentesAsync(System.Guid pkOrganizacao, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.ObterSensoresAtribuidosUtentesOperationCompleted == null)) {
                this.ObterSensoresAtribuidosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSensoresAtribuidosUtentesOperationCompleted);
            }
            // Sends the single organization key, as in the blocking call.
            this.InvokeAsync("ObterSensoresAtribuidosUtentes", new object[] {
                        pkOrganizacao}, this.ObterSensoresAtribuidosUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skipped when ObterSensoresAtribuidosUtentesCompleted has no subscriber.
        /// </summary>
        private void OnObterSensoresAtribuidosUtentesOperationCompleted(object arg) {
            if ((this.ObterSensoresAtribuidosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sensor-assignment result reaches subscribers only through
                // ObterSensoresAtribuidosUtentesCompletedEventArgs.
                this.ObterSensoresAtribuidosUtentesCompleted(this, new ObterSensoresAtribuidosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
