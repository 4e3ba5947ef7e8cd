#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Threading;
    using GarvaTec.Network.Wse.Client;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// One cached completion delegate per asynchronous operation. Each is created on the first
        /// Async call for that operation and reused on every later call, so repeated calls do not
        /// allocate a new delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback GetPatientOdontogramOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientInitialOdontogramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientOdontogramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientOdontogramObsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientOdontogramObsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientProcedureDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientProcedureConsumptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePatientOdontogramInitialStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPathologyOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPathologyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaBitRequisicaoDataPassadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSOAPContactOperationCompleted;
        
        /// <summary>
        /// This callback serves an operation declared in another part of this partial class. With
        /// no handler attached to UpdatePrescriberNotesCompleted, the result and any error of the
        /// call are dropped without notice.
        /// </summary>
        private void OnUpdatePrescriberNotesOperationCompleted(object arg) {
            if ((this.UpdatePrescriberNotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePrescriberNotesCompleted(this, new UpdatePrescriberNotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientOdontogram", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]

        public PatientOdontogram GetPatientOdontogram(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, out bool firstTime) {
            // The name string must match this proxy method's name. The argument array must follow
            // the parameter order of the signature, because the wrapped request is built from this
            // method's parameters and attributes. Renaming the method without the string, or
            // reordering either list alone, sends a request that does not match what the service
            // expects.
            object[] results = this.Invoke("GetPatientOdontogram", new object[] {
                        pkPatient,
                        btgDetail});
            // Out values follow the return value in results in declaration order, so results[1]
            // holds firstTime and results[0] the odontogram. Adding, removing or reordering out
            // parameters in the signature shifts these indexes.
            firstTime = ((bool)(results[1]));
            return ((PatientOdontogram)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientOdontogramAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            // The overload without userState passes null. Callers that run several of these calls
            // at once cannot tell the completions apart in the event arguments.
            this.GetPatientOdontogramAsync(pkPatient, btgDetail, null);
        }
        
        /// <remarks/>
        public void GetPatientOdontogramAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, object userState) {
            // The null check creates the delegate only once. Every later GetPatientOdontogramAsync
            // call on this instance reuses it.
            if ((this.GetPatientOdontogramOperationCompleted == null)) {
                this.GetPatientOdontogramOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientOdontogramOperationCompleted);
            }
            // The call returns before the response arrives. The result, the firstTime flag, any
            // error and the cancel state all reach the caller only through
            // GetPatientOdontogramCompleted.
            this.InvokeAsync("GetPatientOdontogram", new object[] {
                        pkPatient,
                        btgDetail}, this.GetPatientOdontogramOperationCompleted, userState);
        }
        
        private void OnGetPatientOdontogramOperationCompleted(object arg) {
            // The typed event args wrap the raw Results array. The out value firstTime is read
            // from that array, not from a parameter, because the asynchronous form has no out
            // parameters.
            if ((this.GetPatientOdontogramCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientOdontogramCompleted(this, new GetPatientOdontogramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientInitialOdontograms", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_ORTOGRAMAS_UTENTES_INICIAL[] ManagePatientInitialOdontograms(CLI_ORTOGRAMAS_UTENTES_INICIAL[] changes) {
            // The changed rows go out as one array and the service answers with an array of the
            // same row type. Callers should take the returned rows as the current state rather
            // than the array they sent.
            object[] results = this.Invoke("ManagePatientInitialOdontograms", new object[] {
                        changes});
            return ((CLI_ORTOGRAMAS_UTENTES_INICIAL[])(results[0]));
        }
        
        /// <remarks/>
        public void ManagePatientInitialOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_INICIAL[] changes) {
            this.ManagePatientInitialOdontogramsAsync(changes, null);
        }
        
        /// <remarks/>
        public void ManagePatientInitialOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_INICIAL[] changes, object userState) {
            // Same lazy, once-per-instance delegate creation as the other operations. The
            // completion is reported through ManagePatientInitialOdontogramsCompleted.
            if ((this.ManagePatientInitialOdontogramsOperationCompleted == null)) {
                this.ManagePatientInitialOdontogramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientInitialOdontogramsOperationCompleted);
            }
            this.InvokeAsync("ManagePatientInitialOdontograms", new object[] {
                        changes}, this.ManagePatientInitialOdontogramsOperationCompleted, userState);
        }
        
        private void OnManagePatientInitialOdontogramsOperationCompleted(object arg) {
            if ((this.ManagePatientInitialOdontogramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientInitialOdontogramsCompleted(this, new ManagePatientInitialOdontogramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientOdontograms", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_ORTOGRAMAS_UTENTES_ACCOES[] ManagePatientOdontograms(CLI_ORTOGRAMAS_UTENTES_ACCOES[] changes) {
            // Sent as a single array in one request, so all action rows travel together. The
            // response replaces nothing locally; only the returned array reflects what the service
            // kept.
            object[] results = this.Invoke("ManagePatientOdontograms", new object[] {
                        changes});
            return ((CLI_ORTOGRAMAS_UTENTES_ACCOES[])(results[0]));
        }
        
        /// <remarks/>
        public void ManagePatientOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_ACCOES[] changes) {
            this.ManagePatientOdontogramsAsync(changes, null);
        }
        
        /// <remarks/>
        public void ManagePatientOdontogramsAsync(CLI_ORTOGRAMAS_UTENTES_ACCOES[] changes, object userState) {
            if ((this.ManagePatientOdontogramsOperationCompleted == null)) {
                this.ManagePatientOdontogramsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientOdontogramsOperationCompleted);
            }
            this.InvokeAsync("ManagePatientOdontograms", new object[] {
                        changes}, this.ManagePatientOdontogramsOperationCompleted, userState);
        }
        
        private void OnManagePatientOdontogramsOperationCompleted(object arg) {
            if ((this.ManagePatientOdontogramsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientOdontogramsCompleted(this, new ManagePatientOdontogramsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientOdontogramObs", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientOdontogram GetPatientOdontogramObs(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("GetPatientOdontogramObs", new object[] {
                        pkPatient,
                        btgDetail});
            return ((PatientOdontogram)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientOdontogramObsAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            this.GetPatientOdontogramObsAsync(pkPatient, btgDetail, null);
        }
        
        /// <remarks/>
        public void GetPatientOdontogramObsAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.GetPatientOdontogramObsOperationCompleted == null)) {
                this.GetPatientOdontogramObsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientOdontogramObsOperationCompleted);
            }
            this.InvokeAsync("GetPatientOdontogramObs", new object[] {
                        pkPatient,
                        btgDetail}, this.GetPatientOdontogramObsOperationCompleted, userState);
        }
        
        private void OnGetPatientOdontogramObsOperationCompleted(object arg) {
            if ((this.GetPatientOdontogramObsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientOdontogramObsCompleted(this, new GetPatientOdontogramObsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ManagePatientOdontogramObs", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ManagePatientOdontogramObs(CLI_ORTOGRAMAS_UTENTES changes) {
            object[] results = this.Invoke("ManagePatientOdontogramObs", new object[] {
                        changes});
            // The service reports the outcome of saving the observations only as this flag. The
            // caller must check it, since a false result does not throw here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ManagePatientOdontogramObsAsync(CLI_ORTOGRAMAS_UTENTES changes) {
            this.ManagePatientOdontogramObsAsync(changes, null);
        }
        
        /// <remarks/>
        public void ManagePatientOdontogramObsAsync(CLI_ORTOGRAMAS_UTENTES changes, object userState) {
            if ((this.ManagePatientOdontogramObsOperationCompleted == null)) {
                this.ManagePatientOdontogramObsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManagePatientOdontogramObsOperationCompleted);
            }
            this.InvokeAsync("ManagePatientOdontogramObs", new object[] {
                        changes}, this.ManagePatientOdontogramObsOperationCompleted, userState);
        }
        
        private void OnManagePatientOdontogramObsOperationCompleted(object arg) {
            if ((this.ManagePatientOdontogramObsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManagePatientOdontogramObsCompleted(this, new ManagePatientOdontogramObsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientProcedureDetail", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CLI_ACTOS_CLINICOS_UTENTES GetPatientProcedureDetail(System.Guid pkPatientProcedure, BreakTheGlassAccessDetail btgDetail) {
            // The procedure key and the break-the-glass detail are sent as given. The returned row
            // is whatever the service sends for that key.
            object[] results = this.Invoke("GetPatientProcedureDetail", new object[] {
                        pkPatientProcedure,
                        btgDetail});
            return ((CLI_ACTOS_CLINICOS_UTENTES)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientProcedureDetailAsync(System.Guid pkPatientProcedure, BreakTheGlassAccessDetail btgDetail) {
            this.GetPatientProcedureDetailAsync(pkPatientProcedure, btgDetail, null);
        }
        
        /// <remarks/>
        public void GetPatientProcedureDetailAsync(System.Guid pkPatientProcedure, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.GetPatientProcedureDetailOperationCompleted == null)) {
                this.GetPatientProcedureDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientProcedureDetailOperationCompleted);
            }
            this.InvokeAsync("GetPatientProcedureDetail", new object[] {
                        pkPatientProcedure,
                        btgDetail}, this.GetPatientProcedureDetailOperationCompleted, userState);
        }
        
        private void OnGetPatientProcedureDetailOperationCompleted(object arg) {
            if ((this.GetPatientProcedureDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientProcedureDetailCompleted(this, new GetPatientProcedureDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPatientProcedureConsumptions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSObterActosMedicos GetPatientProcedureConsumptions(System.Guid PkActoClinicoUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            // The SQL user name is passed through to the service as plain request data alongside
            // the access detail.
            object[] results = this.Invoke("GetPatientProcedureConsumptions", new object[] {
                        PkActoClinicoUtente,
                        sqlUsername,
                        accessPatientInfo});
            return ((DSObterActosMedicos)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientProcedureConsumptionsAsync(System.Guid PkActoClinicoUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo) {
            this.GetPatientProcedureConsumptionsAsync(PkActoClinicoUtente, sqlUsername, accessPatientInfo, null);
        }
        
        /// <remarks/>
        public void GetPatientProcedureConsumptionsAsync(System.Guid PkActoClinicoUtente, string sqlUsername, BreakTheGlassAccessDetail accessPatientInfo, object userState) {
            if ((this.GetPatientProcedureConsumptionsOperationCompleted == null)) {
                this.GetPatientProcedureConsumptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientProcedureConsumptionsOperationCompleted);
            }
            this.InvokeAsync("GetPatientProcedureConsumptions", new object[] {
                        PkActoClinicoUtente,
                        sqlUsername,
                        accessPatientInfo}, this.GetPatientProcedureConsumptionsOperationCompleted, userState);
        }
        
        private void OnGetPatientProcedureConsumptionsOperationCompleted(object arg) {
            if ((this.GetPatientProcedureConsumptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientProcedureConsumptionsCompleted(this, new GetPatientProcedureConsumptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/CreatePatientOdontogramInitialStatus", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientOdontogram CreatePatientOdontogramInitialStatus(System.Guid pkUtente, bool crianca) {
            // The crianca flag is sent as-is and the service builds the initial odontogram from
            // it. The proxy applies no default.
            object[] results = this.Invoke("CreatePatientOdontogramInitialStatus", new object[] {
                        pkUtente,
                        crianca});
            return ((PatientOdontogram)(results[0]));
        }
        
        /// <remarks/>
        public void CreatePatientOdontogramInitialStatusAsync(System.Guid pkUtente, bool crianca) {
            this.CreatePatientOdontogramInitialStatusAsync(pkUtente, crianca, null);
        }
        
        /// <remarks/>
        public void CreatePatientOdontogramInitialStatusAsync(System.Guid pkUtente, bool crianca, object userState) {
            if ((this.CreatePatientOdontogramInitialStatusOperationCompleted == null)) {
                this.CreatePatientOdontogramInitialStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePatientOdontogramInitialStatusOperationCompleted);
            }
            this.InvokeAsync("CreatePatientOdontogramInitialStatus", new object[] {
                        pkUtente,
                        crianca}, this.CreatePatientOdontogramInitialStatusOperationCompleted, userState);
        }
        
        private void OnCreatePatientOdontogramInitialStatusOperationCompleted(object arg) {
            if ((this.CreatePatientOdontogramInitialStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePatientOdontogramInitialStatusCompleted(this, new CreatePatientOdontogramInitialStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPathology", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatologiaService GetPathology(ProgramasSaudeEnum healthProgram) {
            object[] results = this.Invoke("GetPathology", new object[] {
                        healthProgram});
            return ((PatologiaService)(results[0]));
        }
        
        /// <remarks/>
        public void GetPathologyAsync(ProgramasSaudeEnum healthProgram) {
            this.GetPathologyAsync(healthProgram, null);
        }
        
        /// <remarks/>
        public void GetPathologyAsync(ProgramasSaudeEnum healthProgram, object userState) {
            if ((this.GetPathologyOperationCompleted == null)) {
                this.GetPathologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPathologyOperationCompleted);
            }
            this.InvokeAsync("GetPathology", new object[] {
                        healthProgram}, this.GetPathologyOperationCompleted, userState);
        }
        
        private void OnGetPathologyOperationCompleted(object arg) {
            if ((this.GetPathologyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPathologyCompleted(this, new GetPathologyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/InsertPathology", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertPathology(System.Guid pkClassification, System.Guid pkPatient, System.Guid pkPathology, string codePathology, System.DateTime dateBegin, string sqlUsername, string observations) {
            // This operation has no return value and no out values, so the response content is not
            // read. Only a failure raised by Invoke reaches the caller.
            this.Invoke("InsertPathology", new object[] {
                        pkClassification,
                        pkPatient,
                        pkPathology,
                        codePathology,
                        dateBegin,
                        sqlUsername,
                        observations});
        }
        
        /// <remarks/>
        public void InsertPathologyAsync(System.Guid pkClassification, System.Guid pkPatient, System.Guid pkPathology, string codePathology, System.DateTime dateBegin, string sqlUsername, string observations) {
            this.InsertPathologyAsync(pkClassification, pkPatient, pkPathology, codePathology, dateBegin, sqlUsername, observations, null);
        }
        
        /// <remarks/>
        public void InsertPathologyAsync(System.Guid pkClassification, System.Guid pkPatient, System.Guid pkPathology, string codePathology, System.DateTime dateBegin, string sqlUsername, string observations, object userState) {
            if ((this.InsertPathologyOperationCompleted == null)) {
                this.InsertPathologyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPathologyOperationCompleted);
            }
            this.InvokeAsync("InsertPathology", new object[] {
                        pkClassification,
                        pkPatient,
                        pkPathology,
                        codePathology,
                        dateBegin,
                        sqlUsername,
                        observations}, this.InsertPathologyOperationCompleted, userState);
        }
        
        private void OnInsertPathologyOperationCompleted(object arg) {
            if ((this.InsertPathologyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because there is no result to expose.
                // Handlers get only Error, Cancelled and UserState.
                this.InsertPathologyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetPkOrganizationPatientLocationsDuringAdmissions", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkOrganizationPatientLocationsDuringAdmissions(System.Guid pkInternment) {
            object[] results = this.Invoke("GetPkOrganizationPatientLocationsDuringAdmissions", new object[] {
                        pkInternment});
            // The result is unboxed straight to Guid, so the response element must deserialize to
            // a Guid value.
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkOrganizationPatientLocationsDuringAdmissionsAsync(System.Guid pkInternment) {
            this.GetPkOrganizationPatientLocationsDuringAdmissionsAsync(pkInternment, null);
        }
        
        /// <remarks/>
        public void GetPkOrganizationPatientLocationsDuringAdmissionsAsync(System.Guid pkInternment, object userState) {
            if ((this.GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted == null)) {
                this.GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted);
            }
            this.InvokeAsync("GetPkOrganizationPatientLocationsDuringAdmissions", new object[] {
                        pkInternment}, this.GetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted, userState);
        }
        
        private void OnGetPkOrganizationPatientLocationsDuringAdmissionsOperationCompleted(object arg) {
            if ((this.GetPkOrganizationPatientLocationsDuringAdmissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkOrganizationPatientLocationsDuringAdmissionsCompleted(this, new GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/VerificaBitRequisicaoDataPassada", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaBitRequisicaoDataPassada(object pkTipoRequisicao, System.Guid PkOrganizacao) {
            // pkTipoRequisicao is declared as object, so the serializer writes it with the runtime
            // type of the value passed. A runtime type the serializer does not know makes the
            // request fail while it is being serialized.
            object[] results = this.Invoke("VerificaBitRequisicaoDataPassada", new object[] {
                        pkTipoRequisicao,
                        PkOrganizacao});
            // The boolean answer comes back in results[0], the only entry, as this operation has
            // no out parameters.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaBitRequisicaoDataPassadaAsync(object pkTipoRequisicao, System.Guid PkOrganizacao) {
            this.VerificaBitRequisicaoDataPassadaAsync(pkTipoRequisicao, PkOrganizacao, null);
        }
        
        /// <remarks/>
        public void VerificaBitRequisicaoDataPassadaAsync(object pkTipoRequisicao, System.Guid PkOrganizacao, object userState) {
            if ((this.VerificaBitRequisicaoDataPassadaOperationCompleted == null)) {
                this.VerificaBitRequisicaoDataPassadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaBitRequisicaoDataPassadaOperationCompleted);
            }
            // The object argument is carried unchanged into the asynchronous request, so the same
            // serialization rule applies as in the synchronous call.
            this.InvokeAsync("VerificaBitRequisicaoDataPassada", new object[] {
                        pkTipoRequisicao,
                        PkOrganizacao}, this.VerificaBitRequisicaoDataPassadaOperationCompleted, userState);
        }
        
        private void OnVerificaBitRequisicaoDataPassadaOperationCompleted(object arg) {
            if ((this.VerificaBitRequisicaoDataPassadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaBitRequisicaoDataPassadaCompleted(this, new VerificaBitRequisicaoDataPassadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/EditarSOAP", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSContactoUtente EditarSOAP(System.DateTime data, System.Guid idUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, long npUtente, System.Guid idPessoa, System.Guid idUnidadeSaudeActual, System.Guid idOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid idInstalacao, BreakTheGlassAccessDetail accessPatientInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> PkPatologiaContacto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUnidadeOrganica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEspecialidade, out System.Guid pkContacto, out System.Guid pkInterviniente, out bool adicionado) {
            // Seventeen inputs go out in the order of the signature, including the three nullable
            // keys marked IsNullable. A null for those keys is written as an explicit nil element,
            // not left out. The argument order here must stay in step with the parameter list.
            object[] results = this.Invoke("EditarSOAP", new object[] {
                        data,
                        idUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        npUtente,
                        idPessoa,
                        idUnidadeSaudeActual,
                        idOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        idInstalacao,
                        accessPatientInfo,
                        PkPatologiaContacto,
                        pkUnidadeOrganica,
                        pkEspecialidade});
            // The response carries four values. results[0] is the returned data set, and
            // results[1] to results[3] are pkContacto, pkInterviniente and adicionado, in the
            // order the out parameters are declared.
            pkContacto = ((System.Guid)(results[1]));
            pkInterviniente = ((System.Guid)(results[2]));
            // adicionado is the service's answer to the adicionar request. It is read back
            // separately because the request flag alone does not say whether a contact was added.
            adicionado = ((bool)(results[3]));
            return ((DSContactoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void EditarSOAPAsync(System.DateTime data, System.Guid idUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, long npUtente, System.Guid idPessoa, System.Guid idUnidadeSaudeActual, System.Guid idOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid idInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkPatologiaContacto, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade) {
            // The asynchronous overloads carry no nil attributes of their own. The request is
            // still built from the synchronous EditarSOAP signature, so null keys go out the same
            // way.
            this.EditarSOAPAsync(data, idUtilizador, pkUtente, sqlUsername, adicionar, npUtente, idPessoa, idUnidadeSaudeActual, idOrganizacao, exameMT, contactoMesmoDia, actoEnfermagem, idInstalacao, accessPatientInfo, PkPatologiaContacto, pkUnidadeOrganica, pkEspecialidade, null);
        }
        
        /// <remarks/>
        public void EditarSOAPAsync(System.DateTime data, System.Guid idUtilizador, System.Guid pkUtente, string sqlUsername, bool adicionar, long npUtente, System.Guid idPessoa, System.Guid idUnidadeSaudeActual, System.Guid idOrganizacao, bool exameMT, bool contactoMesmoDia, bool actoEnfermagem, System.Guid idInstalacao, BreakTheGlassAccessDetail accessPatientInfo, System.Nullable<int> PkPatologiaContacto, System.Nullable<System.Guid> pkUnidadeOrganica, System.Nullable<System.Guid> pkEspecialidade, object userState) {
            if ((this.EditarSOAPOperationCompleted == null)) {
                this.EditarSOAPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditarSOAPOperationCompleted);
            }
            // The out values pkContacto, pkInterviniente and adicionado are not returned here.
            // They arrive only inside the EditarSOAPCompleted event arguments, taken from the same
            // four-entry results array.
            this.InvokeAsync("EditarSOAP", new object[] {
                        data,
                        idUtilizador,
                        pkUtente,
                        sqlUsername,
                        adicionar,
                        npUtente,
                        idPessoa,
                        idUnidadeSaudeActual,
                        idOrganizacao,
                        exameMT,
                        contactoMesmoDia,
                        actoEnfermagem,
                        idInstalacao,
                        accessPatientInfo,
                        PkPatologiaContacto,
                        pkUnidadeOrganica,
                        pkEspecialidade}, this.EditarSOAPOperationCompleted, userState);
        }
        
        private void OnEditarSOAPOperationCompleted(object arg) {
            // Without a handler on EditarSOAPCompleted, the contact keys and the added flag from
            // the response are lost.
            if ((this.EditarSOAPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditarSOAPCompleted(this, new EditarSOAPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetSOAPContact", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSOAPContactMethodObject GetSOAPContact(GetSOAPContactMethodObject obj, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> sessionLoggingParentEventId) {
            // sessionLoggingParentEventId is nullable and marked IsNullable. Passing null sends an
            // explicit nil element for it rather than leaving it out of the request.
            object[] results = this.Invoke("GetSOAPContact", new object[] {
                        obj,
                        sessionLoggingParentEventId});
            // The same request object type is returned, but as the object deserialized from the
            // response, not the instance that was passed in.
            return ((GetSOAPContactMethodObject)(results[0]));
        }
        
        /// <remarks/>
        public void GetSOAPContactAsync(GetSOAPContactMethodObject obj, System.Nullable<long> sessionLoggingParentEventId) {
            this.GetSOAPContactAsync(obj, sessionLoggingParentEventId, null);
        }
        
        /// <remarks/>
        public void GetSOAPContactAsync(GetSOAPContactMethodObject obj, System.Nullable<long> sessionLoggingParentEventId, object userState) {
            // Same once-per-instance delegate creation as the other operations. Completion is
            // reported only through GetSOAPContactCompleted.
            if ((this.GetSOAPContactOperationCompleted == null)) {
                this.GetSOAPContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSOAPContactOperationCompleted);
            }
            this.InvokeAsync("GetSOAPContact", new object[] {
                        obj,
                        sessionLoggingParentEventId}, this.GetSOAPContactOperationCompleted, userState);
        }
        
        private void OnGetSOAPContactOperationCompleted(object arg) {
            // The null check skips building the event args when nobody is listening. The response
            // is then discarded, including any error it carried.
            if ((this.GetSOAPContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSOAPContactCompleted(this, new GetSOAPContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
