#pragma warning disable 1591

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
    public partial class UrgencyServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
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
        
        /// <remarks/>
        public UrgencyServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_UrgencyService_UrgencyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public string Url {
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
        
        /// <remarks/>
        public event SaveTriageAuditDetailCompletedEventHandler SaveTriageAuditDetailCompleted;
        
        /// <remarks/>
        public event GetServicesForAuditingSearchCompletedEventHandler GetServicesForAuditingSearchCompleted;
        
        /// <remarks/>
        public event HasTriagesByTimePeriodAndServiceCompletedEventHandler HasTriagesByTimePeriodAndServiceCompleted;
        
        /// <remarks/>
        public event CreateAuditCompletedEventHandler CreateAuditCompleted;
        
        /// <remarks/>
        public event GetTriageProcessAuditDataCompletedEventHandler GetTriageProcessAuditDataCompleted;
        
        /// <remarks/>
        public event ConcludeAuditCompletedEventHandler ConcludeAuditCompleted;
        
        /// <remarks/>
        public event CreateTriageAuditorCompletedEventHandler CreateTriageAuditorCompleted;
        
        /// <remarks/>
        public event UpdateTriageAuditorCompletedEventHandler UpdateTriageAuditorCompleted;
        
        /// <remarks/>
        public event DeleteTriageAuditorCompletedEventHandler DeleteTriageAuditorCompleted;
        
        /// <remarks/>
        public event GetTriageAuditsCompletedEventHandler GetTriageAuditsCompleted;
        
        /// <remarks/>
        public event GetTriageAuditDataCompletedEventHandler GetTriageAuditDataCompleted;
        
        /// <remarks/>
        public event CheckPreviousTriageProcessReloadPossibilityCompletedEventHandler CheckPreviousTriageProcessReloadPossibilityCompleted;
        
        /// <remarks/>
        public event GetTriageInitializationDataCompletedEventHandler GetTriageInitializationDataCompleted;
        
        /// <remarks/>
        public event GetUrgencyTriageDefinitionsCompletedEventHandler GetUrgencyTriageDefinitionsCompleted;
        
        /// <remarks/>
        public event GetTriageProcessResultActionsCompletedEventHandler GetTriageProcessResultActionsCompleted;
        
        /// <remarks/>
        public event GetPatientClinicalSummaryCompletedEventHandler GetPatientClinicalSummaryCompleted;
        
        /// <remarks/>
        public event GetPatientClinicalSummaryTriageAuditCompletedEventHandler GetPatientClinicalSummaryTriageAuditCompleted;
        
        /// <remarks/>
        public event GetAccompanyingHistoryCompletedEventHandler GetAccompanyingHistoryCompleted;
        
        /// <remarks/>
        public event CheckPatientExistingTriageCompletedEventHandler CheckPatientExistingTriageCompleted;
        
        /// <remarks/>
        public event GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventHandler GetPatientCurrentPkEmergencyRoomEpisodeCompleted;
        
        /// <remarks/>
        public event GetPatientHeaderCompletedEventHandler GetPatientHeaderCompleted;
        
        /// <remarks/>
        public event GetPatientsWaitingForCareCompletedEventHandler GetPatientsWaitingForCareCompleted;
        
        /// <remarks/>
        public event GetPatientsWithEmergencyEpisodeCompletedEventHandler GetPatientsWithEmergencyEpisodeCompleted;
        
        /// <remarks/>
        public event GetAccompanyingCompletedEventHandler GetAccompanyingCompleted;
        
        /// <remarks/>
        public event ManageAccompanyingEmergencyCompletedEventHandler ManageAccompanyingEmergencyCompleted;
        
        /// <remarks/>
        public event GetCurrentEmergencyRoomEpisodeByPatientCompletedEventHandler GetCurrentEmergencyRoomEpisodeByPatientCompleted;
        
        /// <remarks/>
        public event GetRecentEmergencyRoomEpisodeByPatientCompletedEventHandler GetRecentEmergencyRoomEpisodeByPatientCompleted;
        
        /// <remarks/>
        public event GetEmergencyRoomEpisodeByIdCompletedEventHandler GetEmergencyRoomEpisodeByIdCompleted;
        
        /// <remarks/>
        public event GetEmergencyRoomEpisodeCompletedEventHandler GetEmergencyRoomEpisodeCompleted;
        
        /// <remarks/>
        public event GetEmergencyRoomEpisodeClinicalDischargeDataCompletedEventHandler GetEmergencyRoomEpisodeClinicalDischargeDataCompleted;
        
        /// <remarks/>
        public event IsEmergencyRoomEpisodeClinicalDischargeIssuedCompletedEventHandler IsEmergencyRoomEpisodeClinicalDischargeIssuedCompleted;
        
        /// <remarks/>
        public event IsEmergencyRoomEpisodeAdministrativeDischargeIssuedCompletedEventHandler IsEmergencyRoomEpisodeAdministrativeDischargeIssuedCompleted;
        
        /// <remarks/>
        public event GetEmergencyRoomEpisodeAdministrativeDischargeDataCompletedEventHandler GetEmergencyRoomEpisodeAdministrativeDischargeDataCompleted;
        
        /// <remarks/>
        public event HasPendingInterventionsCompletedEventHandler HasPendingInterventionsCompleted;
        
        /// <remarks/>
        public event CancelSOSPendingInterventionsCompletedEventHandler CancelSOSPendingInterventionsCompleted;
        
        /// <remarks/>
        public event GetEmergencyRoomEpisodeDetailsCompletedEventHandler GetEmergencyRoomEpisodeDetailsCompleted;
        
        /// <remarks/>
        public event GetPatientTransferHistoryCompletedEventHandler GetPatientTransferHistoryCompleted;
        
        /// <remarks/>
        public event GetViewGlasgowComaScaleDataForPatientCompletedEventHandler GetViewGlasgowComaScaleDataForPatientCompleted;
        
        /// <remarks/>
        public event GetViewGlasgowComaScaleDataByTriageProcessCompletedEventHandler GetViewGlasgowComaScaleDataByTriageProcessCompleted;
        
        /// <remarks/>
        public event ManageAccompanyingCompletedEventHandler ManageAccompanyingCompleted;
        
        /// <remarks/>
        public event ManagePatientsDischargeCompletedEventHandler ManagePatientsDischargeCompleted;
        
        /// <remarks/>
        public event RevertPatientDischargeCompletedEventHandler RevertPatientDischargeCompleted;
        
        /// <remarks/>
        public event GetEpisodeMedicalCareHistoryCompletedEventHandler GetEpisodeMedicalCareHistoryCompleted;
        
        /// <remarks/>
        public event GetPatientsWaitingForTransferCompletedEventHandler GetPatientsWaitingForTransferCompleted;
        
        /// <remarks/>
        public event DoAutomaticPatientsTransferCompletedEventHandler DoAutomaticPatientsTransferCompleted;
        
        /// <remarks/>
        public event DoAutomaticPatientTransferCompletedEventHandler DoAutomaticPatientTransferCompleted;
        
        /// <remarks/>
        public event ManageEpisodeMedicalCareHistoryCompletedEventHandler ManageEpisodeMedicalCareHistoryCompleted;
        
        /// <remarks/>
        public event ManagePatientsDischargeDetailsCompletedEventHandler ManagePatientsDischargeDetailsCompleted;
        
        /// <remarks/>
        public event ManageSchedulerSetInvoicedCompletedEventHandler ManageSchedulerSetInvoicedCompleted;
        
        /// <remarks/>
        public event ManageWhiteColorAssignmentCompletedEventHandler ManageWhiteColorAssignmentCompleted;
        
        /// <remarks/>
        public event ManageEmergencyRoomEpisodeTransferHistoryCompletedEventHandler ManageEmergencyRoomEpisodeTransferHistoryCompleted;
        
        /// <remarks/>
        public event ManagePatientAdmissionRoomCompletedEventHandler ManagePatientAdmissionRoomCompleted;
        
        /// <remarks/>
        public event ManageMedicalCareForPatientCompletedEventHandler ManageMedicalCareForPatientCompleted;
        
        /// <remarks/>
        public event GetEmergencyRoomEpisodeTriageCompletedEventHandler GetEmergencyRoomEpisodeTriageCompleted;
        
        /// <remarks/>
        public event ManagePatientsInTriageTemporaryCompletedEventHandler ManagePatientsInTriageTemporaryCompleted;
        
        /// <remarks/>
        public event ManagePatientTriageWhiteColorAssignmentDataCompletedEventHandler ManagePatientTriageWhiteColorAssignmentDataCompleted;
        
        /// <remarks/>
        public event RemovePatientFromTriageCompletedEventHandler RemovePatientFromTriageCompleted;
        
        /// <remarks/>
        public event ManagePatientPTLSTriageDataCompletedEventHandler ManagePatientPTLSTriageDataCompleted;
        
        /// <remarks/>
        public event ManagePatientTriageDataCompletedEventHandler ManagePatientTriageDataCompleted;
        
        /// <remarks/>
        public event GetPhysiologicalParamsCompletedEventHandler GetPhysiologicalParamsCompleted;
        
        /// <remarks/>
        public event GetTriageProcessDataCompletedEventHandler GetTriageProcessDataCompleted;
        
        /// <remarks/>
        public event GetLastTriageProcessDataByEncounterCompletedEventHandler GetLastTriageProcessDataByEncounterCompleted;
        
        /// <remarks/>
        public event UpdateGlasgowComaScaleEvaluationCompletedEventHandler UpdateGlasgowComaScaleEvaluationCompleted;
        
        /// <remarks/>
        public event GetShiftChangePatientsCompletedEventHandler GetShiftChangePatientsCompleted;
        
        /// <remarks/>
        public event GetPatientPendentTransfersCompletedEventHandler GetPatientPendentTransfersCompleted;
        
        /// <remarks/>
        public event GetPendentsTransfersCompletedEventHandler GetPendentsTransfersCompleted;
        
        /// <remarks/>
        public event UpdatePendentsTransfersCompletedEventHandler UpdatePendentsTransfersCompleted;
        
        /// <remarks/>
        public event GetManchesterManualCompletedEventHandler GetManchesterManualCompleted;
        
        /// <remarks/>
        public event ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventHandler ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompleted;
        
        /// <remarks/>
        public event GetVitalSignsByEmergencyRoomCompletedEventHandler GetVitalSignsByEmergencyRoomCompleted;
        
        /// <remarks/>
        public event LoadTriagePTLSObservationDataCompletedEventHandler LoadTriagePTLSObservationDataCompleted;
        
        /// <remarks/>
        public event ManageEpisoddraraTroProblemCompletedEventHandler ManageEpisoddraraTroProblemCompleted;
        
        /// <remarks/>
        public event GetPhysioParamsDataCompletedEventHandler GetPhysioParamsDataCompleted;
        
        /// <remarks/>
        public event GetFlowChartsCompletedEventHandler GetFlowChartsCompleted;
        
        /// <remarks/>
        public event ManageObservationWindowCompletedEventHandler ManageObservationWindowCompleted;
        
        /// <remarks/>
        public event GetInternalAuditFinalReportCompletedEventHandler GetInternalAuditFinalReportCompleted;
        
        /// <remarks/>
        public event LoadTriageAuditResultsToPrintCompletedEventHandler LoadTriageAuditResultsToPrintCompleted;
        
        /// <remarks/>
        public event CalculateTrtsScoreCompletedEventHandler CalculateTrtsScoreCompleted;
        
        /// <remarks/>
        public event GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventHandler GetNumberOfEmergencyRoomEpisodesByPatientCompleted;
        
        /// <remarks/>
        public event GetPriorityInclusionExclusionContentCompletedEventHandler GetPriorityInclusionExclusionContentCompleted;
        
        /// <remarks/>
        public event ManageDischargeDetail_PTLSCompletedEventHandler ManageDischargeDetail_PTLSCompleted;
        
        /// <remarks/>
        public event GetDischargeDetail_PTLSCompletedEventHandler GetDischargeDetail_PTLSCompleted;
        
        /// <remarks/>
        public event ManagePatientsDischarge_PTLSCompletedEventHandler ManagePatientsDischarge_PTLSCompleted;
        
        /// <remarks/>
        public event GetTriagersForAuditingSearchCompletedEventHandler GetTriagersForAuditingSearchCompleted;
        
        /// <remarks/>
        public event AuditingSearchPerformSearchCompletedEventHandler AuditingSearchPerformSearchCompleted;
        
        /// <remarks/>
        public event HasAnEmergencyEpisodeOpenAtRoomCompletedEventHandler HasAnEmergencyEpisodeOpenAtRoomCompleted;
        
        /// <remarks/>
        public event HasAnEmergencyEpisodeOpenCompletedEventHandler HasAnEmergencyEpisodeOpenCompleted;
        
        /// <remarks/>
        public event VerifyIdentificationCardPatientCompletedEventHandler VerifyIdentificationCardPatientCompleted;
        
        /// <remarks/>
        public event GetObservationRoomsCompletedEventHandler GetObservationRoomsCompleted;
        
        /// <remarks/>
        public event GetObservationRoomBedsCompletedEventHandler GetObservationRoomBedsCompleted;
        
        /// <remarks/>
        public event ManageObservationRoomsCompletedEventHandler ManageObservationRoomsCompleted;
        
        /// <remarks/>
        public event ManageObservationRoomBedsCompletedEventHandler ManageObservationRoomBedsCompleted;
        
        /// <remarks/>
        public event GetAllObservationRoomsByPersonCompletedEventHandler GetAllObservationRoomsByPersonCompleted;
        
        /// <remarks/>
        public event GetAllObservationRoomsCompletedEventHandler GetAllObservationRoomsCompleted;
        
        /// <remarks/>
        public event AddObservationRoomToPersonCompletedEventHandler AddObservationRoomToPersonCompleted;
        
        /// <remarks/>
        public event RemoveObservationRoomFromPersonCompletedEventHandler RemoveObservationRoomFromPersonCompleted;
        
        /// <remarks/>
        public event GetObservationRoomsByPersonCompletedEventHandler GetObservationRoomsByPersonCompleted;
        
        /// <remarks/>
        public event GetObservationRoomPatientsCompletedEventHandler GetObservationRoomPatientsCompleted;
        
        /// <remarks/>
        public event RemovePatientFromObservationRoomCompletedEventHandler RemovePatientFromObservationRoomCompleted;
        
        /// <remarks/>
        public event TransferPatientToObservtaionRoomCompletedEventHandler TransferPatientToObservtaionRoomCompleted;
        
        /// <remarks/>
        public event GetObservationRoomOccupationCompletedEventHandler GetObservationRoomOccupationCompleted;
        
        /// <remarks/>
        public event GetObservationRoomPatientStayByIntCompletedEventHandler GetObservationRoomPatientStayByIntCompleted;
        
        /// <remarks/>
        public event GetObservationRoomPatientStayByGuidCompletedEventHandler GetObservationRoomPatientStayByGuidCompleted;
        
        /// <remarks/>
        public event GetWaitingRoomOfObservationPatientCompletedEventHandler GetWaitingRoomOfObservationPatientCompleted;
        
        /// <remarks/>
        public event GetNextWaitingRoomInTriageCompletedEventHandler GetNextWaitingRoomInTriageCompleted;
        
        /// <remarks/>
        public event GetVisiblePhysiciansCompletedEventHandler GetVisiblePhysiciansCompleted;
        
        /// <remarks/>
        public event HasInpatientCompletedEventHandler HasInpatientCompleted;
        
        /// <remarks/>
        public event GetUrgencyTicketPrintDataCompletedEventHandler GetUrgencyTicketPrintDataCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/SaveTriageAuditDetail", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SaveTriageAuditDetail(AuditDetail auditDetail) {
            object[] results = this.Invoke("SaveTriageAuditDetail", new object[] {
                        auditDetail});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void SaveTriageAuditDetailAsync(AuditDetail auditDetail) {
            this.SaveTriageAuditDetailAsync(auditDetail, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/GetServicesForAuditingSearch", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KeyValueObject[] GetServicesForAuditingSearch(System.Guid pkOrganization, int pkTriageProcess) {
            object[] results = this.Invoke("GetServicesForAuditingSearch", new object[] {
                        pkOrganization,
                        pkTriageProcess});
            return ((KeyValueObject[])(results[0]));
        }
        
        /// <remarks/>
        public void GetServicesForAuditingSearchAsync(System.Guid pkOrganization, int pkTriageProcess) {
            this.GetServicesForAuditingSearchAsync(pkOrganization, pkTriageProcess, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/HasTriagesByTimePeriodAndService", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasTriagesByTimePeriodAndService(System.DateTime auditStart, int pkService, int pkTriageProtocol) {
            object[] results = this.Invoke("HasTriagesByTimePeriodAndService", new object[] {
                        auditStart,
                        pkService,
                        pkTriageProtocol});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void HasTriagesByTimePeriodAndServiceAsync(System.DateTime auditStart, int pkService, int pkTriageProtocol) {
            this.HasTriagesByTimePeriodAndServiceAsync(auditStart, pkService, pkTriageProtocol, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/urgency/CreateAudit", RequestNamespace="http://www.garvatec.net/urgency/", ResponseNamespace="http://www.garvatec.net/urgency/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateNewAuditResult CreateAudit(CreateNewAuditRequest request) {
            object[] results = this.Invoke("CreateAudit", new object[] {
                        request});
            return ((CreateNewAuditResult)(results[0]));
        }
        
        /// <remarks/>
        public void CreateAuditAsync(CreateNewAuditRequest request) {
            this.CreateAuditAsync(request, null);
        }
        
        /// <remarks/>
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
