/*
 * Exposes remote operations on nursing interventions and nursing prescription templates as methods
 * of a SOAP client, most with a blocking form and an event-based asynchronous form. The blocking
 * form packs its arguments into an object array in parameter order, passes that array and the
 * operation name to the inherited Invoke, and casts the first element of the returned array to the
 * declared result type. The asynchronous form creates one SendOrPostCallback per operation the
 * first time it is needed, keeps it in a field that later calls of the same operation reuse, and
 * passes it to InvokeAsync with the arguments and an optional caller state. When a call ends, that
 * callback unwraps InvokeCompletedEventArgs and raises the matching Completed event, or drops the
 * outcome if no handler is attached. Operations that return nothing report completion with a plain
 * AsyncCompletedEventArgs that carries no results.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;

    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencaoAtovalraLiosPorAcordosPe" +
            "ssoa", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingInterventionAct[] GetIntervencaoAtovalraLiosPorAcordosPessoa(long pkNursingIntervention) {
            // The string names the remote operation and is the same as this method's name, which
            // carries the SOAP attribute above, so keep the two equal when renaming. The single
            // key goes in as the only element of the argument array, because arguments are matched
            // to the parameter list by position.
            object[] results = this.Invoke("GetIntervencaoAtovalraLiosPorAcordosPessoa", new object[] {
                        pkNursingIntervention});
            // The reply value is taken from the first slot of the results array. A reference cast
            // to an array type lets null through, so callers must handle a null result as well as
            // an empty array. An element of any other type makes the cast throw
            // InvalidCastException.
            return ((NursingInterventionAct[])(results[0]));
        }

        /// <remarks/>
        public void GetIntervencaoAtovalraLiosPorAcordosPessoaAsync(long pkNursingIntervention) {
            // Passes a null user state. Every completion of a call started this way therefore
            // reaches the event with the same state, and handlers cannot tell such calls apart by
            // state alone.
            this.GetIntervencaoAtovalraLiosPorAcordosPessoaAsync(pkNursingIntervention, null);
        }
        
        /// <remarks/>
        public void GetIntervencaoAtovalraLiosPorAcordosPessoaAsync(long pkNursingIntervention, object userState) {
            // The callback delegate is built only on the first asynchronous call of this
            // operation. Every later call reuses the same instance, which points at the private
            // handler further down.
            if ((this.GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted == null)) {
                this.GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted);
            }
            // Returns at once without waiting for the reply. The stored callback runs when the
            // request ends, and userState travels with the request so that the event hands it back
            // unchanged and the caller can match each reply to the request that produced it.
            this.InvokeAsync("GetIntervencaoAtovalraLiosPorAcordosPessoa", new object[] {
                        pkNursingIntervention}, this.GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous form above. arg is cast to
        /// InvokeCompletedEventArgs, and the cast throws if any other type arrives.
        /// </summary>
        private void OnGetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted(object arg) {
            // If no handler is subscribed, the outcome of the call is discarded without notice,
            // including any error, so a failed call started asynchronously goes unseen.
            if ((this.GetIntervencaoAtovalraLiosPorAcordosPessoaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded together with the error, the cancellation
                // flag and the caller's state. The typed event-args class is the only thing that
                // exposes the reply to subscribers.
                this.GetIntervencaoAtovalraLiosPorAcordosPessoaCompleted(this, new GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencoesComAtosSemAssociacao" +
            "Plano", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetIntervencoesComAtosSemAssociacaoPlano(bool addOrIssue, System.Guid pkHealthPlan, long[] interventionsPk) {
            // The three values go in the order addOrIssue, health plan key, intervention keys,
            // which matches the parameter list. This operation differs from the entity variant
            // further down only in its second key, which is a Guid here and a long there.
            object[] results = this.Invoke("GetIntervencoesComAtosSemAssociacaoPlano", new object[] {
                        addOrIssue,
                        pkHealthPlan,
                        interventionsPk});
            // The reply arrives as a DataSet. A null reply passes through the cast as null, and
            // any other object type throws InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoPlanoAsync(bool addOrIssue, System.Guid pkHealthPlan, long[] interventionsPk) {
            // Passes a null user state, so the completion event gets null back as its state for
            // every call made through this overload.
            this.GetIntervencoesComAtosSemAssociacaoPlanoAsync(addOrIssue, pkHealthPlan, interventionsPk, null);
        }
        
        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoPlanoAsync(bool addOrIssue, System.Guid pkHealthPlan, long[] interventionsPk, object userState) {
            // The delegate is created once and then reused for every later asynchronous call of
            // this operation.
            if ((this.GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted == null)) {
                this.GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted);
            }
            // The argument order here must stay the same as in the blocking call, because both
            // forms send their values by position against the same parameter list.
            this.InvokeAsync("GetIntervencoesComAtosSemAssociacaoPlano", new object[] {
                        addOrIssue,
                        pkHealthPlan,
                        interventionsPk}, this.GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request started above ends. It does nothing if no handler is
        /// attached to the matching Completed event.
        /// </summary>
        private void OnGetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted(object arg) {
            if ((this.GetIntervencoesComAtosSemAssociacaoPlanoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results array, the error, the cancellation flag and the
                // caller's state to the typed event arguments that subscribers read.
                this.GetIntervencoesComAtosSemAssociacaoPlanoCompleted(this, new GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencoesComAtosSemAssociacao" +
            "Entidade", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetIntervencoesComAtosSemAssociacaoEntidade(bool addOrIssue, long entity, long[] interventionsPk) {
            // The entity key is a long, unlike the Guid plan key in the operation above. The three
            // values are still sent by position in parameter order.
            object[] results = this.Invoke("GetIntervencoesComAtosSemAssociacaoEntidade", new object[] {
                        addOrIssue,
                        entity,
                        interventionsPk});
            // Same DataSet cast as the plan variant. A null reply comes back as null rather than
            // as an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoEntidadeAsync(bool addOrIssue, long entity, long[] interventionsPk) {
            // Passes a null user state to the full overload, so every call made this way reports
            // null as its state.
            this.GetIntervencoesComAtosSemAssociacaoEntidadeAsync(addOrIssue, entity, interventionsPk, null);
        }
        
        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoEntidadeAsync(bool addOrIssue, long entity, long[] interventionsPk, object userState) {
            // The delegate is created lazily on first use and shared by all later asynchronous
            // calls of this operation.
            if ((this.GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted == null)) {
                this.GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted);
            }
            // The callback and the caller's state go to InvokeAsync along with the arguments. The
            // state comes back only through the Completed event raised by the handler below.
            this.InvokeAsync("GetIntervencoesComAtosSemAssociacaoEntidade", new object[] {
                        addOrIssue,
                        entity,
                        interventionsPk}, this.GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the completion data passed to the stored callback and, when a subscriber exists,
        /// raises the typed Completed event.
        /// </summary>
        private void OnGetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted(object arg) {
            if ((this.GetIntervencoesComAtosSemAssociacaoEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown. Subscribers must check it before reading
                // any result from the typed arguments.
                this.GetIntervencoesComAtosSemAssociacaoEntidadeCompleted(this, new GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSModeloPrescricoesEnfermagemU" +
            "tentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplate[] GravarDSModeloPrescricoesEnfermagemUtentes(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            // Sends the typed DataSet as the first argument and the two integer keys after it. The
            // DataSet object is written into the request, and the reply array is read from the
            // first slot of the results.
            object[] results = this.Invoke("GravarDSModeloPrescricoesEnfermagemUtentes", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao});
            // A null reply element is returned as null. Callers should not assume they receive at
            // least an empty array.
            return ((NursingPrescriptionTemplate[])(results[0]));
        }

        /// <remarks/>
        public void GravarDSModeloPrescricoesEnfermagemUtentesAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            // Passes a null user state, so every completion of a call made through this overload
            // looks the same to subscribers.
            this.GravarDSModeloPrescricoesEnfermagemUtentesAsync(ds, pkGroupTemplate, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void GravarDSModeloPrescricoesEnfermagemUtentesAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao, object userState) {
            // The callback field is filled only once and reused by every later asynchronous call
            // of this operation.
            if ((this.GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // The arguments are listed in the same order as the blocking call. The caller's state
            // goes along so it can be matched again in the event.
            this.InvokeAsync("GravarDSModeloPrescricoesEnfermagemUtentes", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao}, this.GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when a handler is attached. Otherwise the outcome,
        /// including any error, is lost.
        /// </summary>
        private void OnGravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            if ((this.GravarDSModeloPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results array, the error, the cancellation flag and the state on to
                // the typed event arguments.
                this.GravarDSModeloPrescricoesEnfermagemUtentesCompleted(this, new GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagaNursingPrescriptionTemplate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaNursingPrescriptionTemplate(int pkNursingPrescriptionTemplate) {
            // The operation returns nothing, so the array that Invoke returns is ignored. Normal
            // return is the only sign that the call went through.
            this.Invoke("ApagaNursingPrescriptionTemplate", new object[] {
                        pkNursingPrescriptionTemplate});
        }
        
        /// <remarks/>
        public void ApagaNursingPrescriptionTemplateAsync(int pkNursingPrescriptionTemplate) {
            // Passes a null user state to the full overload, so calls made this way all report
            // null as their state.
            this.ApagaNursingPrescriptionTemplateAsync(pkNursingPrescriptionTemplate, null);
        }
        
        /// <remarks/>
        public void ApagaNursingPrescriptionTemplateAsync(int pkNursingPrescriptionTemplate, object userState) {
            // The delegate is built on the first asynchronous call and kept for reuse by later
            // calls.
            if ((this.ApagaNursingPrescriptionTemplateOperationCompleted == null)) {
                this.ApagaNursingPrescriptionTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaNursingPrescriptionTemplateOperationCompleted);
            }
            // Returns at once. Completion is reported through the callback stored above, together
            // with the caller's state.
            this.InvokeAsync("ApagaNursingPrescriptionTemplate", new object[] {
                        pkNursingPrescriptionTemplate}, this.ApagaNursingPrescriptionTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous delete. No event is raised when nobody has
        /// subscribed.
        /// </summary>
        private void OnApagaNursingPrescriptionTemplateOperationCompleted(object arg) {
            if ((this.ApagaNursingPrescriptionTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no return value, the plain AsyncCompletedEventArgs is
                // used and e.Results is not passed on. Subscribers only learn about the error, the
                // cancellation flag and the state.
                this.ApagaNursingPrescriptionTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveNursingPrescriptionModel", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveNursingPrescriptionModel(NursingGroupTemplateDTO dto) {
            // Sends the DTO as the single wrapped argument. The reply's first slot is expected to
            // hold the integer returned by the operation.
            object[] results = this.Invoke("SaveNursingPrescriptionModel", new object[] {
                        dto});
            // Unboxes the first slot to int. A null element throws NullReferenceException and a
            // boxed value of another type throws InvalidCastException, so this call never quietly
            // yields 0.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void SaveNursingPrescriptionModelAsync(NursingGroupTemplateDTO dto) {
            // Passes a null user state through to the full overload.
            this.SaveNursingPrescriptionModelAsync(dto, null);
        }
        
        /// <remarks/>
        public void SaveNursingPrescriptionModelAsync(NursingGroupTemplateDTO dto, object userState) {
            // The callback is created once and reused by every later asynchronous save.
            if ((this.SaveNursingPrescriptionModelOperationCompleted == null)) {
                this.SaveNursingPrescriptionModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveNursingPrescriptionModelOperationCompleted);
            }
            // The DTO is queued with the callback and state, and the method returns before the
            // reply arrives.
            this.InvokeAsync("SaveNursingPrescriptionModel", new object[] {
                        dto}, this.SaveNursingPrescriptionModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to subscribers only if at least one handler is attached.
        /// </summary>
        private void OnSaveNursingPrescriptionModelOperationCompleted(object arg) {
            if ((this.SaveNursingPrescriptionModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the results array, so the integer reply is read from
                // them and not from the DTO that was sent.
                this.SaveNursingPrescriptionModelCompleted(this, new SaveNursingPrescriptionModelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveModelosIntervencaoDeEnfermage" +
            "m", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] DevolveModelosIntervencaoDeEnfermagem(int pkPerfilUtulizador) {
            // The profile key is sent as the only argument, and the reply's first slot is read as
            // an array of template DTOs.
            object[] results = this.Invoke("DevolveModelosIntervencaoDeEnfermagem", new object[] {
                        pkPerfilUtulizador});
            // A null reply element comes back as null instead of an empty array.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }

        /// <remarks/>
        public void DevolveModelosIntervencaoDeEnfermagemAsync(int pkPerfilUtulizador) {
            // Passes a null user state, so completions of calls made this way cannot be told apart
            // by state.
            this.DevolveModelosIntervencaoDeEnfermagemAsync(pkPerfilUtulizador, null);
        }
        
        /// <remarks/>
        public void DevolveModelosIntervencaoDeEnfermagemAsync(int pkPerfilUtulizador, object userState) {
            // The delegate is made on first use and then shared by all later asynchronous calls of
            // this operation.
            if ((this.DevolveModelosIntervencaoDeEnfermagemOperationCompleted == null)) {
                this.DevolveModelosIntervencaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveModelosIntervencaoDeEnfermagemOperationCompleted);
            }
            // Starts the request and returns immediately. The reply reaches callers only through
            // the Completed event.
            this.InvokeAsync("DevolveModelosIntervencaoDeEnfermagem", new object[] {
                        pkPerfilUtulizador}, this.DevolveModelosIntervencaoDeEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request ends, then unwraps the completion data and raises the typed event
        /// if anyone is listening.
        /// </summary>
        private void OnDevolveModelosIntervencaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.DevolveModelosIntervencaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded as received, so the typed arguments describe a
                // failed call as well as a successful one.
                this.DevolveModelosIntervencaoDeEnfermagemCompleted(this, new DevolveModelosIntervencaoDeEnfermagemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetOrganizationNursingPrescriptionGr" +
            "oupsForProfiles", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetOrganizationNursingPrescriptionGroupsForProfiles(int profileId) {
            // The single profile key is sent by position, and the reply is read from the first
            // slot of the results as an array of DTOs.
            object[] results = this.Invoke("GetOrganizationNursingPrescriptionGroupsForProfiles", new object[] {
                        profileId});
            // A null result passes through the cast unchanged.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }

        /// <remarks/>
        public void GetOrganizationNursingPrescriptionGroupsForProfilesAsync(int profileId) {
            // Passes a null user state to the overload that takes one.
            this.GetOrganizationNursingPrescriptionGroupsForProfilesAsync(profileId, null);
        }
        
        /// <remarks/>
        public void GetOrganizationNursingPrescriptionGroupsForProfilesAsync(int profileId, object userState) {
            // The callback is built once and reused by later asynchronous calls.
            if ((this.GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted == null)) {
                this.GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted);
            }
            // Queues the request together with the stored callback and the caller's state, then
            // returns.
            this.InvokeAsync("GetOrganizationNursingPrescriptionGroupsForProfiles", new object[] {
                        profileId}, this.GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when the Completed event has no handler.
        /// </summary>
        private void OnGetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted(object arg) {
            if ((this.GetOrganizationNursingPrescriptionGroupsForProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the unwrapped completion data to the typed event arguments read by
                // subscribers.
                this.GetOrganizationNursingPrescriptionGroupsForProfilesCompleted(this, new GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DeleteModelFromProfile", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteModelFromProfile(NursingGroupTemplateDTO dto) {
            // Sends the DTO and reads a boolean reply from the first slot of the results array.
            object[] results = this.Invoke("DeleteModelFromProfile", new object[] {
                        dto});
            // Unboxing to bool throws on a null or non-bool element instead of defaulting to
            // false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteModelFromProfileAsync(NursingGroupTemplateDTO dto) {
            // Passes a null user state through to the full overload.
            this.DeleteModelFromProfileAsync(dto, null);
        }
        
        /// <remarks/>
        public void DeleteModelFromProfileAsync(NursingGroupTemplateDTO dto, object userState) {
            // The callback field is filled once and reused for every later asynchronous call of
            // this operation.
            if ((this.DeleteModelFromProfileOperationCompleted == null)) {
                this.DeleteModelFromProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteModelFromProfileOperationCompleted);
            }
            // Returns before the server replies. The boolean outcome comes only through the
            // Completed event.
            this.InvokeAsync("DeleteModelFromProfile", new object[] {
                        dto}, this.DeleteModelFromProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only if a subscriber exists. Otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnDeleteModelFromProfileOperationCompleted(object arg) {
            if ((this.DeleteModelFromProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply travels inside e.Results, which is handed on to the typed
                // event arguments.
                this.DeleteModelFromProfileCompleted(this, new DeleteModelFromProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionGroupTemplateBy" +
            "PkClinicalEpisodeType", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeType(int pkPerfilUtulizador, int pkClinicalEpisodeType, int pkOrganicUnit) {
            // The three integer keys are sent in the order profile, episode type, organic unit.
            // Swapping any two of them would send the wrong key in each position without any
            // compile error, since all three are int.
            object[] results = this.Invoke("GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeType", new object[] {
                        pkPerfilUtulizador,
                        pkClinicalEpisodeType,
                        pkOrganicUnit});
            // A null reply comes back as null from the array cast.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }

        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeAsync(int pkPerfilUtulizador, int pkClinicalEpisodeType, int pkOrganicUnit) {
            // Passes a null user state while keeping the three keys in the same order.
            this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeAsync(pkPerfilUtulizador, pkClinicalEpisodeType, pkOrganicUnit, null);
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeAsync(int pkPerfilUtulizador, int pkClinicalEpisodeType, int pkOrganicUnit, object userState) {
            // The delegate is created only once and then shared by every later asynchronous call.
            if ((this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted == null)) {
                this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted);
            }
            // The key order must match the blocking call above, because values are matched to
            // parameters by position.
            this.InvokeAsync("GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeType", new object[] {
                        pkPerfilUtulizador,
                        pkClinicalEpisodeType,
                        pkOrganicUnit}, this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps completion and notifies subscribers only when a handler is attached.
        /// </summary>
        private void OnGetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and state to the typed event
                // arguments.
                this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompleted(this, new GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravaNovoModeloIntervencaoDeEnfermage" +
            "m", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionGroupTemplate GravaNovoModeloIntervencaoDeEnfermagem(NursingPrescriptionGroupTemplate template) {
            // Sends the template object and reads a template object back from the first slot. The
            // returned instance is the server's reply and not the argument that was passed in.
            object[] results = this.Invoke("GravaNovoModeloIntervencaoDeEnfermagem", new object[] {
                        template});
            // A null reply is returned as null, so callers should check it before using the
            // returned template.
            return ((NursingPrescriptionGroupTemplate)(results[0]));
        }

        /// <remarks/>
        public void GravaNovoModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template) {
            // Passes a null user state to the full overload.
            this.GravaNovoModeloIntervencaoDeEnfermagemAsync(template, null);
        }
        
        /// <remarks/>
        public void GravaNovoModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template, object userState) {
            // The callback is built once and reused by later asynchronous calls of this operation.
            if ((this.GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted == null)) {
                this.GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaNovoModeloIntervencaoDeEnfermagemOperationCompleted);
            }
            // Queues the template with the callback and state, then returns without waiting.
            this.InvokeAsync("GravaNovoModeloIntervencaoDeEnfermagem", new object[] {
                        template}, this.GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed Completed event only when someone has subscribed to it.
        /// </summary>
        private void OnGravaNovoModeloIntervencaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.GravaNovoModeloIntervencaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned template is carried inside e.Results and passed on to the typed
                // event arguments.
                this.GravaNovoModeloIntervencaoDeEnfermagemCompleted(this, new GravaNovoModeloIntervencaoDeEnfermagemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AtualizaModeloIntervencaoDeEnfermagem" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizaModeloIntervencaoDeEnfermagem(NursingPrescriptionGroupTemplate template) {
            // Nothing is returned, so the results array is ignored. Normal return is the only sign
            // of success.
            this.Invoke("AtualizaModeloIntervencaoDeEnfermagem", new object[] {
                        template});
        }
        
        /// <remarks/>
        public void AtualizaModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template) {
            // Passes a null user state to the full overload.
            this.AtualizaModeloIntervencaoDeEnfermagemAsync(template, null);
        }
        
        /// <remarks/>
        public void AtualizaModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template, object userState) {
            // The delegate is built on the first asynchronous call and kept for reuse.
            if ((this.AtualizaModeloIntervencaoDeEnfermagemOperationCompleted == null)) {
                this.AtualizaModeloIntervencaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaModeloIntervencaoDeEnfermagemOperationCompleted);
            }
            // Starts the update and returns. Completion is reported through the stored callback.
            this.InvokeAsync("AtualizaModeloIntervencaoDeEnfermagem", new object[] {
                        template}, this.AtualizaModeloIntervencaoDeEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous update. Without a subscriber the outcome,
        /// including any error, is lost.
        /// </summary>
        private void OnAtualizaModeloIntervencaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.AtualizaModeloIntervencaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no return value, so plain AsyncCompletedEventArgs is raised without
                // results.
                this.AtualizaModeloIntervencaoDeEnfermagemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DeleteGroupModelPrescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGroupModelPrescription(int groupTemplateId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> organicUnitId) {
            // The XmlElementAttribute with IsNullable set on organicUnitId makes a null value
            // travel as an explicit nil element instead of being left out of the request. The two
            // values are sent in parameter order.
            object[] results = this.Invoke("DeleteGroupModelPrescription", new object[] {
                        groupTemplateId,
                        organicUnitId});
            // The boolean reply is unboxed, and a null or wrongly typed element throws instead of
            // giving false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DeleteGroupModelPrescriptionAsync(int groupTemplateId, System.Nullable<int> organicUnitId) {
            // Passes a null user state while keeping the nullable unit key as given.
            this.DeleteGroupModelPrescriptionAsync(groupTemplateId, organicUnitId, null);
        }
        
        /// <remarks/>
        public void DeleteGroupModelPrescriptionAsync(int groupTemplateId, System.Nullable<int> organicUnitId, object userState) {
            // The callback is created lazily once and then reused.
            if ((this.DeleteGroupModelPrescriptionOperationCompleted == null)) {
                this.DeleteGroupModelPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGroupModelPrescriptionOperationCompleted);
            }
            // The nullable key is boxed into the argument array as null or as an int, matching the
            // blocking call.
            this.InvokeAsync("DeleteGroupModelPrescription", new object[] {
                        groupTemplateId,
                        organicUnitId}, this.DeleteGroupModelPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps completion and raises the event only when a handler is attached.
        /// </summary>
        private void OnDeleteGroupModelPrescriptionOperationCompleted(object arg) {
            if ((this.DeleteGroupModelPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome travels inside e.Results, which is passed to the typed event
                // arguments.
                this.DeleteGroupModelPrescriptionCompleted(this, new DeleteGroupModelPrescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionGroupTemplates", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplate[] GetNursingPrescriptionGroupTemplates(int pkTemplate) {
            // Sends one template key and reads an array of prescription templates from the first
            // slot of the reply.
            object[] results = this.Invoke("GetNursingPrescriptionGroupTemplates", new object[] {
                        pkTemplate});
            // A null reply element is returned as null instead of an empty array.
            return ((NursingPrescriptionTemplate[])(results[0]));
        }

        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplatesAsync(int pkTemplate) {
            // Passes a null user state to the full overload.
            this.GetNursingPrescriptionGroupTemplatesAsync(pkTemplate, null);
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplatesAsync(int pkTemplate, object userState) {
            // The delegate is built once and then shared by every later asynchronous call.
            if ((this.GetNursingPrescriptionGroupTemplatesOperationCompleted == null)) {
                this.GetNursingPrescriptionGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionGroupTemplatesOperationCompleted);
            }
            // Queues the request with the callback and the caller's state, then returns at once.
            this.InvokeAsync("GetNursingPrescriptionGroupTemplates", new object[] {
                        pkTemplate}, this.GetNursingPrescriptionGroupTemplatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Notifies subscribers only when at least one handler is attached.
        /// </summary>
        private void OnGetNursingPrescriptionGroupTemplatesOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionGroupTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and state to the typed event arguments.
                this.GetNursingPrescriptionGroupTemplatesCompleted(this, new GetNursingPrescriptionGroupTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionsGroupTemplates" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplateDTO[] GetNursingPrescriptionsGroupTemplates(int[] pkTemplate) {
            // Unlike the operation above, this one takes an array of template keys and sends the
            // whole array as its single argument, so one request covers several templates.
            object[] results = this.Invoke("GetNursingPrescriptionsGroupTemplates", new object[] {
                        pkTemplate});
            // The reply is cast to an array of DTOs. A null element passes through as null, and
            // any other type throws InvalidCastException.
            return ((NursingPrescriptionTemplateDTO[])(results[0]));
        }
    }
}
