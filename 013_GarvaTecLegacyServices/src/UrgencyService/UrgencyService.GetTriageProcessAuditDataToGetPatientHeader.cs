namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UrgencyServiceSoap", Namespace="http://www.garvatec.net/urgency/")]
    public partial class UrgencyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriageProcessAuditData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageProcessAuditDataResult GetTriageProcessAuditData(GetTriageProcessAuditDataRequest request) {
            object[] results = this.Invoke("GetTriageProcessAuditData", new object[] {
                        request});
            return ((GetTriageProcessAuditDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageProcessAuditDataAsync(GetTriageProcessAuditDataRequest request) {
            this.GetTriageProcessAuditDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageProcessAuditDataAsync(GetTriageProcessAuditDataRequest request, object userState) {
            if ((this.GetTriageProcessAuditDataOperationCompleted == null)) {
                this.GetTriageProcessAuditDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageProcessAuditDataOperationCompleted);
            }
            this.InvokeAsync("GetTriageProcessAuditData", new object[] {
                        request}, this.GetTriageProcessAuditDataOperationCompleted, userState);
        }
        
        private void OnGetTriageProcessAuditDataOperationCompleted(object arg) {
            if ((this.GetTriageProcessAuditDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageProcessAuditDataCompleted(this, new GetTriageProcessAuditDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/ConcludeAudit", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Audit ConcludeAudit(Audit auditToConclude) {
            object[] results = this.Invoke("ConcludeAudit", new object[] {
                        auditToConclude});
            return ((Audit)(results[0]));
        }
        
        /// <remarks/>
        public void ConcludeAuditAsync(Audit auditToConclude) {
            this.ConcludeAuditAsync(auditToConclude, null);
        }
        
        /// <remarks/>
        public void ConcludeAuditAsync(Audit auditToConclude, object userState) {
            if ((this.ConcludeAuditOperationCompleted == null)) {
                this.ConcludeAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConcludeAuditOperationCompleted);
            }
            this.InvokeAsync("ConcludeAudit", new object[] {
                        auditToConclude}, this.ConcludeAuditOperationCompleted, userState);
        }
        
        private void OnConcludeAuditOperationCompleted(object arg) {
            if ((this.ConcludeAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConcludeAuditCompleted(this, new ConcludeAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CreateTriageAuditor", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Auditor CreateTriageAuditor(Auditor newAuditor) {
            object[] results = this.Invoke("CreateTriageAuditor", new object[] {
                        newAuditor});
            return ((Auditor)(results[0]));
        }
        
        /// <remarks/>
        public void CreateTriageAuditorAsync(Auditor newAuditor) {
            this.CreateTriageAuditorAsync(newAuditor, null);
        }
        
        /// <remarks/>
        public void CreateTriageAuditorAsync(Auditor newAuditor, object userState) {
            if ((this.CreateTriageAuditorOperationCompleted == null)) {
                this.CreateTriageAuditorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTriageAuditorOperationCompleted);
            }
            this.InvokeAsync("CreateTriageAuditor", new object[] {
                        newAuditor}, this.CreateTriageAuditorOperationCompleted, userState);
        }
        
        private void OnCreateTriageAuditorOperationCompleted(object arg) {
            if ((this.CreateTriageAuditorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTriageAuditorCompleted(this, new CreateTriageAuditorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/UpdateTriageAuditor", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTriageAuditor(Auditor auditor) {
            this.Invoke("UpdateTriageAuditor", new object[] {
                        auditor});
        }
        
        /// <remarks/>
        public void UpdateTriageAuditorAsync(Auditor auditor) {
            this.UpdateTriageAuditorAsync(auditor, null);
        }
        
        /// <remarks/>
        public void UpdateTriageAuditorAsync(Auditor auditor, object userState) {
            if ((this.UpdateTriageAuditorOperationCompleted == null)) {
                this.UpdateTriageAuditorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTriageAuditorOperationCompleted);
            }
            this.InvokeAsync("UpdateTriageAuditor", new object[] {
                        auditor}, this.UpdateTriageAuditorOperationCompleted, userState);
        }
        
        private void OnUpdateTriageAuditorOperationCompleted(object arg) {
            if ((this.UpdateTriageAuditorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTriageAuditorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/DeleteTriageAuditor", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTriageAuditor(int pkTriageAuditor) {
            this.Invoke("DeleteTriageAuditor", new object[] {
                        pkTriageAuditor});
        }
        
        /// <remarks/>
        public void DeleteTriageAuditorAsync(int pkTriageAuditor) {
            this.DeleteTriageAuditorAsync(pkTriageAuditor, null);
        }
        
        /// <remarks/>
        public void DeleteTriageAuditorAsync(int pkTriageAuditor, object userState) {
            if ((this.DeleteTriageAuditorOperationCompleted == null)) {
                this.DeleteTriageAuditorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTriageAuditorOperationCompleted);
            }
            this.InvokeAsync("DeleteTriageAuditor", new object[] {
                        pkTriageAuditor}, this.DeleteTriageAuditorOperationCompleted, userState);
        }
        
        private void OnDeleteTriageAuditorOperationCompleted(object arg) {
            if ((this.DeleteTriageAuditorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTriageAuditorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriageAudits", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageAuditsResult GetTriageAudits(GetTriageAuditsRequest request) {
            object[] results = this.Invoke("GetTriageAudits", new object[] {
                        request});
            return ((GetTriageAuditsResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageAuditsAsync(GetTriageAuditsRequest request) {
            this.GetTriageAuditsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageAuditsAsync(GetTriageAuditsRequest request, object userState) {
            if ((this.GetTriageAuditsOperationCompleted == null)) {
                this.GetTriageAuditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageAuditsOperationCompleted);
            }
            this.InvokeAsync("GetTriageAudits", new object[] {
                        request}, this.GetTriageAuditsOperationCompleted, userState);
        }
        
        private void OnGetTriageAuditsOperationCompleted(object arg) {
            if ((this.GetTriageAuditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageAuditsCompleted(this, new GetTriageAuditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriageAuditData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageAuditDataResult GetTriageAuditData(GetTriageAuditDataRequest request) {
            object[] results = this.Invoke("GetTriageAuditData", new object[] {
                        request});
            return ((GetTriageAuditDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageAuditDataAsync(GetTriageAuditDataRequest request) {
            this.GetTriageAuditDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageAuditDataAsync(GetTriageAuditDataRequest request, object userState) {
            if ((this.GetTriageAuditDataOperationCompleted == null)) {
                this.GetTriageAuditDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageAuditDataOperationCompleted);
            }
            this.InvokeAsync("GetTriageAuditData", new object[] {
                        request}, this.GetTriageAuditDataOperationCompleted, userState);
        }
        
        private void OnGetTriageAuditDataOperationCompleted(object arg) {
            if ((this.GetTriageAuditDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageAuditDataCompleted(this, new GetTriageAuditDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CheckPreviousTriageProcessReloadPossibility", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CheckPreviousTriageProcessReloadPossibilityResult CheckPreviousTriageProcessReloadPossibility(CheckPreviousTriageProcessReloadPossibilityRequest request) {
            object[] results = this.Invoke("CheckPreviousTriageProcessReloadPossibility", new object[] {
                        request});
            return ((CheckPreviousTriageProcessReloadPossibilityResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPreviousTriageProcessReloadPossibilityAsync(CheckPreviousTriageProcessReloadPossibilityRequest request) {
            this.CheckPreviousTriageProcessReloadPossibilityAsync(request, null);
        }
        
        /// <remarks/>
        public void CheckPreviousTriageProcessReloadPossibilityAsync(CheckPreviousTriageProcessReloadPossibilityRequest request, object userState) {
            if ((this.CheckPreviousTriageProcessReloadPossibilityOperationCompleted == null)) {
                this.CheckPreviousTriageProcessReloadPossibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPreviousTriageProcessReloadPossibilityOperationCompleted);
            }
            this.InvokeAsync("CheckPreviousTriageProcessReloadPossibility", new object[] {
                        request}, this.CheckPreviousTriageProcessReloadPossibilityOperationCompleted, userState);
        }
        
        private void OnCheckPreviousTriageProcessReloadPossibilityOperationCompleted(object arg) {
            if ((this.CheckPreviousTriageProcessReloadPossibilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPreviousTriageProcessReloadPossibilityCompleted(this, new CheckPreviousTriageProcessReloadPossibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriageInitializationData", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageInitializationDataResult GetTriageInitializationData(GetTriageInitializationDataRequest request) {
            object[] results = this.Invoke("GetTriageInitializationData", new object[] {
                        request});
            return ((GetTriageInitializationDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageInitializationDataAsync(GetTriageInitializationDataRequest request) {
            this.GetTriageInitializationDataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageInitializationDataAsync(GetTriageInitializationDataRequest request, object userState) {
            if ((this.GetTriageInitializationDataOperationCompleted == null)) {
                this.GetTriageInitializationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageInitializationDataOperationCompleted);
            }
            this.InvokeAsync("GetTriageInitializationData", new object[] {
                        request}, this.GetTriageInitializationDataOperationCompleted, userState);
        }
        
        private void OnGetTriageInitializationDataOperationCompleted(object arg) {
            if ((this.GetTriageInitializationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageInitializationDataCompleted(this, new GetTriageInitializationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetUrgencyTriageDefinitions", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UrgencyTriageDefinitions GetUrgencyTriageDefinitions(UrgencyOperationContextInfo contextInformation) {
            object[] results = this.Invoke("GetUrgencyTriageDefinitions", new object[] {
                        contextInformation});
            return ((UrgencyTriageDefinitions)(results[0]));
        }
        
        /// <remarks/>
        public void GetUrgencyTriageDefinitionsAsync(UrgencyOperationContextInfo contextInformation) {
            this.GetUrgencyTriageDefinitionsAsync(contextInformation, null);
        }
        
        /// <remarks/>
        public void GetUrgencyTriageDefinitionsAsync(UrgencyOperationContextInfo contextInformation, object userState) {
            if ((this.GetUrgencyTriageDefinitionsOperationCompleted == null)) {
                this.GetUrgencyTriageDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrgencyTriageDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetUrgencyTriageDefinitions", new object[] {
                        contextInformation}, this.GetUrgencyTriageDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetUrgencyTriageDefinitionsOperationCompleted(object arg) {
            if ((this.GetUrgencyTriageDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrgencyTriageDefinitionsCompleted(this, new GetUrgencyTriageDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetTriageProcessResultActions", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTriageProcessResultActionResult[] GetTriageProcessResultActions(GetTriageProcessResultActionRequest request) {
            object[] results = this.Invoke("GetTriageProcessResultActions", new object[] {
                        request});
            return ((GetTriageProcessResultActionResult[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTriageProcessResultActionsAsync(GetTriageProcessResultActionRequest request) {
            this.GetTriageProcessResultActionsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetTriageProcessResultActionsAsync(GetTriageProcessResultActionRequest request, object userState) {
            if ((this.GetTriageProcessResultActionsOperationCompleted == null)) {
                this.GetTriageProcessResultActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTriageProcessResultActionsOperationCompleted);
            }
            this.InvokeAsync("GetTriageProcessResultActions", new object[] {
                        request}, this.GetTriageProcessResultActionsOperationCompleted, userState);
        }
        
        private void OnGetTriageProcessResultActionsOperationCompleted(object arg) {
            if ((this.GetTriageProcessResultActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTriageProcessResultActionsCompleted(this, new GetTriageProcessResultActionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPatientClinicalSummary", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeClinicalSummary[] GetPatientClinicalSummary(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEncounterGuid, TriageProtocol pkTriageProtocol) {
            object[] results = this.Invoke("GetPatientClinicalSummary", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriageProtocol});
            return ((EmergencyRoomEpisodeClinicalSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, TriageProtocol pkTriageProtocol) {
            this.GetPatientClinicalSummaryAsync(pkPatient, clinicalSummaryListOptions, pkEncounterGuid, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, TriageProtocol pkTriageProtocol, object userState) {
            if ((this.GetPatientClinicalSummaryOperationCompleted == null)) {
                this.GetPatientClinicalSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientClinicalSummaryOperationCompleted);
            }
            this.InvokeAsync("GetPatientClinicalSummary", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriageProtocol}, this.GetPatientClinicalSummaryOperationCompleted, userState);
        }
        
        private void OnGetPatientClinicalSummaryOperationCompleted(object arg) {
            if ((this.GetPatientClinicalSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientClinicalSummaryCompleted(this, new GetPatientClinicalSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPatientClinicalSummaryTriageAudit", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeClinicalSummary[] GetPatientClinicalSummaryTriageAudit(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEncounterGuid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkTriage, TriageProtocol pkTriageProtocol) {
            object[] results = this.Invoke("GetPatientClinicalSummaryTriageAudit", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriage,
                        pkTriageProtocol});
            return ((EmergencyRoomEpisodeClinicalSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryTriageAuditAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, System.Nullable<int> pkTriage, TriageProtocol pkTriageProtocol) {
            this.GetPatientClinicalSummaryTriageAuditAsync(pkPatient, clinicalSummaryListOptions, pkEncounterGuid, pkTriage, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetPatientClinicalSummaryTriageAuditAsync(System.Guid pkPatient, ClinicalSummaryListOptions clinicalSummaryListOptions, System.Nullable<System.Guid> pkEncounterGuid, System.Nullable<int> pkTriage, TriageProtocol pkTriageProtocol, object userState) {
            if ((this.GetPatientClinicalSummaryTriageAuditOperationCompleted == null)) {
                this.GetPatientClinicalSummaryTriageAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientClinicalSummaryTriageAuditOperationCompleted);
            }
            this.InvokeAsync("GetPatientClinicalSummaryTriageAudit", new object[] {
                        pkPatient,
                        clinicalSummaryListOptions,
                        pkEncounterGuid,
                        pkTriage,
                        pkTriageProtocol}, this.GetPatientClinicalSummaryTriageAuditOperationCompleted, userState);
        }
        
        private void OnGetPatientClinicalSummaryTriageAuditOperationCompleted(object arg) {
            if ((this.GetPatientClinicalSummaryTriageAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientClinicalSummaryTriageAuditCompleted(this, new GetPatientClinicalSummaryTriageAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetAccompanyingHistory", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmergencyRoomEpisodeContactPerson[] GetAccompanyingHistory(System.Guid pkPatient, int pkEmergencyRoomEpisode, int pkTriageProtocol) {
            object[] results = this.Invoke("GetAccompanyingHistory", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode,
                        pkTriageProtocol});
            return ((EmergencyRoomEpisodeContactPerson[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAccompanyingHistoryAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode, int pkTriageProtocol) {
            this.GetAccompanyingHistoryAsync(pkPatient, pkEmergencyRoomEpisode, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetAccompanyingHistoryAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode, int pkTriageProtocol, object userState) {
            if ((this.GetAccompanyingHistoryOperationCompleted == null)) {
                this.GetAccompanyingHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccompanyingHistoryOperationCompleted);
            }
            this.InvokeAsync("GetAccompanyingHistory", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode,
                        pkTriageProtocol}, this.GetAccompanyingHistoryOperationCompleted, userState);
        }
        
        private void OnGetAccompanyingHistoryOperationCompleted(object arg) {
            if ((this.GetAccompanyingHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccompanyingHistoryCompleted(this, new GetAccompanyingHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CheckPatientExistingTriage", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckPatientExistingTriage(System.Guid pkPatient, int pkTriageProtocol) {
            object[] results = this.Invoke("CheckPatientExistingTriage", new object[] {
                        pkPatient,
                        pkTriageProtocol});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPatientExistingTriageAsync(System.Guid pkPatient, int pkTriageProtocol) {
            this.CheckPatientExistingTriageAsync(pkPatient, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void CheckPatientExistingTriageAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            if ((this.CheckPatientExistingTriageOperationCompleted == null)) {
                this.CheckPatientExistingTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPatientExistingTriageOperationCompleted);
            }
            this.InvokeAsync("CheckPatientExistingTriage", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.CheckPatientExistingTriageOperationCompleted, userState);
        }
        
        private void OnCheckPatientExistingTriageOperationCompleted(object arg) {
            if ((this.CheckPatientExistingTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPatientExistingTriageCompleted(this, new CheckPatientExistingTriageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPatientCurrentPkEmergencyRoomEpisode", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GetPatientCurrentPkEmergencyRoomEpisode(System.Guid pkPatient, int pkTriageProtocol) {
            object[] results = this.Invoke("GetPatientCurrentPkEmergencyRoomEpisode", new object[] {
                        pkPatient,
                        pkTriageProtocol});
            return ((System.Nullable<int>)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientCurrentPkEmergencyRoomEpisodeAsync(System.Guid pkPatient, int pkTriageProtocol) {
            this.GetPatientCurrentPkEmergencyRoomEpisodeAsync(pkPatient, pkTriageProtocol, null);
        }
        
        /// <remarks/>
        public void GetPatientCurrentPkEmergencyRoomEpisodeAsync(System.Guid pkPatient, int pkTriageProtocol, object userState) {
            if ((this.GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted == null)) {
                this.GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted);
            }
            this.InvokeAsync("GetPatientCurrentPkEmergencyRoomEpisode", new object[] {
                        pkPatient,
                        pkTriageProtocol}, this.GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted, userState);
        }
        
        private void OnGetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted(object arg) {
            if ((this.GetPatientCurrentPkEmergencyRoomEpisodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientCurrentPkEmergencyRoomEpisodeCompleted(this, new GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetPatientHeader", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientHeaderResult GetPatientHeader(System.Guid pkPatient, int pkTriageProtocol, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkSelectedTriageProcess) {
            object[] results = this.Invoke("GetPatientHeader", new object[] {
                        pkPatient,
                        pkTriageProtocol,
                        pkSelectedTriageProcess});
            return ((PatientHeaderResult)(results[0]));
        }
    }
}
