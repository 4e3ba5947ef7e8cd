#pragma warning disable 1591

namespace GarvaTec.LegacyServices.UrgencyService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UrgencyServiceSoap", Namespace="http://www.garvatec.net/urgency/")]
    public partial class UrgencyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SaveTriageAuditDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServicesForAuditingSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasTriagesByTimePeriodAndServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriageProcessAuditDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConcludeAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTriageAuditorOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTriageAuditorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTriageAuditorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriageAuditsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriageAuditDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPreviousTriageProcessReloadPossibilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriageInitializationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrgencyTriageDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriageProcessResultActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientClinicalSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientClinicalSummaryTriageAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccompanyingHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPatientExistingTriageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientCurrentPkEmergencyRoomEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientsWaitingForCareOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientsWithEmergencyEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccompanyingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageAccompanyingEmergencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentEmergencyRoomEpisodeByPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentEmergencyRoomEpisodeByPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmergencyRoomEpisodeByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmergencyRoomEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmergencyRoomEpisodeClinicalDischargeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmergencyRoomEpisodeClinicalDischargeIssuedOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmergencyRoomEpisodeAdministrativeDischargeIssuedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmergencyRoomEpisodeAdministrativeDischargeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPendingInterventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelSOSPendingInterventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmergencyRoomEpisodeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientTransferHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewGlasgowComaScaleDataForPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewGlasgowComaScaleDataByTriageProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageAccompanyingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientsDischargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RevertPatientDischargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEpisodeMedicalCareHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientsWaitingForTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoAutomaticPatientsTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoAutomaticPatientTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageEpisodeMedicalCareHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientsDischargeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageSchedulerSetInvoicedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageWhiteColorAssignmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageEmergencyRoomEpisodeTransferHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientAdmissionRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageMedicalCareForPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmergencyRoomEpisodeTriageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientsInTriageTemporaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientTriageWhiteColorAssignmentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePatientFromTriageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientPTLSTriageDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientTriageDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhysiologicalParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriageProcessDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastTriageProcessDataByEncounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGlasgowComaScaleEvaluationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShiftChangePatientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientPendentTransfersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPendentsTransfersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePendentsTransfersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManchesterManualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageEmergencyRoomEpisodeVitalSignsRecordLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVitalSignsByEmergencyRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadTriagePTLSObservationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageEpisoddraraTroProblemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhysioParamsDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlowChartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageObservationWindowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInternalAuditFinalReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadTriageAuditResultsToPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculateTrtsScoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfEmergencyRoomEpisodesByPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPriorityInclusionExclusionContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageDischargeDetail_PTLSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDischargeDetail_PTLSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientsDischarge_PTLSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTriagersForAuditingSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuditingSearchPerformSearchOperationCompleted;

        private System.Threading.SendOrPostCallback HasAnEmergencyEpisodeOpenAtRoomOperationCompleted;

        private System.Threading.SendOrPostCallback HasAnEmergencyEpisodeOpenOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyIdentificationCardPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomsOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomBedsOperationCompleted;

        private System.Threading.SendOrPostCallback ManageObservationRoomsOperationCompleted;

        private System.Threading.SendOrPostCallback ManageObservationRoomBedsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllObservationRoomsByPersonOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllObservationRoomsOperationCompleted;

        private System.Threading.SendOrPostCallback AddObservationRoomToPersonOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveObservationRoomFromPersonOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomsByPersonOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomPatientsOperationCompleted;

        private System.Threading.SendOrPostCallback RemovePatientFromObservationRoomOperationCompleted;

        private System.Threading.SendOrPostCallback TransferPatientToObservtaionRoomOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomOccupationOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomPatientStayByIntOperationCompleted;

        private System.Threading.SendOrPostCallback GetObservationRoomPatientStayByGuidOperationCompleted;

        private System.Threading.SendOrPostCallback GetWaitingRoomOfObservationPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextWaitingRoomInTriageOperationCompleted;

        private System.Threading.SendOrPostCallback GetVisiblePhysiciansOperationCompleted;

        private System.Threading.SendOrPostCallback HasInpatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetUrgencyTicketPrintDataOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        public UrgencyService() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_UrgencyService_UrgencyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event SaveTriageAuditDetailCompletedEventHandler SaveTriageAuditDetailCompleted;
        
        public event GetServicesForAuditingSearchCompletedEventHandler GetServicesForAuditingSearchCompleted;
        
        public event HasTriagesByTimePeriodAndServiceCompletedEventHandler HasTriagesByTimePeriodAndServiceCompleted;
        
        public event CreateAuditCompletedEventHandler CreateAuditCompleted;
        
        public event GetTriageProcessAuditDataCompletedEventHandler GetTriageProcessAuditDataCompleted;
        
        public event ConcludeAuditCompletedEventHandler ConcludeAuditCompleted;
        
        public event CreateTriageAuditorCompletedEventHandler CreateTriageAuditorCompleted;
        
        public event UpdateTriageAuditorCompletedEventHandler UpdateTriageAuditorCompleted;
        
        public event DeleteTriageAuditorCompletedEventHandler DeleteTriageAuditorCompleted;
        
        public event GetTriageAuditsCompletedEventHandler GetTriageAuditsCompleted;
        
        public event GetTriageAuditDataCompletedEventHandler GetTriageAuditDataCompleted;
        
        public event CheckPreviousTriageProcessReloadPossibilityCompletedEventHandler CheckPreviousTriageProcessReloadPossibilityCompleted;
        
        public event GetTriageInitializationDataCompletedEventHandler GetTriageInitializationDataCompleted;
        
        public event GetUrgencyTriageDefinitionsCompletedEventHandler GetUrgencyTriageDefinitionsCompleted;
        
        public event GetTriageProcessResultActionsCompletedEventHandler GetTriageProcessResultActionsCompleted;
        
        public event GetPatientClinicalSummaryCompletedEventHandler GetPatientClinicalSummaryCompleted;
        
        public event GetPatientClinicalSummaryTriageAuditCompletedEventHandler GetPatientClinicalSummaryTriageAuditCompleted;
        
        public event GetAccompanyingHistoryCompletedEventHandler GetAccompanyingHistoryCompleted;
        
        public event CheckPatientExistingTriageCompletedEventHandler CheckPatientExistingTriageCompleted;
        
        public event GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventHandler GetPatientCurrentPkEmergencyRoomEpisodeCompleted;
        
        public event GetPatientHeaderCompletedEventHandler GetPatientHeaderCompleted;
        
        public event GetPatientsWaitingForCareCompletedEventHandler GetPatientsWaitingForCareCompleted;
        
        public event GetPatientsWithEmergencyEpisodeCompletedEventHandler GetPatientsWithEmergencyEpisodeCompleted;
        
        public event GetAccompanyingCompletedEventHandler GetAccompanyingCompleted;
        
        public event ManageAccompanyingEmergencyCompletedEventHandler ManageAccompanyingEmergencyCompleted;
        
        public event GetCurrentEmergencyRoomEpisodeByPatientCompletedEventHandler GetCurrentEmergencyRoomEpisodeByPatientCompleted;
        
        public event GetRecentEmergencyRoomEpisodeByPatientCompletedEventHandler GetRecentEmergencyRoomEpisodeByPatientCompleted;
        
        public event GetEmergencyRoomEpisodeByIdCompletedEventHandler GetEmergencyRoomEpisodeByIdCompleted;
        
        public event GetEmergencyRoomEpisodeCompletedEventHandler GetEmergencyRoomEpisodeCompleted;
        
        public event GetEmergencyRoomEpisodeClinicalDischargeDataCompletedEventHandler GetEmergencyRoomEpisodeClinicalDischargeDataCompleted;
        
        public event IsEmergencyRoomEpisodeClinicalDischargeIssuedCompletedEventHandler IsEmergencyRoomEpisodeClinicalDischargeIssuedCompleted;
        
        public event IsEmergencyRoomEpisodeAdministrativeDischargeIssuedCompletedEventHandler IsEmergencyRoomEpisodeAdministrativeDischargeIssuedCompleted;
        
        public event GetEmergencyRoomEpisodeAdministrativeDischargeDataCompletedEventHandler GetEmergencyRoomEpisodeAdministrativeDischargeDataCompleted;
        
        public event HasPendingInterventionsCompletedEventHandler HasPendingInterventionsCompleted;
        
        public event CancelSOSPendingInterventionsCompletedEventHandler CancelSOSPendingInterventionsCompleted;
        
        public event GetEmergencyRoomEpisodeDetailsCompletedEventHandler GetEmergencyRoomEpisodeDetailsCompleted;
        
        public event GetPatientTransferHistoryCompletedEventHandler GetPatientTransferHistoryCompleted;
        
        public event GetViewGlasgowComaScaleDataForPatientCompletedEventHandler GetViewGlasgowComaScaleDataForPatientCompleted;
        
        public event GetViewGlasgowComaScaleDataByTriageProcessCompletedEventHandler GetViewGlasgowComaScaleDataByTriageProcessCompleted;
        
        public event ManageAccompanyingCompletedEventHandler ManageAccompanyingCompleted;
        
        public event ManagePatientsDischargeCompletedEventHandler ManagePatientsDischargeCompleted;
        
        public event RevertPatientDischargeCompletedEventHandler RevertPatientDischargeCompleted;
        
        public event GetEpisodeMedicalCareHistoryCompletedEventHandler GetEpisodeMedicalCareHistoryCompleted;
        
        public event GetPatientsWaitingForTransferCompletedEventHandler GetPatientsWaitingForTransferCompleted;
        
        public event DoAutomaticPatientsTransferCompletedEventHandler DoAutomaticPatientsTransferCompleted;
        
        public event DoAutomaticPatientTransferCompletedEventHandler DoAutomaticPatientTransferCompleted;
        
        public event ManageEpisodeMedicalCareHistoryCompletedEventHandler ManageEpisodeMedicalCareHistoryCompleted;
        
        public event ManagePatientsDischargeDetailsCompletedEventHandler ManagePatientsDischargeDetailsCompleted;
        
        public event ManageSchedulerSetInvoicedCompletedEventHandler ManageSchedulerSetInvoicedCompleted;
        
        public event ManageWhiteColorAssignmentCompletedEventHandler ManageWhiteColorAssignmentCompleted;
        
        public event ManageEmergencyRoomEpisodeTransferHistoryCompletedEventHandler ManageEmergencyRoomEpisodeTransferHistoryCompleted;
        
        public event ManagePatientAdmissionRoomCompletedEventHandler ManagePatientAdmissionRoomCompleted;
        
        public event ManageMedicalCareForPatientCompletedEventHandler ManageMedicalCareForPatientCompleted;
        
        public event GetEmergencyRoomEpisodeTriageCompletedEventHandler GetEmergencyRoomEpisodeTriageCompleted;
        
        public event ManagePatientsInTriageTemporaryCompletedEventHandler ManagePatientsInTriageTemporaryCompleted;
        
        public event ManagePatientTriageWhiteColorAssignmentDataCompletedEventHandler ManagePatientTriageWhiteColorAssignmentDataCompleted;
        
        public event RemovePatientFromTriageCompletedEventHandler RemovePatientFromTriageCompleted;
        
        public event ManagePatientPTLSTriageDataCompletedEventHandler ManagePatientPTLSTriageDataCompleted;
        
        public event ManagePatientTriageDataCompletedEventHandler ManagePatientTriageDataCompleted;
        
        public event GetPhysiologicalParamsCompletedEventHandler GetPhysiologicalParamsCompleted;
        
        public event GetTriageProcessDataCompletedEventHandler GetTriageProcessDataCompleted;
        
        public event GetLastTriageProcessDataByEncounterCompletedEventHandler GetLastTriageProcessDataByEncounterCompleted;
        
        public event UpdateGlasgowComaScaleEvaluationCompletedEventHandler UpdateGlasgowComaScaleEvaluationCompleted;
        
        public event GetShiftChangePatientsCompletedEventHandler GetShiftChangePatientsCompleted;
        
        public event GetPatientPendentTransfersCompletedEventHandler GetPatientPendentTransfersCompleted;
        
        public event GetPendentsTransfersCompletedEventHandler GetPendentsTransfersCompleted;
        
        public event UpdatePendentsTransfersCompletedEventHandler UpdatePendentsTransfersCompleted;
        
        public event GetManchesterManualCompletedEventHandler GetManchesterManualCompleted;
        
        public event ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventHandler ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted;
        
        public event GetVitalSignsByEmergencyRoomCompletedEventHandler GetVitalSignsByEmergencyRoomCompleted;
        
        public event LoadTriagePTLSObservationDataCompletedEventHandler LoadTriagePTLSObservationDataCompleted;
        
        public event ManageEpisoddraraTroProblemCompletedEventHandler ManageEpisoddraraTroProblemCompleted;
        
        public event GetPhysioParamsDataCompletedEventHandler GetPhysioParamsDataCompleted;
        
        public event GetFlowChartsCompletedEventHandler GetFlowChartsCompleted;
        
        public event ManageObservationWindowCompletedEventHandler ManageObservationWindowCompleted;
        
        public event GetInternalAuditFinalReportCompletedEventHandler GetInternalAuditFinalReportCompleted;
        
        public event LoadTriageAuditResultsToPrintCompletedEventHandler LoadTriageAuditResultsToPrintCompleted;
        
        public event CalculateTrtsScoreCompletedEventHandler CalculateTrtsScoreCompleted;
        
        public event GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventHandler GetNumberOfEmergencyRoomEpisodesByPatientCompleted;
        
        public event GetPriorityInclusionExclusionContentCompletedEventHandler GetPriorityInclusionExclusionContentCompleted;
        
        public event ManageDischargeDetail_PTLSCompletedEventHandler ManageDischargeDetail_PTLSCompleted;
        
        public event GetDischargeDetail_PTLSCompletedEventHandler GetDischargeDetail_PTLSCompleted;
        
        public event ManagePatientsDischarge_PTLSCompletedEventHandler ManagePatientsDischarge_PTLSCompleted;
        
        public event GetTriagersForAuditingSearchCompletedEventHandler GetTriagersForAuditingSearchCompleted;
        
        public event AuditingSearchPerformSearchCompletedEventHandler AuditingSearchPerformSearchCompleted;

        public event HasAnEmergencyEpisodeOpenAtRoomCompletedEventHandler HasAnEmergencyEpisodeOpenAtRoomCompleted;

        public event HasAnEmergencyEpisodeOpenCompletedEventHandler HasAnEmergencyEpisodeOpenCompleted;

        public event VerifyIdentificationCardPatientCompletedEventHandler VerifyIdentificationCardPatientCompleted;

        public event GetObservationRoomsCompletedEventHandler GetObservationRoomsCompleted;

        public event GetObservationRoomBedsCompletedEventHandler GetObservationRoomBedsCompleted;

        public event ManageObservationRoomsCompletedEventHandler ManageObservationRoomsCompleted;

        public event ManageObservationRoomBedsCompletedEventHandler ManageObservationRoomBedsCompleted;

        public event GetAllObservationRoomsByPersonCompletedEventHandler GetAllObservationRoomsByPersonCompleted;

        public event GetAllObservationRoomsCompletedEventHandler GetAllObservationRoomsCompleted;

        public event AddObservationRoomToPersonCompletedEventHandler AddObservationRoomToPersonCompleted;

        public event RemoveObservationRoomFromPersonCompletedEventHandler RemoveObservationRoomFromPersonCompleted;

        public event GetObservationRoomsByPersonCompletedEventHandler GetObservationRoomsByPersonCompleted;

        public event GetObservationRoomPatientsCompletedEventHandler GetObservationRoomPatientsCompleted;

        public event RemovePatientFromObservationRoomCompletedEventHandler RemovePatientFromObservationRoomCompleted;

        public event TransferPatientToObservtaionRoomCompletedEventHandler TransferPatientToObservtaionRoomCompleted;

        public event GetObservationRoomOccupationCompletedEventHandler GetObservationRoomOccupationCompleted;

        public event GetObservationRoomPatientStayByIntCompletedEventHandler GetObservationRoomPatientStayByIntCompleted;

        public event GetObservationRoomPatientStayByGuidCompletedEventHandler GetObservationRoomPatientStayByGuidCompleted;

        public event GetWaitingRoomOfObservationPatientCompletedEventHandler GetWaitingRoomOfObservationPatientCompleted;

        public event GetNextWaitingRoomInTriageCompletedEventHandler GetNextWaitingRoomInTriageCompleted;

        public event GetVisiblePhysiciansCompletedEventHandler GetVisiblePhysiciansCompleted;

        public event HasInpatientCompletedEventHandler HasInpatientCompleted;

        public event GetUrgencyTicketPrintDataCompletedEventHandler GetUrgencyTicketPrintDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/SaveTriageAuditDetail", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SaveTriageAuditDetail(AuditDetail auditDetail) {
            object[] results = this.Invoke("SaveTriageAuditDetail", new object[] {
                        auditDetail});
            return ((double)(results[0]));
        }
        
        public void SaveTriageAuditDetailAsync(AuditDetail auditDetail) {
            this.SaveTriageAuditDetailAsync(auditDetail, null);
        }
        
        public void SaveTriageAuditDetailAsync(AuditDetail auditDetail, object userState) {
            if ((this.SaveTriageAuditDetailOperationCompleted == null)) {
                this.SaveTriageAuditDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTriageAuditDetailOperationCompleted);
            }
            this.InvokeAsync("SaveTriageAuditDetail", new object[] {
                        auditDetail}, this.SaveTriageAuditDetailOperationCompleted, userState);
        }
        
        private void OnSaveTriageAuditDetailOperationCompleted(object arg) {
            if ((this.SaveTriageAuditDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTriageAuditDetailCompleted(this, new SaveTriageAuditDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetServicesForAuditingSearch", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KeyValueObject[] GetServicesForAuditingSearch(System.Guid pkOrganization, int pkTriageProcess) {
            object[] results = this.Invoke("GetServicesForAuditingSearch", new object[] {
                        pkOrganization,
                        pkTriageProcess});
            return ((KeyValueObject[])(results[0]));
        }
        
        public void GetServicesForAuditingSearchAsync(System.Guid pkOrganization, int pkTriageProcess) {
            this.GetServicesForAuditingSearchAsync(pkOrganization, pkTriageProcess, null);
        }
        
        public void GetServicesForAuditingSearchAsync(System.Guid pkOrganization, int pkTriageProcess, object userState) {
            if ((this.GetServicesForAuditingSearchOperationCompleted == null)) {
                this.GetServicesForAuditingSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServicesForAuditingSearchOperationCompleted);
            }
            this.InvokeAsync("GetServicesForAuditingSearch", new object[] {
                        pkOrganization,
                        pkTriageProcess}, this.GetServicesForAuditingSearchOperationCompleted, userState);
        }
        
        private void OnGetServicesForAuditingSearchOperationCompleted(object arg) {
            if ((this.GetServicesForAuditingSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServicesForAuditingSearchCompleted(this, new GetServicesForAuditingSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/HasTriagesByTimePeriodAndService", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasTriagesByTimePeriodAndService(System.DateTime auditStart, int pkService, int pkTriageProtocol) {
            object[] results = this.Invoke("HasTriagesByTimePeriodAndService", new object[] {
                        auditStart,
                        pkService,
                        pkTriageProtocol});
            return ((bool)(results[0]));
        }
        
        public void HasTriagesByTimePeriodAndServiceAsync(System.DateTime auditStart, int pkService, int pkTriageProtocol) {
            this.HasTriagesByTimePeriodAndServiceAsync(auditStart, pkService, pkTriageProtocol, null);
        }
        
        public void HasTriagesByTimePeriodAndServiceAsync(System.DateTime auditStart, int pkService, int pkTriageProtocol, object userState) {
            if ((this.HasTriagesByTimePeriodAndServiceOperationCompleted == null)) {
                this.HasTriagesByTimePeriodAndServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasTriagesByTimePeriodAndServiceOperationCompleted);
            }
            this.InvokeAsync("HasTriagesByTimePeriodAndService", new object[] {
                        auditStart,
                        pkService,
                        pkTriageProtocol}, this.HasTriagesByTimePeriodAndServiceOperationCompleted, userState);
        }
        
        private void OnHasTriagesByTimePeriodAndServiceOperationCompleted(object arg) {
            if ((this.HasTriagesByTimePeriodAndServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasTriagesByTimePeriodAndServiceCompleted(this, new HasTriagesByTimePeriodAndServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CreateAudit", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateNewAuditResult CreateAudit(CreateNewAuditRequest request) {
            object[] results = this.Invoke("CreateAudit", new object[] {
                        request});
            return ((CreateNewAuditResult)(results[0]));
        }
        
        public void CreateAuditAsync(CreateNewAuditRequest request) {
            this.CreateAuditAsync(request, null);
        }
        
        public void CreateAuditAsync(CreateNewAuditRequest request, object userState) {
            if ((this.CreateAuditOperationCompleted == null)) {
                this.CreateAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAuditOperationCompleted);
            }
            this.InvokeAsync("CreateAudit", new object[] {
                        request}, this.CreateAuditOperationCompleted, userState);
        }
        
        private void OnCreateAuditOperationCompleted(object arg) {
            if ((this.CreateAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAuditCompleted(this, new CreateAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
