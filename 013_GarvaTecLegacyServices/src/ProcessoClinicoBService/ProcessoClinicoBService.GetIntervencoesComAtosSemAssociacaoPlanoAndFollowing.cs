/*
 * Exposes remote nursing-intervention and nursing-prescription-template operations of a SOAP web
 * service as proxy methods on a partial SoapHttpClientProtocol class. Most operations come in up
 * to three forms: a blocking method that calls Invoke and casts the first element of the result
 * array, a pair of Async overloads where the short one forwards a null user state, and a private
 * callback that turns the base class's InvokeCompletedEventArgs into a typed Completed event. Each
 * operation keeps one SendOrPostCallback field, created on its first asynchronous call and reused
 * by every later call on the same proxy instance. The string passed to Invoke or InvokeAsync must
 * equal the name of a method on this class that carries the SoapDocumentMethod metadata. The
 * argument array must follow that method's parameter order, because the wrapped literal style
 * writes each argument as a child element named after its parameter.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using System.Net.NetworkInformation;
using GarvaTec.Network;
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetIntervencaoAtovalraLiosPorAcordosPessoaAsync(long pkNursingIntervention) {
            // With a null user state, the completion event cannot tell this call apart from other
            // pending calls of the same operation. CancelAsync also cannot single it out by user
            // state.
            this.GetIntervencaoAtovalraLiosPorAcordosPessoaAsync(pkNursingIntervention, null);
        }
        
        /// <remarks/>
        public void GetIntervencaoAtovalraLiosPorAcordosPessoaAsync(long pkNursingIntervention, object userState) {
            // The completion delegate is built only on the first asynchronous call and then kept
            // in the field. There is no lock, so two threads racing here may each build one. That
            // does no harm, because both delegates point at the same private handler.
            if ((this.GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted == null)) {
                // The delegate wraps the private handler below, so every completion of this
                // operation passes through it, whichever overload started the call.
                this.GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted);
            }
            // InvokeAsync returns at once and sends the request in the background. When the call
            // finishes, fails or is cancelled, the base class posts the callback with an
            // InvokeCompletedEventArgs through the synchronization context captured at this call.
            // A UI caller therefore gets the event on its own thread.
            this.InvokeAsync("GetIntervencaoAtovalraLiosPorAcordosPessoa", new object[] {
                        pkNursingIntervention}, this.GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each asynchronous call that ends, including failed and cancelled ones. The
        /// results, error, cancel flag and user state all arrive packed in arg.
        /// </summary>
        private void OnGetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted(object arg) {
            // If nothing subscribes to the Completed event, the outcome is dropped here, errors
            // included. Callers that start an Async call must attach a handler before the call can
            // complete.
            if ((this.GetIntervencaoAtovalraLiosPorAcordosPessoaCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs to this callback, so the
                // cast holds. Results carries the deserialized return values, and Error carries
                // any exception the call raised.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state given to the Async overload comes back unchanged. This lets one
                // handler shared by several pending calls match each outcome to its request.
                this.GetIntervencaoAtovalraLiosPorAcordosPessoaCompleted(this, new GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencoesComAtosSemAssociacaoPlano" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet GetIntervencoesComAtosSemAssociacaoPlano(bool addOrIssue, System.Guid pkHealthPlan, long[] interventionsPk) {
            // Invoke blocks the calling thread until the response is read or the proxy's Timeout
            // elapses. A SOAP fault from the server is thrown as a SoapException rather than
            // returned. The three arguments are written in declaration order as children of the
            // wrapped request element.
            object[] results = this.Invoke("GetIntervencoesComAtosSemAssociacaoPlano", new object[] {
                        addOrIssue,
                        pkHealthPlan,
                        interventionsPk});
            // Invoke returns one element per return value and out parameter, with the return value
            // first. This operation has no out parameters, so index 0 is the DataSet rebuilt on
            // the client from the XML the server sent.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoPlanoAsync(bool addOrIssue, System.Guid pkHealthPlan, long[] interventionsPk) {
            // Use the four-argument overload instead when several of these queries may be pending
            // at once and the handler must tell them apart.
            this.GetIntervencoesComAtosSemAssociacaoPlanoAsync(addOrIssue, pkHealthPlan, interventionsPk, null);
        }
        
        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoPlanoAsync(bool addOrIssue, System.Guid pkHealthPlan, long[] interventionsPk, object userState) {
            // Each operation has its own completion field, so completions of this query never
            // reach the handler of another operation.
            if ((this.GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted == null)) {
                this.GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted);
            }
            // The argument order addOrIssue, pkHealthPlan, interventionsPk must match the blocking
            // method. InvokeAsync serializes by looking up that same method's metadata under this
            // name.
            this.InvokeAsync("GetIntervencoesComAtosSemAssociacaoPlano", new object[] {
                        addOrIssue,
                        pkHealthPlan,
                        interventionsPk}, this.GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only relays the outcome to subscribers. It does no processing of the returned DataSet.
        /// </summary>
        private void OnGetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted(object arg) {
            if ((this.GetIntervencoesComAtosSemAssociacaoPlanoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler should check Error and Cancelled before reading a result from these
                // args. After a failure or a cancel, the args carry no usable DataSet.
                this.GetIntervencoesComAtosSemAssociacaoPlanoCompleted(this, new GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencoesComAtosSemAssociacaoEntidad" +
            "e", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet GetIntervencoesComAtosSemAssociacaoEntidade(bool addOrIssue, long entity, long[] interventionsPk) {
            // Differs from the plan-based query only in its second argument: a long entity key
            // sent in place of the health plan Guid. The remote operation is chosen by the name
            // string, not by this signature.
            object[] results = this.Invoke("GetIntervencoesComAtosSemAssociacaoEntidade", new object[] {
                        addOrIssue,
                        entity,
                        interventionsPk});
            // When the response carries no DataSet, the null passes through the cast unchanged.
            // Callers should therefore test for null before reading tables.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoEntidadeAsync(bool addOrIssue, long entity, long[] interventionsPk) {
            // Forwards a null user state, the same as the other short overloads.
            this.GetIntervencoesComAtosSemAssociacaoEntidadeAsync(addOrIssue, entity, interventionsPk, null);
        }
        
        /// <remarks/>
        public void GetIntervencoesComAtosSemAssociacaoEntidadeAsync(bool addOrIssue, long entity, long[] interventionsPk, object userState) {
            if ((this.GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted == null)) {
                // Binds the entity-specific handler, so subscribers to the plan-based Completed
                // event never see these results.
                this.GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted);
            }
            // The wrapped request element is named after this operation. Its three children are
            // named addOrIssue, entity and interventionsPk after the parameters of the blocking
            // method.
            this.InvokeAsync("GetIntervencoesComAtosSemAssociacaoEntidade", new object[] {
                        addOrIssue,
                        entity,
                        interventionsPk}, this.GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Has the same shape as the plan-based handler, but raises this operation's own Completed
        /// event and args type.
        /// </summary>
        private void OnGetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted(object arg) {
            if ((this.GetIntervencoesComAtosSemAssociacaoEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the untyped Results array, exactly as the base class produced it, to this
                // operation's args class.
                this.GetIntervencoesComAtosSemAssociacaoEntidadeCompleted(this, new GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravarDSModeloPrescricoesEnfermagemUtente" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplate[] GravarDSModeloPrescricoesEnfermagemUtentes(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            // Sends the typed DSPrescricoesEnfermagemUtentes dataset as XML, together with the
            // pkGroupTemplate and pkOrganizacao keys. The call blocks until the array of saved
            // templates comes back.
            object[] results = this.Invoke("GravarDSModeloPrescricoesEnfermagemUtentes", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao});
            // The deserializer builds index 0 from this method's declared return type, so the cast
            // expects an array of NursingPrescriptionTemplate.
            return ((NursingPrescriptionTemplate[])(results[0]));
        }
        
        /// <remarks/>
        public void GravarDSModeloPrescricoesEnfermagemUtentesAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            // Passes the dataset and both keys on unchanged, adding only a null user state.
            this.GravarDSModeloPrescricoesEnfermagemUtentesAsync(ds, pkGroupTemplate, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void GravarDSModeloPrescricoesEnfermagemUtentesAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao, object userState) {
            if ((this.GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted == null)) {
                this.GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted);
            }
            // The dataset is written out in the background after this call returns. The caller
            // learns the outcome only through the Completed event.
            this.InvokeAsync("GravarDSModeloPrescricoesEnfermagemUtentes", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao}, this.GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted, userState);
        }
        
        private void OnGravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted(object arg) {
            if ((this.GravarDSModeloPrescricoesEnfermagemUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object wraps the returned template array. It is only usable when
                // Error is null and Cancelled is false.
                this.GravarDSModeloPrescricoesEnfermagemUtentesCompleted(this, new GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApagaNursingPrescriptionTemplate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApagaNursingPrescriptionTemplate(int pkNursingPrescriptionTemplate) {
            // This operation returns nothing, so the array returned by Invoke is ignored. Success
            // shows only as the absence of an exception.
            this.Invoke("ApagaNursingPrescriptionTemplate", new object[] {
                        pkNursingPrescriptionTemplate});
        }
        
        /// <remarks/>
        public void ApagaNursingPrescriptionTemplateAsync(int pkNursingPrescriptionTemplate) {
            // Adds only a null user state, like the other short overloads.
            this.ApagaNursingPrescriptionTemplateAsync(pkNursingPrescriptionTemplate, null);
        }
        
        /// <remarks/>
        public void ApagaNursingPrescriptionTemplateAsync(int pkNursingPrescriptionTemplate, object userState) {
            if ((this.ApagaNursingPrescriptionTemplateOperationCompleted == null)) {
                this.ApagaNursingPrescriptionTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaNursingPrescriptionTemplateOperationCompleted);
            }
            // The single int key is the only child of the wrapped request element.
            this.InvokeAsync("ApagaNursingPrescriptionTemplate", new object[] {
                        pkNursingPrescriptionTemplate}, this.ApagaNursingPrescriptionTemplateOperationCompleted, userState);
        }
        
        private void OnApagaNursingPrescriptionTemplateOperationCompleted(object arg) {
            if ((this.ApagaNursingPrescriptionTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, the plain AsyncCompletedEventArgs is
                // raised with only the error, cancel flag and user state. The Results from the
                // base class are not passed on.
                this.ApagaNursingPrescriptionTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveNursingPrescriptionModel", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveNursingPrescriptionModel(NursingGroupTemplateDTO dto) {
            // The single NursingGroupTemplateDTO is serialized as the only child of the wrapped
            // request element.
            object[] results = this.Invoke("SaveNursingPrescriptionModel", new object[] {
                        dto});
            // Unboxes index 0 as an int. The server decides what that number means; the proxy does
            // not check it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SaveNursingPrescriptionModelAsync(NursingGroupTemplateDTO dto) {
            this.SaveNursingPrescriptionModelAsync(dto, null);
        }
        
        /// <remarks/>
        public void SaveNursingPrescriptionModelAsync(NursingGroupTemplateDTO dto, object userState) {
            if ((this.SaveNursingPrescriptionModelOperationCompleted == null)) {
                this.SaveNursingPrescriptionModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveNursingPrescriptionModelOperationCompleted);
            }
            // Calls that overlap on one proxy instance share the same completion field. Each call
            // is told apart only by its user state.
            this.InvokeAsync("SaveNursingPrescriptionModel", new object[] {
                        dto}, this.SaveNursingPrescriptionModelOperationCompleted, userState);
        }
        
        private void OnSaveNursingPrescriptionModelOperationCompleted(object arg) {
            if ((this.SaveNursingPrescriptionModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // SaveNursingPrescriptionModelCompletedEventArgs receives the raw Results, where
                // the int sits at index 0.
                this.SaveNursingPrescriptionModelCompleted(this, new SaveNursingPrescriptionModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveModelosIntervencaoDeEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] DevolveModelosIntervencaoDeEnfermagem(int pkPerfilUtulizador) {
            // pkPerfilUtulizador is sent under that exact spelling. In the wrapped literal style
            // the parameter name becomes the XML element name the server reads, so renaming the
            // parameter changes the message.
            object[] results = this.Invoke("DevolveModelosIntervencaoDeEnfermagem", new object[] {
                        pkPerfilUtulizador});
            // Index 0 is the array of NursingGroupTemplateDTO deserialized for the given profile
            // key.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolveModelosIntervencaoDeEnfermagemAsync(int pkPerfilUtulizador) {
            this.DevolveModelosIntervencaoDeEnfermagemAsync(pkPerfilUtulizador, null);
        }
        
        /// <remarks/>
        public void DevolveModelosIntervencaoDeEnfermagemAsync(int pkPerfilUtulizador, object userState) {
            if ((this.DevolveModelosIntervencaoDeEnfermagemOperationCompleted == null)) {
                this.DevolveModelosIntervencaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveModelosIntervencaoDeEnfermagemOperationCompleted);
            }
            // Uses the same name string as the blocking method, so both paths share one set of
            // SOAP metadata.
            this.InvokeAsync("DevolveModelosIntervencaoDeEnfermagem", new object[] {
                        pkPerfilUtulizador}, this.DevolveModelosIntervencaoDeEnfermagemOperationCompleted, userState);
        }
        
        private void OnDevolveModelosIntervencaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.DevolveModelosIntervencaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveModelosIntervencaoDeEnfermagemCompleted(this, new DevolveModelosIntervencaoDeEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetOrganizationNursingPrescriptionGroups" +
            "ForProfiles", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetOrganizationNursingPrescriptionGroupsForProfiles(int profileId) {
            // Returns the same DTO array type as DevolveModelosIntervencaoDeEnfermagem, but keyed
            // by profileId. The two are separate remote operations, chosen by their name strings.
            object[] results = this.Invoke("GetOrganizationNursingPrescriptionGroupsForProfiles", new object[] {
                        profileId});
            // The cast is to NursingGroupTemplateDTO[], matching the declared return type that the
            // deserializer used.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetOrganizationNursingPrescriptionGroupsForProfilesAsync(int profileId) {
            this.GetOrganizationNursingPrescriptionGroupsForProfilesAsync(profileId, null);
        }
        
        /// <remarks/>
        public void GetOrganizationNursingPrescriptionGroupsForProfilesAsync(int profileId, object userState) {
            if ((this.GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted == null)) {
                this.GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted);
            }
            // profileId is written as the request's only child element, named after the blocking
            // method's parameter.
            this.InvokeAsync("GetOrganizationNursingPrescriptionGroupsForProfiles", new object[] {
                        profileId}, this.GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted, userState);
        }
        
        private void OnGetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted(object arg) {
            if ((this.GetOrganizationNursingPrescriptionGroupsForProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrganizationNursingPrescriptionGroupsForProfilesCompleted(this, new GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DeleteModelFromProfile", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteModelFromProfile(NursingGroupTemplateDTO dto) {
            // Sends the whole DTO. The reply is a single bool rather than the DTO itself.
            object[] results = this.Invoke("DeleteModelFromProfile", new object[] {
                        dto});
            // Unboxes the bool from index 0. What true or false means is decided on the server
            // side.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteModelFromProfileAsync(NursingGroupTemplateDTO dto) {
            this.DeleteModelFromProfileAsync(dto, null);
        }
        
        /// <remarks/>
        public void DeleteModelFromProfileAsync(NursingGroupTemplateDTO dto, object userState) {
            if ((this.DeleteModelFromProfileOperationCompleted == null)) {
                this.DeleteModelFromProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteModelFromProfileOperationCompleted);
            }
            // Completion is routed to the DeleteModelFromProfile handler, which raises the typed
            // args carrying the bool.
            this.InvokeAsync("DeleteModelFromProfile", new object[] {
                        dto}, this.DeleteModelFromProfileOperationCompleted, userState);
        }
        
        private void OnDeleteModelFromProfileOperationCompleted(object arg) {
            if ((this.DeleteModelFromProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteModelFromProfileCompleted(this, new DeleteModelFromProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionGroupTemplateByPkCli" +
            "nicalEpisodeType", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeType(int pkPerfilUtulizador, int pkClinicalEpisodeType, int pkOrganicUnit) {
            // The three int keys must stay in this order. Swapping pkClinicalEpisodeType and
            // pkOrganicUnit would still compile, but each value would be sent under the other's
            // element name.
            object[] results = this.Invoke("GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeType", new object[] {
                        pkPerfilUtulizador,
                        pkClinicalEpisodeType,
                        pkOrganicUnit});
            // Index 0 is the DTO array filtered on the server by profile, episode type and organic
            // unit.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeAsync(int pkPerfilUtulizador, int pkClinicalEpisodeType, int pkOrganicUnit) {
            this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeAsync(pkPerfilUtulizador, pkClinicalEpisodeType, pkOrganicUnit, null);
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeAsync(int pkPerfilUtulizador, int pkClinicalEpisodeType, int pkOrganicUnit, object userState) {
            if ((this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted == null)) {
                this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted);
            }
            // Keeps the same three-key order as the blocking method, for the same element-name
            // reason.
            this.InvokeAsync("GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeType", new object[] {
                        pkPerfilUtulizador,
                        pkClinicalEpisodeType,
                        pkOrganicUnit}, this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted, userState);
        }
        
        private void OnGetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompleted(this, new GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GravaNovoModeloIntervencaoDeEnfermagem" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionGroupTemplate GravaNovoModeloIntervencaoDeEnfermagem(NursingPrescriptionGroupTemplate template) {
            // Sends the whole template object. The reply is a NursingPrescriptionGroupTemplate
            // deserialized from the response, a new object separate from template.
            object[] results = this.Invoke("GravaNovoModeloIntervencaoDeEnfermagem", new object[] {
                        template});
            // Any values the server set are visible only on this returned object. The template
            // argument is left as the caller passed it.
            return ((NursingPrescriptionGroupTemplate)(results[0]));
        }
        
        /// <remarks/>
        public void GravaNovoModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template) {
            this.GravaNovoModeloIntervencaoDeEnfermagemAsync(template, null);
        }
        
        /// <remarks/>
        public void GravaNovoModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template, object userState) {
            if ((this.GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted == null)) {
                this.GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaNovoModeloIntervencaoDeEnfermagemOperationCompleted);
            }
            // The template argument is serialized by reference to the blocking method's metadata,
            // under the name GravaNovoModeloIntervencaoDeEnfermagem.
            this.InvokeAsync("GravaNovoModeloIntervencaoDeEnfermagem", new object[] {
                        template}, this.GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted, userState);
        }
        
        private void OnGravaNovoModeloIntervencaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.GravaNovoModeloIntervencaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The saved template reaches subscribers only through this typed args object, and
                // only when the call did not fail.
                this.GravaNovoModeloIntervencaoDeEnfermagemCompleted(this, new GravaNovoModeloIntervencaoDeEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AtualizaModeloIntervencaoDeEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizaModeloIntervencaoDeEnfermagem(NursingPrescriptionGroupTemplate template) {
            // Unlike GravaNovoModeloIntervencaoDeEnfermagem, nothing is returned, so template
            // keeps only the values the caller set. A failed update shows as an exception thrown
            // by Invoke.
            this.Invoke("AtualizaModeloIntervencaoDeEnfermagem", new object[] {
                        template});
        }
        
        /// <remarks/>
        public void AtualizaModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template) {
            this.AtualizaModeloIntervencaoDeEnfermagemAsync(template, null);
        }
        
        /// <remarks/>
        public void AtualizaModeloIntervencaoDeEnfermagemAsync(NursingPrescriptionGroupTemplate template, object userState) {
            if ((this.AtualizaModeloIntervencaoDeEnfermagemOperationCompleted == null)) {
                this.AtualizaModeloIntervencaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaModeloIntervencaoDeEnfermagemOperationCompleted);
            }
            // The update is sent in the background. Its outcome arrives only through the Completed
            // event raised by the handler below.
            this.InvokeAsync("AtualizaModeloIntervencaoDeEnfermagem", new object[] {
                        template}, this.AtualizaModeloIntervencaoDeEnfermagemOperationCompleted, userState);
        }
        
        private void OnAtualizaModeloIntervencaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.AtualizaModeloIntervencaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the plain AsyncCompletedEventArgs. Error is the only way an async caller
                // learns that the update failed.
                this.AtualizaModeloIntervencaoDeEnfermagemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DeleteGroupModelPrescription", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGroupModelPrescription(int groupTemplateId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> organicUnitId) {
            // organicUnitId is marked IsNullable, so a null value is written as an element flagged
            // xsi:nil rather than left out. This lets the server tell an explicit null apart from
            // a missing element.
            object[] results = this.Invoke("DeleteGroupModelPrescription", new object[] {
                        groupTemplateId,
                        organicUnitId});
            // Unboxes the bool result from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteGroupModelPrescriptionAsync(int groupTemplateId, System.Nullable<int> organicUnitId) {
            // The nullable organicUnitId is passed on as is, so a null still reaches the request.
            this.DeleteGroupModelPrescriptionAsync(groupTemplateId, organicUnitId, null);
        }
        
        /// <remarks/>
        public void DeleteGroupModelPrescriptionAsync(int groupTemplateId, System.Nullable<int> organicUnitId, object userState) {
            if ((this.DeleteGroupModelPrescriptionOperationCompleted == null)) {
                this.DeleteGroupModelPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGroupModelPrescriptionOperationCompleted);
            }
            // The nil-element handling also applies on this path, because the XmlElement attribute
            // is read from the blocking method's parameter, found by this name.
            this.InvokeAsync("DeleteGroupModelPrescription", new object[] {
                        groupTemplateId,
                        organicUnitId}, this.DeleteGroupModelPrescriptionOperationCompleted, userState);
        }
        
        private void OnDeleteGroupModelPrescriptionOperationCompleted(object arg) {
            if ((this.DeleteGroupModelPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DeleteGroupModelPrescriptionCompletedEventArgs receives the raw Results holding
                // the bool at index 0.
                this.DeleteGroupModelPrescriptionCompleted(this, new DeleteGroupModelPrescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionGroupTemplates", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplate[] GetNursingPrescriptionGroupTemplates(int pkTemplate) {
            // Takes a single template key and returns an array of NursingPrescriptionTemplate.
            // GetNursingPrescriptionsGroupTemplates, below, takes an int array and returns DTOs
            // instead.
            object[] results = this.Invoke("GetNursingPrescriptionGroupTemplates", new object[] {
                        pkTemplate});
            // Index 0 is the template array for the one pkTemplate sent.
            return ((NursingPrescriptionTemplate[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplatesAsync(int pkTemplate) {
            this.GetNursingPrescriptionGroupTemplatesAsync(pkTemplate, null);
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionGroupTemplatesAsync(int pkTemplate, object userState) {
            if ((this.GetNursingPrescriptionGroupTemplatesOperationCompleted == null)) {
                this.GetNursingPrescriptionGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionGroupTemplatesOperationCompleted);
            }
            // Completion is routed to the single-key handler, so its subscribers never receive
            // results from the array-based operation below.
            this.InvokeAsync("GetNursingPrescriptionGroupTemplates", new object[] {
                        pkTemplate}, this.GetNursingPrescriptionGroupTemplatesOperationCompleted, userState);
        }
        
        private void OnGetNursingPrescriptionGroupTemplatesOperationCompleted(object arg) {
            if ((this.GetNursingPrescriptionGroupTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the template array from Results. It should be read only
                // after checking Error and Cancelled.
                this.GetNursingPrescriptionGroupTemplatesCompleted(this, new GetNursingPrescriptionGroupTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingPrescriptionsGroupTemplates", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplateDTO[] GetNursingPrescriptionsGroupTemplates(int[] pkTemplate) {
            // Sends several template keys in one request as an int array element. This name
            // differs from the single-key operation only by the s after Prescription, so the
            // string must be copied exactly.
            object[] results = this.Invoke("GetNursingPrescriptionsGroupTemplates", new object[] {
                        pkTemplate});
            // The result is cast to an array of NursingPrescriptionTemplateDTO, not the
            // NursingPrescriptionTemplate type returned by the single-key version.
            return ((NursingPrescriptionTemplateDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionsGroupTemplatesAsync(int[] pkTemplate) {
            // Forwards the key array with a null user state.
            this.GetNursingPrescriptionsGroupTemplatesAsync(pkTemplate, null);
        }
        
        /// <remarks/>
        public void GetNursingPrescriptionsGroupTemplatesAsync(int[] pkTemplate, object userState) {
            if ((this.GetNursingPrescriptionsGroupTemplatesOperationCompleted == null)) {
                this.GetNursingPrescriptionsGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionsGroupTemplatesOperationCompleted);
            }
            // The callback passed here is the one stored in the field just above, built once per
            // proxy instance.
            this.InvokeAsync("GetNursingPrescriptionsGroupTemplates", new object[] {
                        pkTemplate}, this.GetNursingPrescriptionsGroupTemplatesOperationCompleted, userState);
        }
    }
}
