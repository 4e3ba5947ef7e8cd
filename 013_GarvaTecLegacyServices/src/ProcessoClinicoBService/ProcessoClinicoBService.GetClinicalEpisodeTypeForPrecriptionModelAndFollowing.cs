/*
 * Exposes the operations of a remote SOAP service as typed C# methods on a client proxy that gets
 * its HTTP transport, XML serialization and async plumbing from SoapHttpClientProtocol. Each
 * operation has three parts: a blocking method that calls Invoke and casts the returned object
 * array, a pair of Async starters that pass the same arguments to InvokeAsync, and a private
 * handler that turns the raw InvokeCompletedEventArgs into a typed args object and raises the
 * operation's Completed event. Starters and handlers share one SendOrPostCallback field per
 * operation, which is created on first use and reused after that. Callers must subscribe to a
 * Completed event before starting the matching async call, because the handler drops the outcome
 * when no subscriber is attached.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an async GetNursingPrescriptionsGroupTemplates call finishes. InvokeAsync
        /// hands it the completion data typed as object, so the data must be cast before any field
        /// can be read.
        /// </summary>
        private void OnGetNursingPrescriptionsGroupTemplatesOperationCompleted(object arg) {
            // Subscribers are checked when the call completes, not when it starts. If the last
            // handler is removed while the call is pending, the result, the error and the
            // cancellation flag are all discarded without notice.
            if ((this.GetNursingPrescriptionsGroupTemplatesCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs to the callback it was given,
                // which is why this downcast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so one subscriber can tell several proxy instances
                // apart. UserState is the object given to the Async starter, which lets a caller
                // match overlapping calls to their completions.
                this.GetNursingPrescriptionsGroupTemplatesCompleted(this, new GetNursingPrescriptionsGroupTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAPAction sent with the request. Literal use with the Wrapped
        /// style sends the arguments as plain child elements of a wrapper element named after the
        /// operation in the request namespace. The reply is unwrapped from the response namespace
        /// in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetClinicalEpisodeTypeForPrecriptionModel", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicalEpisodeTypes[] GetClinicalEpisodeTypeForPrecriptionModel() {
            // The string passed to Invoke names the proxy method whose attributes and signature
            // define the serialization, so renaming that method without changing the string breaks
            // both paths. An operation with no parameters still needs an empty argument array.
            // Invoke blocks the calling thread until the response arrives and throws on a SOAP
            // fault or transport error.
            object[] results = this.Invoke("GetClinicalEpisodeTypeForPrecriptionModel", new object[0]);
            // Invoke returns the deserialized response parts in order, with the return value at
            // index 0. Casting a null entry to an array type gives null, so callers may need to
            // handle a null array as well as an empty one.
            return ((ClinicalEpisodeTypes[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState, so the completion
        /// carries no UserState to tell it apart from other calls.
        /// </summary>
        public void GetClinicalEpisodeTypeForPrecriptionModelAsync() {
            this.GetClinicalEpisodeTypeForPrecriptionModelAsync(null);
        }
        
        /// <summary>
        /// Returns once the request has been started. The outcome arrives later through the
        /// GetClinicalEpisodeTypeForPrecriptionModelCompleted event, and errors are reported there
        /// rather than thrown here.
        /// </summary>
        public void GetClinicalEpisodeTypeForPrecriptionModelAsync(object userState) {
            // The callback delegate is built on the first async call and kept in a field, so every
            // later call reuses that one delegate.
            if ((this.GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted == null)) {
                this.GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicalEpisodeTypeForPrecriptionModelOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context when the call starts and
            // posts the completion back through it, so in a UI application the handler runs on the
            // starting thread. The userState passed here is also the key that CancelAsync takes to
            // abort this pending call.
            this.InvokeAsync("GetClinicalEpisodeTypeForPrecriptionModel", new object[0], this.GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed args even when the call failed or was cancelled, leaving the Error and
        /// Cancelled values for the subscriber to inspect.
        /// </summary>
        private void OnGetClinicalEpisodeTypeForPrecriptionModelOperationCompleted(object arg) {
            if ((this.GetClinicalEpisodeTypeForPrecriptionModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through as a whole, so the episode-type array stays at index 0
                // of that array inside the typed args.
                this.GetClinicalEpisodeTypeForPrecriptionModelCompleted(this, new GetClinicalEpisodeTypeForPrecriptionModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same SOAP binding as the other operations; only the action URI and the wrapped
        /// element name differ, and both must match the service contract exactly for the server to
        /// dispatch the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetOrganizationNursingPrescriptionGroups", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] GetOrganizationNursingPrescriptionGroups(int organizationId) {
            // The int is boxed into the argument array. Its position in the array decides which
            // wrapper child element it becomes, so reordering entries would send values under the
            // wrong names.
            object[] results = this.Invoke("GetOrganizationNursingPrescriptionGroups", new object[] {
                        organizationId});
            // The operation has no out parameters, so the response array holds only the return
            // value at index 0.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        public void GetOrganizationNursingPrescriptionGroupsAsync(int organizationId) {
            this.GetOrganizationNursingPrescriptionGroupsAsync(organizationId, null);
        }
        
        public void GetOrganizationNursingPrescriptionGroupsAsync(int organizationId, object userState) {
            if ((this.GetOrganizationNursingPrescriptionGroupsOperationCompleted == null)) {
                this.GetOrganizationNursingPrescriptionGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationNursingPrescriptionGroupsOperationCompleted);
            }
            // A new argument array is built on each call, and the int is copied into it. Changing
            // the caller's organizationId variable after this returns does not affect the request
            // in flight.
            this.InvokeAsync("GetOrganizationNursingPrescriptionGroups", new object[] {
                        organizationId}, this.GetOrganizationNursingPrescriptionGroupsOperationCompleted, userState);
        }
        
        private void OnGetOrganizationNursingPrescriptionGroupsOperationCompleted(object arg) {
            // With no subscriber attached, the returned NursingGroupTemplateDTO[] is never seen by
            // any code.
            if ((this.GetOrganizationNursingPrescriptionGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrganizationNursingPrescriptionGroupsCompleted(this, new GetOrganizationNursingPrescriptionGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI literal is split across two lines and joined at compile time. The joined
        /// string, not either half, is what the server matches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDSModeloPrescricoesEnfermagemUtente" +
            "sByPksGroupTemplates", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplates(int[] pks) {
            // The whole pks array travels as one argument, serialized as a single element that
            // holds its items. The service receives every key in one round trip instead of one
            // call per key.
            object[] results = this.Invoke("DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplates", new object[] {
                        pks});
            // Each call deserializes a new DSPrescricoesEnfermagemUtentes from the response, so
            // changes a caller makes to one result are not seen in another.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesAsync(int[] pks) {
            this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesAsync(pks, null);
        }
        
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesAsync(int[] pks, object userState) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted == null)) {
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted);
            }
            // Shares the operation name string with the blocking method above, so both paths send
            // the request shape declared on that method's signature.
            this.InvokeAsync("DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplates", new object[] {
                        pks}, this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted, userState);
        }
        
        private void OnDevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted(object arg) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion in the args type named after this operation;
                // subscribers read the dataset from that type and not from the
                // InvokeCompletedEventArgs.
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompleted(this, new DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/SaveGroupModelPrescriptionProfile", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingGroupTemplateDTO[] SaveGroupModelPrescriptionProfile(NursingGroupTemplateDTO[] nursingGroupTemplatesProfile) {
            // The DTO array is wrapped inside a new object[] on purpose. If
            // NursingGroupTemplateDTO is a reference type, array covariance would let the DTO
            // array itself pass as object[] and spread its items over the parameter list.
            object[] results = this.Invoke("SaveGroupModelPrescriptionProfile", new object[] {
                        nursingGroupTemplatesProfile});
            // The returned array is deserialized from the response and is separate from the array
            // that was sent, so the entries the caller passed in are not updated in place.
            return ((NursingGroupTemplateDTO[])(results[0]));
        }
        
        public void SaveGroupModelPrescriptionProfileAsync(NursingGroupTemplateDTO[] nursingGroupTemplatesProfile) {
            this.SaveGroupModelPrescriptionProfileAsync(nursingGroupTemplatesProfile, null);
        }
        
        public void SaveGroupModelPrescriptionProfileAsync(NursingGroupTemplateDTO[] nursingGroupTemplatesProfile, object userState) {
            if ((this.SaveGroupModelPrescriptionProfileOperationCompleted == null)) {
                this.SaveGroupModelPrescriptionProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveGroupModelPrescriptionProfileOperationCompleted);
            }
            // Sends the same single-element argument array as the blocking path, which keeps the
            // profile array as one parameter.
            this.InvokeAsync("SaveGroupModelPrescriptionProfile", new object[] {
                        nursingGroupTemplatesProfile}, this.SaveGroupModelPrescriptionProfileOperationCompleted, userState);
        }
        
        private void OnSaveGroupModelPrescriptionProfileOperationCompleted(object arg) {
            // Saves that complete while no one listens leave no trace in the caller, because the
            // outcome is dropped.
            if ((this.SaveGroupModelPrescriptionProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveGroupModelPrescriptionProfileCompleted(this, new SaveGroupModelPrescriptionProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same NursingPrescriptionByNursingPrescriptionTemplate input type also feeds
        /// DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms further down, so any
        /// change to its serialized shape affects both operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageNursingPrescriptionByNursingPres" +
            "criptionTemplate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescriptionTemplatePair[] ManageNursingPrescriptionByNursingPrescriptionTemplate(NursingPrescriptionByNursingPrescriptionTemplate template) {
            // The template object is serialized into the request at the time of the call; the
            // service works on that serialized copy and not on the caller's instance.
            object[] results = this.Invoke("ManageNursingPrescriptionByNursingPrescriptionTemplate", new object[] {
                        template});
            // Returns the PrescriptionTemplatePair[] found at index 0. A null entry there becomes
            // a null array, and that case differs from an empty result.
            return ((PrescriptionTemplatePair[])(results[0]));
        }
        
        public void ManageNursingPrescriptionByNursingPrescriptionTemplateAsync(NursingPrescriptionByNursingPrescriptionTemplate template) {
            this.ManageNursingPrescriptionByNursingPrescriptionTemplateAsync(template, null);
        }
        
        public void ManageNursingPrescriptionByNursingPrescriptionTemplateAsync(NursingPrescriptionByNursingPrescriptionTemplate template, object userState) {
            if ((this.ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted == null)) {
                this.ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted);
            }
            // Routes completion to the handler below through the cached callback field.
            this.InvokeAsync("ManageNursingPrescriptionByNursingPrescriptionTemplate", new object[] {
                        template}, this.ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted, userState);
        }
        
        private void OnManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted(object arg) {
            if ((this.ManageNursingPrescriptionByNursingPrescriptionTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Error and Cancelled unchanged, so a fault reply reaches subscribers as
                // data instead of an exception on this thread.
                this.ManageNursingPrescriptionByNursingPrescriptionTemplateCompleted(this, new ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate further down, which takes
        /// an int key, this operation sends the full template object. Both return
        /// DSPrescricoesEnfermagemUtentes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDSModeloPrescricoesEnfermagemUtente" +
            "sByPkTemplateForForms", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms(NursingPrescriptionByNursingPrescriptionTemplate template) {
            // The whole template is one wrapped argument; the service reads its fields from the
            // serialized element.
            object[] results = this.Invoke("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms", new object[] {
                        template});
            // The dataset comes back at index 0 like the other single-result operations.
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsAsync(NursingPrescriptionByNursingPrescriptionTemplate template) {
            this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsAsync(template, null);
        }
        
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsAsync(NursingPrescriptionByNursingPrescriptionTemplate template, object userState) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted == null)) {
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted);
            }
            // Passes the same operation name string as the blocking call, so the mapping declared
            // on the blocking method's signature is reused.
            this.InvokeAsync("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForForms", new object[] {
                        template}, this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted, userState);
        }
        
        private void OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted(object arg) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only raised when a subscriber exists at completion time.
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompleted(this, new DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI again spans two joined literals. Its ending differs from the ForForms
        /// variant above by only a suffix, so an edit to one literal must not be copied over to the
        /// other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/DevolveDSModeloPrescricoesEnfermagemUtente" +
            "sByPkTemplate", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPrescricoesEnfermagemUtentes DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate(int pkTemplate) {
            // pkTemplate is sent as a plain int. Nothing here checks its range, so zero or
            // negative values reach the service unchanged.
            object[] results = this.Invoke("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate", new object[] {
                        pkTemplate});
            return ((DSPrescricoesEnfermagemUtentes)(results[0]));
        }
        
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateAsync(int pkTemplate) {
            this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateAsync(pkTemplate, null);
        }
        
        public void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateAsync(int pkTemplate, object userState) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted == null)) {
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted);
            }
            // Sends the same single int as the blocking call.
            this.InvokeAsync("DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplate", new object[] {
                        pkTemplate}, this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted, userState);
        }
        
        private void OnDevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted(object arg) {
            if ((this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The dataset sits at index 0 of the Results array that is passed to the typed
                // args.
                this.DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompleted(this, new DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a dataset together with two int keys and returns NursingPrescriptionTemplate[]
        /// rather than the dataset type, so the caller gets its result as a different type than the
        /// one it sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/AtualizaModelosPrescricaoDeEnfermagem", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NursingPrescriptionTemplate[] AtualizaModelosPrescricaoDeEnfermagem(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            // The argument order ds, pkGroupTemplate, pkOrganizacao must match the service's
            // parameter order. For example, with pkGroupTemplate 5 and pkOrganizacao 2, swapping
            // the two ints still compiles but sends 2 as the group template and 5 as the
            // organization.
            object[] results = this.Invoke("AtualizaModelosPrescricaoDeEnfermagem", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao});
            // The template array is read from index 0; the two int arguments are input only and
            // are not echoed back.
            return ((NursingPrescriptionTemplate[])(results[0]));
        }
        
        public void AtualizaModelosPrescricaoDeEnfermagemAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao) {
            this.AtualizaModelosPrescricaoDeEnfermagemAsync(ds, pkGroupTemplate, pkOrganizacao, null);
        }
        
        public void AtualizaModelosPrescricaoDeEnfermagemAsync(DSPrescricoesEnfermagemUtentes ds, int pkGroupTemplate, int pkOrganizacao, object userState) {
            if ((this.AtualizaModelosPrescricaoDeEnfermagemOperationCompleted == null)) {
                this.AtualizaModelosPrescricaoDeEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaModelosPrescricaoDeEnfermagemOperationCompleted);
            }
            // Builds an identical array in the same order, so both paths send the same request for
            // the same inputs.
            this.InvokeAsync("AtualizaModelosPrescricaoDeEnfermagem", new object[] {
                        ds,
                        pkGroupTemplate,
                        pkOrganizacao}, this.AtualizaModelosPrescricaoDeEnfermagemOperationCompleted, userState);
        }
        
        private void OnAtualizaModelosPrescricaoDeEnfermagemOperationCompleted(object arg) {
            if ((this.AtualizaModelosPrescricaoDeEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the template array through the typed args, built from the same
                // Results array.
                this.AtualizaModelosPrescricaoDeEnfermagemCompleted(this, new AtualizaModelosPrescricaoDeEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ApplyNursingPrescriptionGroupTemplateTo" +
            "UserProfile", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApplyNursingPrescriptionGroupTemplateToUserProfile(NursingGroupTemplateDTO templateDTO, int[] profileIds) {
            // templateDTO and profileIds are distinct types, so a swap would not compile; their
            // order still sets the element order on the wire.
            object[] results = this.Invoke("ApplyNursingPrescriptionGroupTemplateToUserProfile", new object[] {
                        templateDTO,
                        profileIds});
            // The bool is unboxed from results[0] with a direct cast, which requires the
            // deserialized value to be a boolean.
            return ((bool)(results[0]));
        }
        
        public void ApplyNursingPrescriptionGroupTemplateToUserProfileAsync(NursingGroupTemplateDTO templateDTO, int[] profileIds) {
            this.ApplyNursingPrescriptionGroupTemplateToUserProfileAsync(templateDTO, profileIds, null);
        }
        
        public void ApplyNursingPrescriptionGroupTemplateToUserProfileAsync(NursingGroupTemplateDTO templateDTO, int[] profileIds, object userState) {
            if ((this.ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted == null)) {
                this.ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted);
            }
            // The profileIds array is wrapped as a single argument, as in the blocking call.
            this.InvokeAsync("ApplyNursingPrescriptionGroupTemplateToUserProfile", new object[] {
                        templateDTO,
                        profileIds}, this.ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted, userState);
        }
        
        private void OnApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted(object arg) {
            if ((this.ApplyNursingPrescriptionGroupTemplateToUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result is delivered to subscribers inside Results rather than returned.
                this.ApplyNursingPrescriptionGroupTemplateToUserProfileCompleted(this, new ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDietas", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDietas() {
            // Takes no parameters, so an empty argument array is sent.
            object[] results = this.Invoke("GetDietas", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDietasAsync() {
            this.GetDietasAsync(null);
        }
        
        public void GetDietasAsync(object userState) {
            if ((this.GetDietasOperationCompleted == null)) {
                this.GetDietasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDietasOperationCompleted);
            }
            // With a null userState from the one-argument overload, overlapping GetDietas calls
            // cannot be told apart in their completions.
            this.InvokeAsync("GetDietas", new object[0], this.GetDietasOperationCompleted, userState);
        }
        
        private void OnGetDietasOperationCompleted(object arg) {
            if ((this.GetDietasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the DataSet on through Results without inspecting it.
                this.GetDietasCompleted(this, new GetDietasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/InsertEstatRiscoCardiovascular", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertEstatRiscoCardiovascular(int OrigemRegisto, System.Guid PkUtente, System.Guid PkTipoPessoa, System.Guid PkUtilizador) {
            // PkUtente, PkTipoPessoa and PkUtilizador share the Guid type, so the compiler cannot
            // catch them being passed in the wrong order. Only their position in this array
            // decides which element each becomes.
            object[] results = this.Invoke("InsertEstatRiscoCardiovascular", new object[] {
                        OrigemRegisto,
                        PkUtente,
                        PkTipoPessoa,
                        PkUtilizador});
            // Like the other bool operations, the result is unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        public void InsertEstatRiscoCardiovascularAsync(int OrigemRegisto, System.Guid PkUtente, System.Guid PkTipoPessoa, System.Guid PkUtilizador) {
            this.InsertEstatRiscoCardiovascularAsync(OrigemRegisto, PkUtente, PkTipoPessoa, PkUtilizador, null);
        }
        
        public void InsertEstatRiscoCardiovascularAsync(int OrigemRegisto, System.Guid PkUtente, System.Guid PkTipoPessoa, System.Guid PkUtilizador, object userState) {
            if ((this.InsertEstatRiscoCardiovascularOperationCompleted == null)) {
                this.InsertEstatRiscoCardiovascularOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertEstatRiscoCardiovascularOperationCompleted);
            }
            // The four values are copied into a new array in signature order, matching the
            // blocking path.
            this.InvokeAsync("InsertEstatRiscoCardiovascular", new object[] {
                        OrigemRegisto,
                        PkUtente,
                        PkTipoPessoa,
                        PkUtilizador}, this.InsertEstatRiscoCardiovascularOperationCompleted, userState);
        }
        
        private void OnInsertEstatRiscoCardiovascularOperationCompleted(object arg) {
            if ((this.InsertEstatRiscoCardiovascularCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion args carry the bool in Results, together with any Error from the
                // call.
                this.InsertEstatRiscoCardiovascularCompleted(this, new InsertEstatRiscoCardiovascularCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The out parameter has no counterpart in the request. Only pkUtente is sent, and
        /// previousDayCount is filled from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPlanificacoesAtrasadasUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPlanificacoesAtrasadasUtente(System.Guid pkUtente, out int previousDayCount) {
            // The request array holds a single Guid, even though the method has two parameters.
            object[] results = this.Invoke("GetPlanificacoesAtrasadasUtente", new object[] {
                        pkUtente});
            // Invoke places out values after the return value, so index 1 holds previousDayCount
            // and index 0 holds the return. It is assigned before the return because an out
            // parameter must be set on every normal exit.
            previousDayCount = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetPlanificacoesAtrasadasUtenteAsync(System.Guid pkUtente) {
            this.GetPlanificacoesAtrasadasUtenteAsync(pkUtente, null);
        }
        
        public void GetPlanificacoesAtrasadasUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.GetPlanificacoesAtrasadasUtenteOperationCompleted == null)) {
                this.GetPlanificacoesAtrasadasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanificacoesAtrasadasUtenteOperationCompleted);
            }
            // The async path cannot use an out parameter, so both counts come back together in
            // invokeArgs.Results at the same indices, 0 and 1.
            this.InvokeAsync("GetPlanificacoesAtrasadasUtente", new object[] {
                        pkUtente}, this.GetPlanificacoesAtrasadasUtenteOperationCompleted, userState);
        }
        
        private void OnGetPlanificacoesAtrasadasUtenteOperationCompleted(object arg) {
            if ((this.GetPlanificacoesAtrasadasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, including the second count at index 1, is passed to the
                // typed args.
                this.GetPlanificacoesAtrasadasUtenteCompleted(this, new GetPlanificacoesAtrasadasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CamaTemReserva", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CamaTemReserva(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinalReserva) {
            // Six arguments are sent in signature order. The four Guid keys share one type, so
            // swapping PkArea and PkSala compiles yet sends each value under the other's element
            // name.
            object[] results = this.Invoke("CamaTemReserva", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async overloads have no IsNullable attribute of their own; their serialization
        /// follows the blocking CamaTemReserva signature, which InvokeAsync finds by the operation
        /// name.
        /// </summary>
        public void CamaTemReservaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva) {
            this.CamaTemReservaAsync(PkUnidadeOrg, PkArea, PkSala, PkCama, dataInicioReserva, dataFinalReserva, null);
        }
        
        public void CamaTemReservaAsync(System.Guid PkUnidadeOrg, System.Guid PkArea, System.Guid PkSala, System.Guid PkCama, System.DateTime dataInicioReserva, System.Nullable<System.DateTime> dataFinalReserva, object userState) {
            if ((this.CamaTemReservaOperationCompleted == null)) {
                this.CamaTemReservaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCamaTemReservaOperationCompleted);
            }
            // Passes dataFinalReserva through as a possibly null Nullable<DateTime>, in the same
            // position as in the blocking call.
            this.InvokeAsync("CamaTemReserva", new object[] {
                        PkUnidadeOrg,
                        PkArea,
                        PkSala,
                        PkCama,
                        dataInicioReserva,
                        dataFinalReserva}, this.CamaTemReservaOperationCompleted, userState);
        }
        
        private void OnCamaTemReservaOperationCompleted(object arg) {
            if ((this.CamaTemReservaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The availability bool is delivered in Results at index 0.
                this.CamaTemReservaCompleted(this, new CamaTemReservaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManageInternalPrescriptionInterventionP" +
            "erformOperation", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExternalInternalPrescriptionInterventionResult ManageInternalPrescriptionInterventionPerformOperation(ExternalPerformInternalPrescriptionIntervention epni) {
            // epni is the only argument and is serialized whole into the wrapped request element.
            object[] results = this.Invoke("ManageInternalPrescriptionInterventionPerformOperation", new object[] {
                        epni});
            // Returns the single ExternalInternalPrescriptionInterventionResult found at index 0.
            return ((ExternalInternalPrescriptionInterventionResult)(results[0]));
        }
        
        public void ManageInternalPrescriptionInterventionPerformOperationAsync(ExternalPerformInternalPrescriptionIntervention epni) {
            // Starts the call with a null userState.
            this.ManageInternalPrescriptionInterventionPerformOperationAsync(epni, null);
        }
        
        public void ManageInternalPrescriptionInterventionPerformOperationAsync(ExternalPerformInternalPrescriptionIntervention epni, object userState) {
            // The callback field name repeats "Operation" because the operation name already ends
            // in that word and "OperationCompleted" is appended to it.
            if ((this.ManageInternalPrescriptionInterventionPerformOperationOperationCompleted == null)) {
                this.ManageInternalPrescriptionInterventionPerformOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageInternalPrescriptionInterventionPerformOperationOperationCompleted);
            }
            // Completion is routed through the cached callback field created just above on the
            // first call, with userState returned unchanged to the subscriber.
            this.InvokeAsync("ManageInternalPrescriptionInterventionPerformOperation", new object[] {
                        epni}, this.ManageInternalPrescriptionInterventionPerformOperationOperationCompleted, userState);
        }
    }
}
