namespace GarvaTec.LegacyServices.UrgencyService
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class UrgencyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetObservationRoomsByPerson", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomBaseInfo[] GetObservationRoomsByPerson(System.Guid pkPerson, System.Guid pkCurrentOrganicUnit) {
            object[] results = this.Invoke("GetObservationRoomsByPerson", new object[] {
                        pkPerson,
                        pkCurrentOrganicUnit});
            return ((ObservationRoomBaseInfo[])(results[0]));
        }
        
        public void GetObservationRoomsByPersonAsync(System.Guid pkPerson, System.Guid pkCurrentOrganicUnit) {
            this.GetObservationRoomsByPersonAsync(pkPerson, pkCurrentOrganicUnit, null);
        }
        
        public void GetObservationRoomsByPersonAsync(System.Guid pkPerson, System.Guid pkCurrentOrganicUnit, object userState) {
            if ((this.GetObservationRoomsByPersonOperationCompleted == null)) {
                this.GetObservationRoomsByPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomsByPersonOperationCompleted);
            }
            this.InvokeAsync("GetObservationRoomsByPerson", new object[] {
                        pkPerson,
                        pkCurrentOrganicUnit}, this.GetObservationRoomsByPersonOperationCompleted, userState);
        }
        
        private void OnGetObservationRoomsByPersonOperationCompleted(object arg) {
            if ((this.GetObservationRoomsByPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomsByPersonCompleted(this, new GetObservationRoomsByPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetObservationRoomPatients", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomPatient[] GetObservationRoomPatients(int pkobservationRoom) {
            object[] results = this.Invoke("GetObservationRoomPatients", new object[] {
                        pkobservationRoom});
            return ((ObservationRoomPatient[])(results[0]));
        }
        
        public void GetObservationRoomPatientsAsync(int pkobservationRoom) {
            this.GetObservationRoomPatientsAsync(pkobservationRoom, null);
        }
        
        public void GetObservationRoomPatientsAsync(int pkobservationRoom, object userState) {
            if ((this.GetObservationRoomPatientsOperationCompleted == null)) {
                this.GetObservationRoomPatientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomPatientsOperationCompleted);
            }
            this.InvokeAsync("GetObservationRoomPatients", new object[] {
                        pkobservationRoom}, this.GetObservationRoomPatientsOperationCompleted, userState);
        }
        
        private void OnGetObservationRoomPatientsOperationCompleted(object arg) {
            if ((this.GetObservationRoomPatientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomPatientsCompleted(this, new GetObservationRoomPatientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/RemovePatientFromObservationRoom", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePatientFromObservationRoom(int pkPatient, int pkObservationRoom) {
            this.Invoke("RemovePatientFromObservationRoom", new object[] {
                        pkPatient,
                        pkObservationRoom});
        }
        
        public void RemovePatientFromObservationRoomAsync(int pkPatient, int pkObservationRoom) {
            this.RemovePatientFromObservationRoomAsync(pkPatient, pkObservationRoom, null);
        }
        
        public void RemovePatientFromObservationRoomAsync(int pkPatient, int pkObservationRoom, object userState) {
            if ((this.RemovePatientFromObservationRoomOperationCompleted == null)) {
                this.RemovePatientFromObservationRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePatientFromObservationRoomOperationCompleted);
            }
            this.InvokeAsync("RemovePatientFromObservationRoom", new object[] {
                        pkPatient,
                        pkObservationRoom}, this.RemovePatientFromObservationRoomOperationCompleted, userState);
        }
        
        private void OnRemovePatientFromObservationRoomOperationCompleted(object arg) {
            if ((this.RemovePatientFromObservationRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePatientFromObservationRoomCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/TransferPatientToObservtaionRoom", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomTransferResult TransferPatientToObservtaionRoom(int pkEmergencyEpisode, int pkPatient, int pkTargetObservationRoom, int pkTargetBed) {
            object[] results = this.Invoke("TransferPatientToObservtaionRoom", new object[] {
                        pkEmergencyEpisode,
                        pkPatient,
                        pkTargetObservationRoom,
                        pkTargetBed});
            return ((ObservationRoomTransferResult)(results[0]));
        }
        
        public void TransferPatientToObservtaionRoomAsync(int pkEmergencyEpisode, int pkPatient, int pkTargetObservationRoom, int pkTargetBed) {
            this.TransferPatientToObservtaionRoomAsync(pkEmergencyEpisode, pkPatient, pkTargetObservationRoom, pkTargetBed, null);
        }
        
        public void TransferPatientToObservtaionRoomAsync(int pkEmergencyEpisode, int pkPatient, int pkTargetObservationRoom, int pkTargetBed, object userState) {
            if ((this.TransferPatientToObservtaionRoomOperationCompleted == null)) {
                this.TransferPatientToObservtaionRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferPatientToObservtaionRoomOperationCompleted);
            }
            this.InvokeAsync("TransferPatientToObservtaionRoom", new object[] {
                        pkEmergencyEpisode,
                        pkPatient,
                        pkTargetObservationRoom,
                        pkTargetBed}, this.TransferPatientToObservtaionRoomOperationCompleted, userState);
        }
        
        private void OnTransferPatientToObservtaionRoomOperationCompleted(object arg) {
            if ((this.TransferPatientToObservtaionRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransferPatientToObservtaionRoomCompleted(this, new TransferPatientToObservtaionRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetObservationRoomOccupation", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomOccupationInfo[] GetObservationRoomOccupation(int pkObservationRoom) {
            object[] results = this.Invoke("GetObservationRoomOccupation", new object[] {
                        pkObservationRoom});
            return ((ObservationRoomOccupationInfo[])(results[0]));
        }
        
        public void GetObservationRoomOccupationAsync(int pkObservationRoom) {
            this.GetObservationRoomOccupationAsync(pkObservationRoom, null);
        }
        
        public void GetObservationRoomOccupationAsync(int pkObservationRoom, object userState) {
            if ((this.GetObservationRoomOccupationOperationCompleted == null)) {
                this.GetObservationRoomOccupationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomOccupationOperationCompleted);
            }
            this.InvokeAsync("GetObservationRoomOccupation", new object[] {
                        pkObservationRoom}, this.GetObservationRoomOccupationOperationCompleted, userState);
        }
        
        private void OnGetObservationRoomOccupationOperationCompleted(object arg) {
            if ((this.GetObservationRoomOccupationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomOccupationCompleted(this, new GetObservationRoomOccupationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetObservationRoomPatientStayByInt", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomPatientOccupationInfo GetObservationRoomPatientStayByInt(int pkPatient) {
            object[] results = this.Invoke("GetObservationRoomPatientStayByInt", new object[] {
                        pkPatient});
            return ((ObservationRoomPatientOccupationInfo)(results[0]));
        }
        
        public void GetObservationRoomPatientStayByIntAsync(int pkPatient) {
            this.GetObservationRoomPatientStayByIntAsync(pkPatient, null);
        }
        
        public void GetObservationRoomPatientStayByIntAsync(int pkPatient, object userState) {
            if ((this.GetObservationRoomPatientStayByIntOperationCompleted == null)) {
                this.GetObservationRoomPatientStayByIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomPatientStayByIntOperationCompleted);
            }
            this.InvokeAsync("GetObservationRoomPatientStayByInt", new object[] {
                        pkPatient}, this.GetObservationRoomPatientStayByIntOperationCompleted, userState);
        }
        
        private void OnGetObservationRoomPatientStayByIntOperationCompleted(object arg) {
            if ((this.GetObservationRoomPatientStayByIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomPatientStayByIntCompleted(this, new GetObservationRoomPatientStayByIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetObservationRoomPatientStayByGuid", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomPatientOccupationInfo GetObservationRoomPatientStayByGuid(System.Guid pkPatient) {
            object[] results = this.Invoke("GetObservationRoomPatientStayByGuid", new object[] {
                        pkPatient});
            return ((ObservationRoomPatientOccupationInfo)(results[0]));
        }
        
        public void GetObservationRoomPatientStayByGuidAsync(System.Guid pkPatient) {
            this.GetObservationRoomPatientStayByGuidAsync(pkPatient, null);
        }
        
        public void GetObservationRoomPatientStayByGuidAsync(System.Guid pkPatient, object userState) {
            if ((this.GetObservationRoomPatientStayByGuidOperationCompleted == null)) {
                this.GetObservationRoomPatientStayByGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObservationRoomPatientStayByGuidOperationCompleted);
            }
            this.InvokeAsync("GetObservationRoomPatientStayByGuid", new object[] {
                        pkPatient}, this.GetObservationRoomPatientStayByGuidOperationCompleted, userState);
        }
        
        private void OnGetObservationRoomPatientStayByGuidOperationCompleted(object arg) {
            if ((this.GetObservationRoomPatientStayByGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObservationRoomPatientStayByGuidCompleted(this, new GetObservationRoomPatientStayByGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetWaitingRoomOfObservationPatient", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObservationRoomPatientWaitingRoomInfo GetWaitingRoomOfObservationPatient(System.Guid pkPatient, int pkEmergencyRoomEpisode) {
            object[] results = this.Invoke("GetWaitingRoomOfObservationPatient", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode});
            return ((ObservationRoomPatientWaitingRoomInfo)(results[0]));
        }
        
        public void GetWaitingRoomOfObservationPatientAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode) {
            this.GetWaitingRoomOfObservationPatientAsync(pkPatient, pkEmergencyRoomEpisode, null);
        }
        
        public void GetWaitingRoomOfObservationPatientAsync(System.Guid pkPatient, int pkEmergencyRoomEpisode, object userState) {
            if ((this.GetWaitingRoomOfObservationPatientOperationCompleted == null)) {
                this.GetWaitingRoomOfObservationPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWaitingRoomOfObservationPatientOperationCompleted);
            }
            this.InvokeAsync("GetWaitingRoomOfObservationPatient", new object[] {
                        pkPatient,
                        pkEmergencyRoomEpisode}, this.GetWaitingRoomOfObservationPatientOperationCompleted, userState);
        }
        
        private void OnGetWaitingRoomOfObservationPatientOperationCompleted(object arg) {
            if ((this.GetWaitingRoomOfObservationPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWaitingRoomOfObservationPatientCompleted(this, new GetWaitingRoomOfObservationPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetNextWaitingRoomInTriage", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> GetNextWaitingRoomInTriage(int pkEmergencyRoomEpisode) {
            object[] results = this.Invoke("GetNextWaitingRoomInTriage", new object[] {
                        pkEmergencyRoomEpisode});
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        public void GetNextWaitingRoomInTriageAsync(int pkEmergencyRoomEpisode) {
            this.GetNextWaitingRoomInTriageAsync(pkEmergencyRoomEpisode, null);
        }
        
        public void GetNextWaitingRoomInTriageAsync(int pkEmergencyRoomEpisode, object userState) {
            if ((this.GetNextWaitingRoomInTriageOperationCompleted == null)) {
                this.GetNextWaitingRoomInTriageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextWaitingRoomInTriageOperationCompleted);
            }
            this.InvokeAsync("GetNextWaitingRoomInTriage", new object[] {
                        pkEmergencyRoomEpisode}, this.GetNextWaitingRoomInTriageOperationCompleted, userState);
        }
        
        private void OnGetNextWaitingRoomInTriageOperationCompleted(object arg) {
            if ((this.GetNextWaitingRoomInTriageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextWaitingRoomInTriageCompleted(this, new GetNextWaitingRoomInTriageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetVisiblePhysicians", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVisiblePhysicians(bool onlyUrgencyPhysicians, System.Guid pkRequestingPhysician, System.Guid pkOrganization) {
            object[] results = this.Invoke("GetVisiblePhysicians", new object[] {
                        onlyUrgencyPhysicians,
                        pkRequestingPhysician,
                        pkOrganization});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetVisiblePhysiciansAsync(bool onlyUrgencyPhysicians, System.Guid pkRequestingPhysician, System.Guid pkOrganization) {
            this.GetVisiblePhysiciansAsync(onlyUrgencyPhysicians, pkRequestingPhysician, pkOrganization, null);
        }
        
        public void GetVisiblePhysiciansAsync(bool onlyUrgencyPhysicians, System.Guid pkRequestingPhysician, System.Guid pkOrganization, object userState) {
            if ((this.GetVisiblePhysiciansOperationCompleted == null)) {
                this.GetVisiblePhysiciansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVisiblePhysiciansOperationCompleted);
            }
            this.InvokeAsync("GetVisiblePhysicians", new object[] {
                        onlyUrgencyPhysicians,
                        pkRequestingPhysician,
                        pkOrganization}, this.GetVisiblePhysiciansOperationCompleted, userState);
        }
        
        private void OnGetVisiblePhysiciansOperationCompleted(object arg) {
            if ((this.GetVisiblePhysiciansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVisiblePhysiciansCompleted(this, new GetVisiblePhysiciansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/HasInpatient", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasInpatient(int pkCurrentEmergencyRoomEpisode) {
            object[] results = this.Invoke("HasInpatient", new object[] {
                        pkCurrentEmergencyRoomEpisode});
            return ((bool)(results[0]));
        }
        
        public void HasInpatientAsync(int pkCurrentEmergencyRoomEpisode) {
            this.HasInpatientAsync(pkCurrentEmergencyRoomEpisode, null);
        }
        
        public void HasInpatientAsync(int pkCurrentEmergencyRoomEpisode, object userState) {
            if ((this.HasInpatientOperationCompleted == null)) {
                this.HasInpatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasInpatientOperationCompleted);
            }
            this.InvokeAsync("HasInpatient", new object[] {
                        pkCurrentEmergencyRoomEpisode}, this.HasInpatientOperationCompleted, userState);
        }
        
        private void OnHasInpatientOperationCompleted(object arg) {
            if ((this.HasInpatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasInpatientCompleted(this, new HasInpatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/urgency/GetUrgencyTicketPrintData", RequestNamespace="http://www.garvatec.example/urgency/", ResponseNamespace="http://www.garvatec.example/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UrgencyTicketPrintResult GetUrgencyTicketPrintData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEmergencyRoomEpisode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPatient, int pkTriageProcess) {
            object[] results = this.Invoke("GetUrgencyTicketPrintData", new object[] {
                        pkEmergencyRoomEpisode,
                        pkPatient,
                        pkTriageProcess});
            return ((UrgencyTicketPrintResult)(results[0]));
        }
        
        public void GetUrgencyTicketPrintDataAsync(System.Nullable<int> pkEmergencyRoomEpisode, System.Nullable<System.Guid> pkPatient, int pkTriageProcess) {
            this.GetUrgencyTicketPrintDataAsync(pkEmergencyRoomEpisode, pkPatient, pkTriageProcess, null);
        }
        
        public void GetUrgencyTicketPrintDataAsync(System.Nullable<int> pkEmergencyRoomEpisode, System.Nullable<System.Guid> pkPatient, int pkTriageProcess, object userState) {
            if ((this.GetUrgencyTicketPrintDataOperationCompleted == null)) {
                this.GetUrgencyTicketPrintDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrgencyTicketPrintDataOperationCompleted);
            }
            this.InvokeAsync("GetUrgencyTicketPrintData", new object[] {
                        pkEmergencyRoomEpisode,
                        pkPatient,
                        pkTriageProcess}, this.GetUrgencyTicketPrintDataOperationCompleted, userState);
        }
        
        private void OnGetUrgencyTicketPrintDataOperationCompleted(object arg) {
            if ((this.GetUrgencyTicketPrintDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrgencyTicketPrintDataCompleted(this, new GetUrgencyTicketPrintDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public class AuditDetail {
        
        private int pkField;
        
        private int pkTriageProcessField;
        
        private int pkTriageAuditField;
        
        private System.DateTime triageProcessDateField;
        
        private string triatorLicenseNumberAndNameField;
        
        private System.Guid pkTriatorField;
        
        private int pkUserIdField;
        
        private string episodeNumberField;
        
        private string patientProcessNumberField;
        
        private string patientAgeField;
        
        private string triageFlowchartField;
        
        private string triageDiscriminatorField;
        
        private string triagePriorityField;
        
        private bool isCompletedField;
        
        private bool hasConformityField;
        
        private bool isCorrectFlowchartField;
        
        private string correctTriageFlowchartField;
        
        private bool isCorrectDiscriminatorField;
        
        private string correctTriageDiscriminatorField;
        
        private bool isCorrectPriorityLevelField;
        
        private string correctTriagePriorityLevelField;
        
        private bool isCorrectPainRulerField;
        
        private string correctPainRulerField;
        
        private bool isCorrectDocumentationField;
        
        private string correctDocumentationField;
        
        private string observationsField;
        
        private System.Nullable<int> pkCorrectTriagePriorityLevelField;
        
        private System.Nullable<int> pkCorrectTriageFlowchartField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public int PkTriageProcess {
            get {
                return this.pkTriageProcessField;
            }
            set {
                this.pkTriageProcessField = value;
            }
        }
        
        public int PkTriageAudit {
            get {
                return this.pkTriageAuditField;
            }
            set {
                this.pkTriageAuditField = value;
            }
        }
        
        public System.DateTime TriageProcessDate {
            get {
                return this.triageProcessDateField;
            }
            set {
                this.triageProcessDateField = value;
            }
        }
        
        public string TriatorLicenseNumberAndName {
            get {
                return this.triatorLicenseNumberAndNameField;
            }
            set {
                this.triatorLicenseNumberAndNameField = value;
            }
        }
        
        public System.Guid PkTriator {
            get {
                return this.pkTriatorField;
            }
            set {
                this.pkTriatorField = value;
            }
        }
        
        public int PkUserId {
            get {
                return this.pkUserIdField;
            }
            set {
                this.pkUserIdField = value;
            }
        }
        
        public string EpisodeNumber {
            get {
                return this.episodeNumberField;
            }
            set {
                this.episodeNumberField = value;
            }
        }
        
        public string PatientProcessNumber {
            get {
                return this.patientProcessNumberField;
            }
            set {
                this.patientProcessNumberField = value;
            }
        }
        
        public string PatientAge {
            get {
                return this.patientAgeField;
            }
            set {
                this.patientAgeField = value;
            }
        }
        
        public string TriageFlowchart {
            get {
                return this.triageFlowchartField;
            }
            set {
                this.triageFlowchartField = value;
            }
        }
        
        public string TriageDiscriminator {
            get {
                return this.triageDiscriminatorField;
            }
            set {
                this.triageDiscriminatorField = value;
            }
        }
        
        public string TriagePriority {
            get {
                return this.triagePriorityField;
            }
            set {
                this.triagePriorityField = value;
            }
        }
        
        public bool IsCompleted {
            get {
                return this.isCompletedField;
            }
            set {
                this.isCompletedField = value;
            }
        }
        
        public bool HasConformity {
            get {
                return this.hasConformityField;
            }
            set {
                this.hasConformityField = value;
            }
        }
        
        public bool IsCorrectFlowchart {
            get {
                return this.isCorrectFlowchartField;
            }
            set {
                this.isCorrectFlowchartField = value;
            }
        }
        
        public string CorrectTriageFlowchart {
            get {
                return this.correctTriageFlowchartField;
            }
            set {
                this.correctTriageFlowchartField = value;
            }
        }
        
        public bool IsCorrectDiscriminator {
            get {
                return this.isCorrectDiscriminatorField;
            }
            set {
                this.isCorrectDiscriminatorField = value;
            }
        }
        
        public string CorrectTriageDiscriminator {
            get {
                return this.correctTriageDiscriminatorField;
            }
            set {
                this.correctTriageDiscriminatorField = value;
            }
        }
        
        public bool IsCorrectPriorityLevel {
            get {
                return this.isCorrectPriorityLevelField;
            }
            set {
                this.isCorrectPriorityLevelField = value;
            }
        }
        
        public string CorrectTriagePriorityLevel {
            get {
                return this.correctTriagePriorityLevelField;
            }
            set {
                this.correctTriagePriorityLevelField = value;
            }
        }
        
        public bool IsCorrectPainRuler {
            get {
                return this.isCorrectPainRulerField;
            }
            set {
                this.isCorrectPainRulerField = value;
            }
        }
        
        public string CorrectPainRuler {
            get {
                return this.correctPainRulerField;
            }
            set {
                this.correctPainRulerField = value;
            }
        }
        
        public bool IsCorrectDocumentation {
            get {
                return this.isCorrectDocumentationField;
            }
            set {
                this.isCorrectDocumentationField = value;
            }
        }
        
        public string CorrectDocumentation {
            get {
                return this.correctDocumentationField;
            }
            set {
                this.correctDocumentationField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCorrectTriagePriorityLevel {
            get {
                return this.pkCorrectTriagePriorityLevelField;
            }
            set {
                this.pkCorrectTriagePriorityLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCorrectTriageFlowchart {
            get {
                return this.pkCorrectTriageFlowchartField;
            }
            set {
                this.pkCorrectTriageFlowchartField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/urgency/")]
    public class UrgencyTicketPrintResult {
        
        private System.Guid pkPatientField;
        
        private System.Nullable<System.DateTime> arrivalDateField;
        
        private System.Guid pkPersonField;
        
        private string nameField;
        
        private System.DateTime birthDateField;
        
        private int ageField;
        
        private string patientNumberField;
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        public string PatientNumber {
            get {
                return this.patientNumberField;
            }
            set {
                this.patientNumberField = value;
            }
        }
    }
}
