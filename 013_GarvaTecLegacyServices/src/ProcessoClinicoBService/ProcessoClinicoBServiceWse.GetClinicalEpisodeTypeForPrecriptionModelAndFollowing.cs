/*
 * Client-side calls for one remote SOAP service covering nursing prescription templates and
 * groups, clinical episode types, diets, cardiovascular risk statistics, overdue planning counts,
 * bed reservations and internal prescription interventions. Most operations share one shape. A
 * blocking method passes its arguments in a fixed order to the base class's Invoke under the
 * operation name and casts the first returned value. An Async pair starts the same call without
 * blocking, and a private handler turns the completion into the matching typed Completed event.
 * Each per-operation callback field is created on the first async call and then shared by every
 * later call on the same instance.
 */
using Logging.Common;
using GarvaTec.Network.Wse.Client;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;



namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Convenience overload that forwards with a null user state, so a completion handler sees
        /// null in UserState and cannot tell concurrent calls of this operation apart by it.
        /// </summary>
        public void GetNursingPrescriptionsGroupTemplatesAsync(int[] pkTemplate) {
            this.GetNursingPrescriptionsGroupTemplatesAsync(pkTemplate, null);
        }
        
        /// <summary>
        /// Starts the remote call and returns at once. The outcome reaches the caller only through
        /// the GetNursingPrescriptionsGroupTemplatesCompleted event, by way of the private handler
        /// below.
        /// </summary>
        public void GetNursingPrescriptionsGroupTemplatesAsync(int[] pkTemplate, object userState) {
            // The callback delegate is built on the first async call and stored in the field, so
            // later calls on this instance reuse the same delegate instead of allocating a new one
            // each time.
            if ((this.GetNursingPrescriptionsGroupTemplatesOperationCompleted == null)) {
                this.GetNursingPrescriptionsGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingPrescriptionsGroupTemplatesOperationCompleted);
            }
            // The whole int array travels as one argument. The object array's order must match the
            // server's parameter order, which here is a single element.
            this.InvokeAsync("GetNursingPrescriptionsGroupTemplates", new object[] {
                        pkTemplate}, this.GetNursingPrescriptionsGroupTemplatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes. arg carries the raw results, any error, the
        /// cancellation flag and the caller's user state.
        /// </summary>
        private void OnGetNursingPrescriptionsGroupTemplatesOperationCompleted(object arg) {
            // With no subscriber the completion is dropped without notice, and that includes any
            // error the call produced.
            if ((this.GetNursingPrescriptionsGroupTemplatesCompleted != null)) {
                // Completion data arrives as InvokeCompletedEventArgs boxed in object, so it is
                // cast back before its parts are read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four parts are passed unchanged into the operation-specific args type, and
                // the sender is this client instance. The handler itself never inspects the
                // results.
                this.GetNursingPrescriptionsGroupTemplatesCompleted(this, new GetNursingPrescriptionsGroupTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a document/literal wrapped binding. The request body is one element named after
        /// the operation in the given namespace, with each argument as a child element, and the
        /// first string is the SOAPAction the server dispatches on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetClinicalEpisodeTypeForPrecriptionM" +
            "odel", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalEpisodeTypes[] GetClinicalEpisodeTypeForPrecriptionModel() {
            // An empty argument array matches the operation's lack of parameters. Invoke blocks
            // the calling thread until the response arrives, and throws if the call fails or the
            // server answers with a SOAP fault.
            object[] results = this.Invoke("GetClinicalEpisodeTypeForPrecriptionModel", new object[0]);
            // Index 0 of the response values is the operation's return value, cast here to the
            // declared array type.
            return ((ClinicalEpisodeTypes[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetClinicalEpisodeTypeForPrecriptionModelAsync() {
            this.GetClinicalEpisodeTypeForPrecriptionModelAsync(null);
        }
        
        /// <summary>
        /// Non-blocking form of GetClinicalEpisodeTypeForPrecriptionModel. userState comes back
        /// untouched in the completion args, so a caller that starts several calls can match each
        /// result to its request.
        /// </summary>
        public void GetClinicalEpisodeTypeForPrecriptionModelAsync(object userState) {
            // The delegate is created lazily, in the same way as for every other async operation
            // here.
            if ((this.GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted == null)) {
                this.GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalEpisodeTypeForPrecriptionModelOperationCompleted);
            }
            // It uses the same operation name and the same empty argument list as the blocking
            // form, so both paths reach the same server method and the same serializer mapping.
            this.InvokeAsync("GetClinicalEpisodeTypeForPrecriptionModel", new object[0], this.GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the episode-type call. It forwards data only when someone listens
        /// to GetClinicalEpisodeTypeForPrecriptionModelCompleted.
        /// </summary>
        private void OnGetClinicalEpisodeTypeForPrecriptionModelOperationCompleted(object arg) {
            if ((this.GetClinicalEpisodeTypeForPrecriptionModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicalEpisodeTypeForPrecriptionModelCompleted(this, new GetClinicalEpisodeTypeForPrecriptionModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding and namespaces are the same as for the other operations; only the action and
        /// the operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetOrganizationNursingPrescriptionG" +
            "roups", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetOrganizationNursingPrescriptionGroups(int organizationId) {
            // organizationId is boxed into a single-slot argument array. In the wrapped style the
            // child element's name comes from the parameter name in this signature, so renaming
            // the parameter changes what is sent.
            object[] results = this.Invoke("GetOrganizationNursingPrescriptionGroups", new object[] {
                        organizationId});
            // Returns the group templates for that organization, as deserialized from the first
            // response value.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetOrganizationNursingPrescriptionGroupsAsync(int organizationId) {
            this.GetOrganizationNursingPrescriptionGroupsAsync(organizationId, null);
        }
        
        /// <summary>
        /// Passes the same single argument as the blocking method, plus the caller's state for the
        /// completion args.
        /// </summary>
        public void GetOrganizationNursingPrescriptionGroupsAsync(int organizationId, object userState) {
            if ((this.GetOrganizationNursingPrescriptionGroupsOperationCompleted == null)) {
                this.GetOrganizationNursingPrescriptionGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationNursingPrescriptionGroupsOperationCompleted);
            }
            this.InvokeAsync("GetOrganizationNursingPrescriptionGroups", new object[] {
                        organizationId}, this.GetOrganizationNursingPrescriptionGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetOrganizationNursingPrescriptionGroupsCompleted only when it has subscribers,
        /// so an error goes unnoticed if nobody listens.
        /// </summary>
        private void OnGetOrganizationNursingPrescriptionGroupsOperationCompleted(object arg) {
            if ((this.GetOrganizationNursingPrescriptionGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrganizationNursingPrescriptionGroupsCompleted(this, new GetOrganizationNursingPrescriptionGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for the batch template lookup. This operation answers with a typed DataSet rather
        /// than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDSModeloPrescricoesEnfermagemUt" +
            "entesByPksGroupTemplates", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplates(int[] pks) {
            // The pks array is sent as one argument. Empty arrays or repeated keys are passed
            // through as given, because nothing on this side filters them.
            object[] results = this.Invoke("DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplates", new object[] {
                        pks});
            // The first response value is cast to the typed DataSet
            // DSPrescricoesEnfermagemUtentes.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesAsync(int[] pks) {
            this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesAsync(pks, null);
        }
        
        /// <summary>
        /// Async form of the batch lookup. The DataSet reaches subscribers only inside the
        /// completion args' Results.
        /// </summary>
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesAsync(int[] pks, object userState) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted == null)) {
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted);
            }
            this.InvokeAsync("DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplates", new object[] {
                        pks}, this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in
        /// DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnDevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted(object arg) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompleted(this, new DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Save operation. Profiles go up and an array of the same DTO type comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveGroupModelPrescriptionProfile", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] SaveGroupModelPrescriptionProfile(NursingGroupTemplateDTO[] nursingGroupTemplatesProfile) {
            // The DTOs are serialized into the request, so any change the server makes reaches the
            // caller only through the returned array, never through the objects that were passed
            // in.
            object[] results = this.Invoke("SaveGroupModelPrescriptionProfile", new object[] {
                        nursingGroupTemplatesProfile});
            // The caller should take the saved state from this returned array, cast from the first
            // response value.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SaveGroupModelPrescriptionProfileAsync(NursingGroupTemplateDTO[] nursingGroupTemplatesProfile) {
            this.SaveGroupModelPrescriptionProfileAsync(nursingGroupTemplatesProfile, null);
        }
        
        /// <summary>
        /// The saved profiles arrive through SaveGroupModelPrescriptionProfileCompleted. The array
        /// passed here is serialized when the call starts.
        /// </summary>
        public void SaveGroupModelPrescriptionProfileAsync(NursingGroupTemplateDTO[] nursingGroupTemplatesProfile, object userState) {
            if ((this.SaveGroupModelPrescriptionProfileOperationCompleted == null)) {
                this.SaveGroupModelPrescriptionProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveGroupModelPrescriptionProfileOperationCompleted);
            }
            this.InvokeAsync("SaveGroupModelPrescriptionProfile", new object[] {
                        nursingGroupTemplatesProfile}, this.SaveGroupModelPrescriptionProfileOperationCompleted, userState);
        }
        
        private void OnSaveGroupModelPrescriptionProfileOperationCompleted(object arg) {
            if ((this.SaveGroupModelPrescriptionProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveGroupModelPrescriptionProfileCompleted(this, new SaveGroupModelPrescriptionProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for managing prescriptions from a single template object. It returns an array of
        /// PrescriptionTemplatePair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageNursingPrescriptionByNursingPres" +
            "criptionTemplate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescriptionTemplatePair[] ManageNursingPrescriptionByNursingPrescriptionTemplate(NursingPrescriptionByNursingPrescriptionTemplate template) {
            // The template object is sent as the only child element of the request.
            object[] results = this.Invoke("ManageNursingPrescriptionByNursingPrescriptionTemplate", new object[] {
                        template});
            // The pairs are cast from the first response value.
            return ((PrescriptionTemplatePair[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ManageNursingPrescriptionByNursingPrescriptionTemplateAsync(NursingPrescriptionByNursingPrescriptionTemplate template) {
            this.ManageNursingPrescriptionByNursingPrescriptionTemplateAsync(template, null);
        }
        
        /// <summary>
        /// The template is serialized for the request, so changing it after this call has no effect
        /// on what is sent.
        /// </summary>
        public void ManageNursingPrescriptionByNursingPrescriptionTemplateAsync(NursingPrescriptionByNursingPrescriptionTemplate template, object userState) {
            if ((this.ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted == null)) {
                this.ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted);
            }
            this.InvokeAsync("ManageNursingPrescriptionByNursingPrescriptionTemplate", new object[] {
                        template}, this.ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted, userState);
        }
        
        private void OnManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted(object arg) {
            if ((this.ManageNursingPrescriptionByNursingPrescriptionTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageNursingPrescriptionByNursingPrescriptionTemplateCompleted(this, new ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same template argument type as
        /// ManageNursingPrescriptionByNursingPrescriptionTemplate, but returns the typed DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDSModeloPrescricoesEnfermagemUt" +
            "entesByPkTemplateForForms", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms(NursingPrescriptionByNursingPrescriptionTemplate template) {
            // One template object, placed in a single-slot argument array.
            object[] results = this.Invoke("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms", new object[] {
                        template});
            // The typed DataSet is cast from the first response value, in the same way as in the
            // other DataSet lookups.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsAsync(NursingPrescriptionByNursingPrescriptionTemplate template) {
            this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsAsync(template, null);
        }
        
        /// <summary>
        /// The field check, the lazy delegate creation and InvokeAsync follow the same order as in
        /// every other async operation, so the handler exists before the call can complete.
        /// </summary>
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsAsync(NursingPrescriptionByNursingPrescriptionTemplate template, object userState) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted == null)) {
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted);
            }
            this.InvokeAsync("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms", new object[] {
                        template}, this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted, userState);
        }
        
        private void OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted(object arg) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompleted(this, new DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-key variant of the template lookup. It sends one int, where the
        /// ByPksGroupTemplates operation sends an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDSModeloPrescricoesEnfermagemUt" +
            "entesByPkTemplate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate(int pkTemplate) {
            // pkTemplate is boxed as the only argument.
            object[] results = this.Invoke("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate", new object[] {
                        pkTemplate});
            // Returns the same typed DataSet type as the batch lookup.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateAsync(int pkTemplate) {
            this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateAsync(pkTemplate, null);
        }
        
        /// <summary>
        /// Async form of the single-key lookup. It needs no argument checks here because the int
        /// always serializes.
        /// </summary>
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateAsync(int pkTemplate, object userState) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted == null)) {
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted);
            }
            this.InvokeAsync("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate", new object[] {
                        pkTemplate}, this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted, userState);
        }
        
        private void OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted(object arg) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompleted(this, new DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is joined with an empty literal, so the action is exactly the first
        /// part.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AtualizaModelosPrescricaoDeEnfermagem" +
            "", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplate[] AtualizaModelosPrescricaoDeEnfermagem(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            // Three arguments in this order: ds, then pkGroupTemplate, then pkOrganizacao.
            // Swapping the two ints in this array would still compile and serialize, but each
            // value would go out under the other's element name.
            object[] results = this.Invoke("AtualizaModelosPrescricaoDeEnfermagem", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao});
            // Returns the NursingPrescriptionTemplate array from the first response value.
            return ((NursingPrescriptionTemplate[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AtualizaModelosPrescricaoDeEnfermagemAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            this.AtualizaModelosPrescricaoDeEnfermagemAsync(ds, pkGroupTemplate, pkOrganizacao, null);
        }
        
        /// <summary>
        /// The arguments are packed in the same order as in the blocking call. Keep both arrays in
        /// step if the signature changes.
        /// </summary>
        public void AtualizaModelosPrescricaoDeEnfermagemAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao, object userState) {
            if ((this.AtualizaModelosPrescricaoDeEnfermagemOperationCompleted == null)) {
                this.AtualizaModelosPrescricaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaModelosPrescricaoDeEnfermagemOperationCompleted);
            }
            this.InvokeAsync("AtualizaModelosPrescricaoDeEnfermagem", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao}, this.AtualizaModelosPrescricaoDeEnfermagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AtualizaModelosPrescricaoDeEnfermagemCompleted, whose Results hold the template
        /// array.
        /// </summary>
        private void OnAtualizaModelosPrescricaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.AtualizaModelosPrescricaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaModelosPrescricaoDeEnfermagemCompleted(this, new AtualizaModelosPrescricaoDeEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for applying one group template DTO to a list of profile ids. The reply is a
        /// single bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApplyNursingPrescriptionGroupTemplateT" +
            "oUserProfile", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApplyNursingPrescriptionGroupTemplateToUserProfile(NursingGroupTemplateDTO templateDTO, int[] profileIds) {
            // templateDTO and profileIds are sent as two separate child elements, in this order.
            object[] results = this.Invoke("ApplyNursingPrescriptionGroupTemplateToUserProfile", new object[] {
                        templateDTO,
                        profileIds});
            // The bool reply is unboxed from the first response value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ApplyNursingPrescriptionGroupTemplateToUserProfileAsync(NursingGroupTemplateDTO templateDTO, int[] profileIds) {
            this.ApplyNursingPrescriptionGroupTemplateToUserProfileAsync(templateDTO, profileIds, null);
        }
        
        /// <summary>
        /// The bool outcome arrives inside the completion args instead of as a return value.
        /// </summary>
        public void ApplyNursingPrescriptionGroupTemplateToUserProfileAsync(NursingGroupTemplateDTO templateDTO, int[] profileIds, object userState) {
            if ((this.ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted == null)) {
                this.ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted);
            }
            this.InvokeAsync("ApplyNursingPrescriptionGroupTemplateToUserProfile", new object[] {
                        templateDTO,
                        profileIds}, this.ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted, userState);
        }
        
        private void OnApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted(object arg) {
            if ((this.ApplyNursingPrescriptionGroupTemplateToUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplyNursingPrescriptionGroupTemplateToUserProfileCompleted(this, new ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an untyped DataSet, unlike the typed DataSet operations above, so its tables and
        /// columns are whatever the server serialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDietas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDietas() {
            // The operation takes no parameters, so the argument array is empty.
            object[] results = this.Invoke("GetDietas", new object[0]);
            // The first response value is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDietasAsync() {
            this.GetDietasAsync(null);
        }
        
        /// <summary>
        /// The lazy callback setup is the same as for every other async operation here.
        /// </summary>
        public void GetDietasAsync(object userState) {
            if ((this.GetDietasOperationCompleted == null)) {
                this.GetDietasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDietasOperationCompleted);
            }
            this.InvokeAsync("GetDietas", new object[0], this.GetDietasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to GetDietasCompleted only when it has subscribers.
        /// </summary>
        private void OnGetDietasOperationCompleted(object arg) {
            if ((this.GetDietasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDietasCompleted(this, new GetDietasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for inserting a cardiovascular risk statistics record. The reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/InsertEstatRiscoCardiovascular", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertEstatRiscoCardiovascular(int OrigemRegisto, System.Guid PkUtente, System.Guid PkTipoPessoa, System.Guid PkUtilizador) {
            // Four arguments in the declared order: the int OrigemRegisto, then the Guids
            // PkUtente, PkTipoPessoa and PkUtilizador. The three Guids share one type, so the
            // compiler cannot catch a reordering.
            object[] results = this.Invoke("InsertEstatRiscoCardiovascular", new object[] {
                        OrigemRegisto,
                        PkUtente,
                        PkTipoPessoa,
                        PkUtilizador});
            // The bool result is unboxed from the first response value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values with a null user state.
        /// </summary>
        public void InsertEstatRiscoCardiovascularAsync(int OrigemRegisto, System.Guid PkUtente, System.Guid PkTipoPessoa, System.Guid PkUtilizador) {
            this.InsertEstatRiscoCardiovascularAsync(OrigemRegisto, PkUtente, PkTipoPessoa, PkUtilizador, null);
        }
        
        /// <summary>
        /// Packs the four values in the same order as the blocking method.
        /// </summary>
        public void InsertEstatRiscoCardiovascularAsync(int OrigemRegisto, System.Guid PkUtente, System.Guid PkTipoPessoa, System.Guid PkUtilizador, object userState) {
            if ((this.InsertEstatRiscoCardiovascularOperationCompleted == null)) {
                this.InsertEstatRiscoCardiovascularOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertEstatRiscoCardiovascularOperationCompleted);
            }
            this.InvokeAsync("InsertEstatRiscoCardiovascular", new object[] {
                        OrigemRegisto,
                        PkUtente,
                        PkTipoPessoa,
                        PkUtilizador}, this.InsertEstatRiscoCardiovascularOperationCompleted, userState);
        }
        
        private void OnInsertEstatRiscoCardiovascularOperationCompleted(object arg) {
            if ((this.InsertEstatRiscoCardiovascularCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertEstatRiscoCardiovascularCompleted(this, new InsertEstatRiscoCardiovascularCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for counting overdue plannings. The method returns one count and sets a second
        /// count through an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPlanificacoesAtrasadasUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPlanificacoesAtrasadasUtente(System.Guid pkUtente, out int previousDayCount) {
            // Only pkUtente is sent. The out parameter has no slot in the request and comes back
            // as an extra response value.
            object[] results = this.Invoke("GetPlanificacoesAtrasadasUtente", new object[] {
                        pkUtente});
            // Out values follow the return value in the results array, so previousDayCount is read
            // from index 1. If the response carried 5 then 2, the method returns 5 and sets
            // previousDayCount to 2.
            previousDayCount = ((int)(results[1]));
            // Index 0 is the main count returned to the caller.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetPlanificacoesAtrasadasUtenteAsync(System.Guid pkUtente) {
            this.GetPlanificacoesAtrasadasUtenteAsync(pkUtente, null);
        }
        
        /// <summary>
        /// The async form has no out parameter. Both counts stay in the Results array that is
        /// handed to GetPlanificacoesAtrasadasUtenteCompletedEventArgs.
        /// </summary>
        public void GetPlanificacoesAtrasadasUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.GetPlanificacoesAtrasadasUtenteOperationCompleted == null)) {
                this.GetPlanificacoesAtrasadasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanificacoesAtrasadasUtenteOperationCompleted);
            }
            this.InvokeAsync("GetPlanificacoesAtrasadasUtente", new object[] {
                        pkUtente}, this.GetPlanificacoesAtrasadasUtenteOperationCompleted, userState);
        }
        
        private void OnGetPlanificacoesAtrasadasUtenteOperationCompleted(object arg) {
            if ((this.GetPlanificacoesAtrasadasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanificacoesAtrasadasUtenteCompleted(this, new GetPlanificacoesAtrasadasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dataFinalReserva is nullable and marked IsNullable, so a null end date is sent as an
        /// element flagged xsi:nil instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CamaTemReserva", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CamaTemReserva(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinalReserva) {
            // Six arguments in the declared order: four Guid keys, then the start date, then the
            // optional end date.
            object[] results = this.Invoke("CamaTemReserva", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva});
            // The bool answer from the server is unboxed from the first response value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six values with a null user state.
        /// </summary>
        public void CamaTemReservaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva) {
            this.CamaTemReservaAsync(PkUnidadeOrg, PkArea, PkSala, PkCama, dataInicioReserva, dataFinalReserva, null);
        }
        
        /// <summary>
        /// This overload carries no XmlElement attribute. InvokeAsync finds the operation by name,
        /// so the nil handling declared on the blocking method still governs how a null end date is
        /// sent.
        /// </summary>
        public void CamaTemReservaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva, object userState) {
            if ((this.CamaTemReservaOperationCompleted == null)) {
                this.CamaTemReservaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCamaTemReservaOperationCompleted);
            }
            // Same six-slot order as the blocking call.
            this.InvokeAsync("CamaTemReserva", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva}, this.CamaTemReservaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CamaTemReservaCompleted with the raw results, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnCamaTemReservaOperationCompleted(object arg) {
            if ((this.CamaTemReservaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CamaTemReservaCompleted(this, new CamaTemReservaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action for performing an internal prescription intervention. It takes one request object
        /// and returns one result object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageInternalPrescriptionInterventio" +
            "nPerformOperation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExternalInternalPrescriptionInterventionResult ManageInternalPrescriptionInterventionPerformOperation(ExternalPerformInternalPrescriptionIntervention epni) {
            // epni is sent as the only argument.
            object[] results = this.Invoke("ManageInternalPrescriptionInterventionPerformOperation", new object[] {
                        epni});
            // The first response value is cast to ExternalInternalPrescriptionInterventionResult.
            return ((ExternalInternalPrescriptionInterventionResult)(results[0]));
        }
    }
}
