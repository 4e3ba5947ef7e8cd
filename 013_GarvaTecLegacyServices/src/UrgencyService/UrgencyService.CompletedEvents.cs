// wsdl.exe-style completed-event handlers and event args that the UrgencyServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.UrgencyService
{
    /// <summary>
    /// Operations whose handler takes the plain AsyncCompletedEventArgs, like this one, hand back
    /// no Result. The handler sees only Error, Cancelled and UserState.
    /// </summary>
    public delegate void AddObservationRoomToPersonCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handlers with a typed args class get the reply through its Result property. Reading it when
    /// e.Error is set or e.Cancelled is true throws instead of returning a value.
    /// </summary>
    public delegate void AuditingSearchPerformSearchCompletedEventHandler(object sender, AuditingSearchPerformSearchCompletedEventArgs e);
    /// <summary>
    /// CalculateTrtsScore reports its score as an int through its args class. If the call failed,
    /// the handler gets no partial score, because reading Result then throws.
    /// </summary>
    public delegate void CalculateTrtsScoreCompletedEventHandler(object sender, CalculateTrtsScoreCompletedEventArgs e);
    /// <summary>
    /// No result reaches this handler, so success can only be judged by e.Error being null and
    /// e.Cancelled being false.
    /// </summary>
    public delegate void CancelSOSPendingInterventionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// CheckPatientExistingTriage answers with a plain bool, read from element 0 of the reply.
    /// </summary>
    public delegate void CheckPatientExistingTriageCompletedEventHandler(object sender, CheckPatientExistingTriageCompletedEventArgs e);
    /// <summary>
    /// These args carry a CheckPreviousTriageProcessReloadPossibilityResult object rather than a
    /// bool, unlike CheckPatientExistingTriage just above.
    /// </summary>
    public delegate void CheckPreviousTriageProcessReloadPossibilityCompletedEventHandler(object sender, CheckPreviousTriageProcessReloadPossibilityCompletedEventArgs e);
    /// <summary>
    /// ConcludeAudit and CreateAudit, on consecutive lines, have differently typed args: one yields
    /// an Audit, the other a CreateNewAuditResult.
    /// </summary>
    public delegate void ConcludeAuditCompletedEventHandler(object sender, ConcludeAuditCompletedEventArgs e);
    public delegate void CreateAuditCompletedEventHandler(object sender, CreateAuditCompletedEventArgs e);
    public delegate void CreateTriageAuditorCompletedEventHandler(object sender, CreateTriageAuditorCompletedEventArgs e);
    /// <summary>
    /// CreateTriageAuditor returns an Auditor. DeleteTriageAuditor here and UpdateTriageAuditor
    /// further down deliver no result.
    /// </summary>
    public delegate void DeleteTriageAuditorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The singular DoAutomaticPatientTransfer returns a bool. The plural
    /// DoAutomaticPatientsTransfer on the next line returns nothing to its handler.
    /// </summary>
    public delegate void DoAutomaticPatientTransferCompletedEventHandler(object sender, DoAutomaticPatientTransferCompletedEventArgs e);
    public delegate void DoAutomaticPatientsTransferCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetAccompanying passes no Result to its handler. GetAccompanyingHistory on the next line
    /// returns an EmergencyRoomEpisodeContactPerson array.
    /// </summary>
    public delegate void GetAccompanyingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAccompanyingHistoryCompletedEventHandler(object sender, GetAccompanyingHistoryCompletedEventArgs e);
    public delegate void GetAllObservationRoomsCompletedEventHandler(object sender, GetAllObservationRoomsCompletedEventArgs e);
    public delegate void GetAllObservationRoomsByPersonCompletedEventHandler(object sender, GetAllObservationRoomsByPersonCompletedEventArgs e);
    /// <summary>
    /// GetCurrentEmergencyRoomEpisodeByPatient has no typed args, so nothing from its reply reaches
    /// the handler. GetPatientCurrentPkEmergencyRoomEpisode further down returns a Nullable int
    /// instead.
    /// </summary>
    public delegate void GetCurrentEmergencyRoomEpisodeByPatientCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetDischargeDetail_PTLS returns a single discharge-detail object through its args, not an
    /// array.
    /// </summary>
    public delegate void GetDischargeDetail_PTLSCompletedEventHandler(object sender, GetDischargeDetail_PTLSCompletedEventArgs e);
    /// <summary>
    /// The GetEmergencyRoomEpisode handlers on this line and the next three get no Result. Only
    /// Details and Triage, just after them, have typed args.
    /// </summary>
    public delegate void GetEmergencyRoomEpisodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetEmergencyRoomEpisodeAdministrativeDischargeDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetEmergencyRoomEpisodeByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetEmergencyRoomEpisodeClinicalDischargeDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetEmergencyRoomEpisodeDetailsCompletedEventHandler(object sender, GetEmergencyRoomEpisodeDetailsCompletedEventArgs e);
    public delegate void GetEmergencyRoomEpisodeTriageCompletedEventHandler(object sender, GetEmergencyRoomEpisodeTriageCompletedEventArgs e);
    public delegate void GetEpisodeMedicalCareHistoryCompletedEventHandler(object sender, GetEpisodeMedicalCareHistoryCompletedEventArgs e);
    /// <summary>
    /// GetFlowCharts and GetInternalAuditFinalReport on the next line both pass an untyped DataSet
    /// to their handler.
    /// </summary>
    public delegate void GetFlowChartsCompletedEventHandler(object sender, GetFlowChartsCompletedEventArgs e);
    public delegate void GetInternalAuditFinalReportCompletedEventHandler(object sender, GetInternalAuditFinalReportCompletedEventArgs e);
    public delegate void GetLastTriageProcessDataByEncounterCompletedEventHandler(object sender, GetLastTriageProcessDataByEncounterCompletedEventArgs e);
    public delegate void GetManchesterManualCompletedEventHandler(object sender, GetManchesterManualCompletedEventArgs e);
    /// <summary>
    /// GetNextWaitingRoomInTriage has a Nullable Guid Result, so a reply without a room id comes
    /// through as null rather than throwing.
    /// </summary>
    public delegate void GetNextWaitingRoomInTriageCompletedEventHandler(object sender, GetNextWaitingRoomInTriageCompletedEventArgs e);
    /// <summary>
    /// GetNumberOfEmergencyRoomEpisodesByPatient gives a count as an int, not a list of episodes.
    /// </summary>
    public delegate void GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventHandler(object sender, GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventArgs e);
    public delegate void GetObservationRoomBedsCompletedEventHandler(object sender, GetObservationRoomBedsCompletedEventArgs e);
    public delegate void GetObservationRoomOccupationCompletedEventHandler(object sender, GetObservationRoomOccupationCompletedEventArgs e);
    public delegate void GetObservationRoomPatientStayByGuidCompletedEventHandler(object sender, GetObservationRoomPatientStayByGuidCompletedEventArgs e);
    public delegate void GetObservationRoomPatientStayByIntCompletedEventHandler(object sender, GetObservationRoomPatientStayByIntCompletedEventArgs e);
    public delegate void GetObservationRoomPatientsCompletedEventHandler(object sender, GetObservationRoomPatientsCompletedEventArgs e);
    public delegate void GetObservationRoomsCompletedEventHandler(object sender, GetObservationRoomsCompletedEventArgs e);
    /// <summary>
    /// GetObservationRoomsByPerson, GetAllObservationRooms and GetAllObservationRoomsByPerson all
    /// share the ObservationRoomBaseInfo array result.
    /// </summary>
    public delegate void GetObservationRoomsByPersonCompletedEventHandler(object sender, GetObservationRoomsByPersonCompletedEventArgs e);
    public delegate void GetPatientClinicalSummaryCompletedEventHandler(object sender, GetPatientClinicalSummaryCompletedEventArgs e);
    public delegate void GetPatientClinicalSummaryTriageAuditCompletedEventHandler(object sender, GetPatientClinicalSummaryTriageAuditCompletedEventArgs e);
    /// <summary>
    /// GetPatientCurrentPkEmergencyRoomEpisode returns a Nullable int, so a null reply value comes
    /// through as null instead of throwing.
    /// </summary>
    public delegate void GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventHandler(object sender, GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventArgs e);
    /// <summary>
    /// No reply value reaches GetPatientHeader handlers. The same holds for
    /// GetPatientsWaitingForCare and GetPatientsWithEmergencyEpisode a few lines down.
    /// </summary>
    public delegate void GetPatientHeaderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPatientPendentTransfersCompletedEventHandler(object sender, GetPatientPendentTransfersCompletedEventArgs e);
    public delegate void GetPatientTransferHistoryCompletedEventHandler(object sender, GetPatientTransferHistoryCompletedEventArgs e);
    public delegate void GetPatientsWaitingForCareCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetPatientsWaitingForTransfer yields PatientsTriagedWaiting items. That is a different
    /// element type from the PatientsEpisodeOpen lists of GetPendentsTransfers and
    /// GetPatientPendentTransfers.
    /// </summary>
    public delegate void GetPatientsWaitingForTransferCompletedEventHandler(object sender, GetPatientsWaitingForTransferCompletedEventArgs e);
    public delegate void GetPatientsWithEmergencyEpisodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPendentsTransfersCompletedEventHandler(object sender, GetPendentsTransfersCompletedEventArgs e);
    /// <summary>
    /// GetPhysioParamsData and GetPhysiologicalParams, on adjacent lines, return different shapes:
    /// an untyped DataSet and a TriageProcessVitalSignsFormDetailResultData object.
    /// </summary>
    public delegate void GetPhysioParamsDataCompletedEventHandler(object sender, GetPhysioParamsDataCompletedEventArgs e);
    public delegate void GetPhysiologicalParamsCompletedEventHandler(object sender, GetPhysiologicalParamsCompletedEventArgs e);
    public delegate void GetPriorityInclusionExclusionContentCompletedEventHandler(object sender, GetPriorityInclusionExclusionContentCompletedEventArgs e);
    /// <summary>
    /// GetRecentEmergencyRoomEpisodeByPatient, like GetCurrentEmergencyRoomEpisodeByPatient,
    /// reaches its handler with no Result.
    /// </summary>
    public delegate void GetRecentEmergencyRoomEpisodeByPatientCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetServicesForAuditingSearchCompletedEventHandler(object sender, GetServicesForAuditingSearchCompletedEventArgs e);
    public delegate void GetShiftChangePatientsCompletedEventHandler(object sender, GetShiftChangePatientsCompletedEventArgs e);
    /// <summary>
    /// GetTriageAuditData and GetTriageAudits, here and on the next line, return different wrapper
    /// types: GetTriageAuditDataResult and GetTriageAuditsResult.
    /// </summary>
    public delegate void GetTriageAuditDataCompletedEventHandler(object sender, GetTriageAuditDataCompletedEventArgs e);
    public delegate void GetTriageAuditsCompletedEventHandler(object sender, GetTriageAuditsCompletedEventArgs e);
    public delegate void GetTriageInitializationDataCompletedEventHandler(object sender, GetTriageInitializationDataCompletedEventArgs e);
    public delegate void GetTriageProcessAuditDataCompletedEventHandler(object sender, GetTriageProcessAuditDataCompletedEventArgs e);
    public delegate void GetTriageProcessDataCompletedEventHandler(object sender, GetTriageProcessDataCompletedEventArgs e);
    public delegate void GetTriageProcessResultActionsCompletedEventHandler(object sender, GetTriageProcessResultActionsCompletedEventArgs e);
    /// <summary>
    /// The two auditing-search lookups, this one and GetServicesForAuditingSearch, both return
    /// KeyValueObject arrays.
    /// </summary>
    public delegate void GetTriagersForAuditingSearchCompletedEventHandler(object sender, GetTriagersForAuditingSearchCompletedEventArgs e);
    /// <summary>
    /// GetUrgencyTicketPrintData and GetUrgencyTriageDefinitions each return one object, not a
    /// list.
    /// </summary>
    public delegate void GetUrgencyTicketPrintDataCompletedEventHandler(object sender, GetUrgencyTicketPrintDataCompletedEventArgs e);
    public delegate void GetUrgencyTriageDefinitionsCompletedEventHandler(object sender, GetUrgencyTriageDefinitionsCompletedEventArgs e);
    public delegate void GetViewGlasgowComaScaleDataByTriageProcessCompletedEventHandler(object sender, GetViewGlasgowComaScaleDataByTriageProcessCompletedEventArgs e);
    public delegate void GetViewGlasgowComaScaleDataForPatientCompletedEventHandler(object sender, GetViewGlasgowComaScaleDataForPatientCompletedEventArgs e);
    public delegate void GetVisiblePhysiciansCompletedEventHandler(object sender, GetVisiblePhysiciansCompletedEventArgs e);
    public delegate void GetVitalSignsByEmergencyRoomCompletedEventHandler(object sender, GetVitalSignsByEmergencyRoomCompletedEventArgs e);
    public delegate void GetWaitingRoomOfObservationPatientCompletedEventHandler(object sender, GetWaitingRoomOfObservationPatientCompletedEventArgs e);
    /// <summary>
    /// Most Has handlers here get a bool Result. HasPendingInterventions, three lines down, takes
    /// plain AsyncCompletedEventArgs and gets none.
    /// </summary>
    public delegate void HasAnEmergencyEpisodeOpenCompletedEventHandler(object sender, HasAnEmergencyEpisodeOpenCompletedEventArgs e);
    public delegate void HasAnEmergencyEpisodeOpenAtRoomCompletedEventHandler(object sender, HasAnEmergencyEpisodeOpenAtRoomCompletedEventArgs e);
    public delegate void HasInpatientCompletedEventHandler(object sender, HasInpatientCompletedEventArgs e);
    public delegate void HasPendingInterventionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void HasTriagesByTimePeriodAndServiceCompletedEventHandler(object sender, HasTriagesByTimePeriodAndServiceCompletedEventArgs e);
    /// <summary>
    /// Both IsEmergencyRoomEpisode DischargeIssued handlers, this one and the next, get only the
    /// base args. No bool answer reaches them.
    /// </summary>
    public delegate void IsEmergencyRoomEpisodeAdministrativeDischargeIssuedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsEmergencyRoomEpisodeClinicalDischargeIssuedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// LoadTriageAuditResultsToPrint returns a TriageAuditPrint, and LoadTriagePTLSObservationData
    /// on the next line returns an Episode.
    /// </summary>
    public delegate void LoadTriageAuditResultsToPrintCompletedEventHandler(object sender, LoadTriageAuditResultsToPrintCompletedEventArgs e);
    public delegate void LoadTriagePTLSObservationDataCompletedEventHandler(object sender, LoadTriagePTLSObservationDataCompletedEventArgs e);
    /// <summary>
    /// ManageAccompanying and ManageAccompanyingEmergency report only completion, error or
    /// cancellation.
    /// </summary>
    public delegate void ManageAccompanyingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ManageAccompanyingEmergencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ManageDischargeDetail_PTLSCompletedEventHandler(object sender, ManageDischargeDetail_PTLSCompletedEventArgs e);
    public delegate void ManageEmergencyRoomEpisodeTransferHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ManageEmergencyRoomEpisodeVitalSignsRecordLink returns an int.
    /// ManageEmergencyRoomEpisodeTransferHistory just above returns nothing to its handler.
    /// </summary>
    public delegate void ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventHandler(object sender, ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventArgs e);
    public delegate void ManageEpisoddraraTroProblemCompletedEventHandler(object sender, ManageEpisoddraraTroProblemCompletedEventArgs e);
    /// <summary>
    /// ManageEpisodeMedicalCareHistory gets no Result. GetEpisodeMedicalCareHistory returns the
    /// history as an array of EmergencyRoomEpisodeMedicalCareHistoryShift.
    /// </summary>
    public delegate void ManageEpisodeMedicalCareHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ManageMedicalCareForPatientCompletedEventHandler(object sender, ManageMedicalCareForPatientCompletedEventArgs e);
    /// <summary>
    /// ManageObservationRoomBeds and ManageObservationRooms return arrays of the same element types
    /// as GetObservationRoomBeds and GetObservationRooms.
    /// </summary>
    public delegate void ManageObservationRoomBedsCompletedEventHandler(object sender, ManageObservationRoomBedsCompletedEventArgs e);
    public delegate void ManageObservationRoomsCompletedEventHandler(object sender, ManageObservationRoomsCompletedEventArgs e);
    /// <summary>
    /// ManageObservationWindow gets no Result, unlike the two Manage handlers above it.
    /// </summary>
    public delegate void ManageObservationWindowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ManagePatientAdmissionRoom is the one handler here whose args expose two reply values,
    /// Result and pkAppointment.
    /// </summary>
    public delegate void ManagePatientAdmissionRoomCompletedEventHandler(object sender, ManagePatientAdmissionRoomCompletedEventArgs e);
    /// <summary>
    /// ManagePatientPTLSTriageData returns a TriageProcessPTLS object, whereas
    /// ManagePatientTriageData on the next line returns an int.
    /// </summary>
    public delegate void ManagePatientPTLSTriageDataCompletedEventHandler(object sender, ManagePatientPTLSTriageDataCompletedEventArgs e);
    public delegate void ManagePatientTriageDataCompletedEventHandler(object sender, ManagePatientTriageDataCompletedEventArgs e);
    public delegate void ManagePatientTriageWhiteColorAssignmentDataCompletedEventHandler(object sender, ManagePatientTriageWhiteColorAssignmentDataCompletedEventArgs e);
    /// <summary>
    /// ManagePatientsDischarge, ManagePatientsDischargeDetails and ManagePatientsDischarge_PTLS,
    /// here and on the next two lines, each return a different type. They are an
    /// EmergencyRoomEpisodeDischarge, a single EmergencyRoomEpisodeDischargeDetail and a bool.
    /// </summary>
    public delegate void ManagePatientsDischargeCompletedEventHandler(object sender, ManagePatientsDischargeCompletedEventArgs e);
    public delegate void ManagePatientsDischargeDetailsCompletedEventHandler(object sender, ManagePatientsDischargeDetailsCompletedEventArgs e);
    public delegate void ManagePatientsDischarge_PTLSCompletedEventHandler(object sender, ManagePatientsDischarge_PTLSCompletedEventArgs e);
    public delegate void ManagePatientsInTriageTemporaryCompletedEventHandler(object sender, ManagePatientsInTriageTemporaryCompletedEventArgs e);
    /// <summary>
    /// ManageSchedulerSetInvoiced and ManageWhiteColorAssignment deliver no Result.
    /// ManagePatientTriageWhiteColorAssignmentData above returns its own result object.
    /// </summary>
    public delegate void ManageSchedulerSetInvoicedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ManageWhiteColorAssignmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The three Remove handlers starting here get no Result. RevertPatientDischarge just after
    /// them returns a bool.
    /// </summary>
    public delegate void RemoveObservationRoomFromPersonCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RemovePatientFromObservationRoomCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RemovePatientFromTriageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RevertPatientDischargeCompletedEventHandler(object sender, RevertPatientDischargeCompletedEventArgs e);
    public delegate void SaveTriageAuditDetailCompletedEventHandler(object sender, SaveTriageAuditDetailCompletedEventArgs e);
    public delegate void TransferPatientToObservtaionRoomCompletedEventHandler(object sender, TransferPatientToObservtaionRoomCompletedEventArgs e);
    /// <summary>
    /// UpdateGlasgowComaScaleEvaluation returns the GlasgowComaScaleEvaluation array. That is the
    /// same element type as the two GetViewGlasgowComaScaleData queries.
    /// </summary>
    public delegate void UpdateGlasgowComaScaleEvaluationCompletedEventHandler(object sender, UpdateGlasgowComaScaleEvaluationCompletedEventArgs e);
    public delegate void UpdatePendentsTransfersCompletedEventHandler(object sender, UpdatePendentsTransfersCompletedEventArgs e);
    /// <summary>
    /// UpdateTriageAuditor brings back no Result, unlike UpdatePendentsTransfers above it.
    /// </summary>
    public delegate void UpdateTriageAuditorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Like every delegate here, this one takes the sender first and the args second, matching the
    /// standard event pattern.
    /// </summary>
    public delegate void VerifyIdentificationCardPatientCompletedEventHandler(object sender, VerifyIdentificationCardPatientCompletedEventArgs e);
    public partial class AuditingSearchPerformSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// results holds the values decoded from the reply, in order: the return value at index 0
        /// and any further reply values after it. The handler never reads it directly, only through
        /// the Result getter.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these args. The
        /// exception, cancelled flag and userState go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState, and the reply values are kept in results.
        /// UserState lets a handler tell apart several calls of the same operation that are in
        /// flight at once.
        /// </summary>
        internal AuditingSearchPerformSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The getter calls RaiseExceptionIfNecessary first. If Error is set, it throws a
        /// TargetInvocationException whose InnerException is that error; otherwise, if Cancelled is
        /// true, it throws InvalidOperationException. Only then is element 0 cast. A handler should
        /// therefore test e.Error and e.Cancelled and read Result only when both show success. The
        /// same check guards every Result getter in this file.
        /// </summary>
        public AuditingSearchResult[] Result { get { this.RaiseExceptionIfNecessary(); return ((AuditingSearchResult[])(this.results[0])); } }
    }
    public partial class CalculateTrtsScoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Like every args class in this file, this class is partial, so other declarations of it
        /// may add members. The reply still comes only from this array.
        /// </summary>
        private object[] results;
        internal CalculateTrtsScoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to int: a null element 0 throws NullReferenceException. A boxed value of
        /// another numeric type, such as a long 5 or a short 5, throws InvalidCastException instead
        /// of being converted to 5. The int has to arrive exactly as an int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class CheckPatientExistingTriageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Each args class keeps its own private results array, and nothing is shared between
        /// classes or instances.
        /// </summary>
        private object[] results;
        internal CheckPatientExistingTriageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool is unboxed the same way, so a null in element 0 throws instead of reading as
        /// false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CheckPreviousTriageProcessReloadPossibilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckPreviousTriageProcessReloadPossibilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference-type results like this one are cast with no check for null, so a null element
        /// 0 simply comes back as null. Callers must check for null before reading its members, or
        /// a NullReferenceException surfaces in the handler rather than in this getter.
        /// </summary>
        public CheckPreviousTriageProcessReloadPossibilityResult Result { get { this.RaiseExceptionIfNecessary(); return ((CheckPreviousTriageProcessReloadPossibilityResult)(this.results[0])); } }
    }
    public partial class ConcludeAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConcludeAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Audit Result { get { this.RaiseExceptionIfNecessary(); return ((Audit)(this.results[0])); } }
    }
    public partial class CreateAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The three AsyncCompletedEventArgs values come from the caller and are only handed on.
        /// This constructor adds nothing but the results array.
        /// </summary>
        internal CreateAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public CreateNewAuditResult Result { get { this.RaiseExceptionIfNecessary(); return ((CreateNewAuditResult)(this.results[0])); } }
    }
    public partial class CreateTriageAuditorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateTriageAuditorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result twice returns the same Auditor instance, since the getter just casts
        /// element 0 again.
        /// </summary>
        public Auditor Result { get { this.RaiseExceptionIfNecessary(); return ((Auditor)(this.results[0])); } }
    }
    public partial class DoAutomaticPatientTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DoAutomaticPatientTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The true or false comes from the reply. A null element fails the unboxing rather than
        /// defaulting to false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetAccompanyingHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAccompanyingHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast passes null through, so a null element 0 gives a null Result, distinct
        /// from an empty array of length 0. Handlers that loop over it should test for null first.
        /// </summary>
        public EmergencyRoomEpisodeContactPerson[] Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeContactPerson[])(this.results[0])); } }
    }
    public partial class GetAllObservationRoomsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllObservationRoomsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the same element type as GetAllObservationRoomsByPerson and
        /// GetObservationRoomsByPerson, so one handler body can read all three Result arrays.
        /// </summary>
        public ObservationRoomBaseInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomBaseInfo[])(this.results[0])); } }
    }
    public partial class GetAllObservationRoomsByPersonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllObservationRoomsByPersonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ObservationRoomBaseInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomBaseInfo[])(this.results[0])); } }
    }
    public partial class GetDischargeDetail_PTLSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDischargeDetail_PTLSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetDischargeDetail_PTLS and ManageDischargeDetail_PTLS return the same
        /// EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient type.
        /// </summary>
        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient)(this.results[0])); } }
    }
    public partial class GetEmergencyRoomEpisodeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmergencyRoomEpisodeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Details returns an array of EmergencyRoomEpisodeDischargeDetail, whereas
        /// ManagePatientsDischargeDetails returns a single one.
        /// </summary>
        public EmergencyRoomEpisodeDischargeDetail[] Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeDischargeDetail[])(this.results[0])); } }
    }
    public partial class GetEmergencyRoomEpisodeTriageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmergencyRoomEpisodeTriageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a single EmergencyRoomEpisodeTriage object, cast without a null check, so a null
        /// element 0 gives a null Result.
        /// </summary>
        public EmergencyRoomEpisodeTriage Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeTriage)(this.results[0])); } }
    }
    public partial class GetEpisodeMedicalCareHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEpisodeMedicalCareHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The getter returns the same array on every read. Changing an element, or the array
        /// itself, therefore changes what later reads of Result see.
        /// </summary>
        public EmergencyRoomEpisodeMedicalCareHistoryShift[] Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeMedicalCareHistoryShift[])(this.results[0])); } }
    }
    public partial class GetFlowChartsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFlowChartsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is an untyped DataSet: its tables and columns are whatever the reply carried, so
        /// code must look them up by name at run time. Looking up a table name the reply lacks in
        /// Tables returns null, so a misspelt name fails only then.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetInternalAuditFinalReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInternalAuditFinalReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetLastTriageProcessDataByEncounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastTriageProcessDataByEncounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetLastTriageProcessDataByEncounter, GetTriageProcessData and
        /// ManagePatientPTLSTriageData all yield TriageProcessPTLS.
        /// </summary>
        public TriageProcessPTLS Result { get { this.RaiseExceptionIfNecessary(); return ((TriageProcessPTLS)(this.results[0])); } }
    }
    public partial class GetManchesterManualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManchesterManualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// When e.Cancelled is true, the getter throws InvalidOperationException even if results
        /// holds a ManchesterManualFile.
        /// </summary>
        public ManchesterManualFile Result { get { this.RaiseExceptionIfNecessary(); return ((ManchesterManualFile)(this.results[0])); } }
    }
    public partial class GetNextWaitingRoomInTriageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// userState comes back as UserState, so a handler can match a reply to the call that
        /// started it.
        /// </summary>
        internal GetNextWaitingRoomInTriageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// For a Nullable Guid, a null element 0 becomes a Result with HasValue false instead of
        /// throwing, and a boxed Guid becomes a Result holding that Guid. This is one of two
        /// Nullable results in this file, with GetPatientCurrentPkEmergencyRoomEpisode.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNumberOfEmergencyRoomEpisodesByPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a count as an int. A null element 0 throws NullReferenceException on unboxing
        /// rather than reading as zero.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetObservationRoomBedsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomBedsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result on a failed call throws TargetInvocationException. The original error is
        /// its InnerException, the same object as e.Error.
        /// </summary>
        public ObservationRoomBed[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomBed[])(this.results[0])); } }
    }
    public partial class GetObservationRoomOccupationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomOccupationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Occupation comes back as an array of ObservationRoomOccupationInfo. The per-patient form
        /// below is ObservationRoomPatientOccupationInfo.
        /// </summary>
        public ObservationRoomOccupationInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomOccupationInfo[])(this.results[0])); } }
    }
    public partial class GetObservationRoomPatientStayByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomPatientStayByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ByGuid and ByInt both return ObservationRoomPatientOccupationInfo. Only their args
        /// classes differ.
        /// </summary>
        public ObservationRoomPatientOccupationInfo Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomPatientOccupationInfo)(this.results[0])); } }
    }
    public partial class GetObservationRoomPatientStayByIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomPatientStayByIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ObservationRoomPatientOccupationInfo Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomPatientOccupationInfo)(this.results[0])); } }
    }
    public partial class GetObservationRoomPatientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomPatientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result can be null as well as an empty array, since the cast passes null through.
        /// </summary>
        public ObservationRoomPatient[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomPatient[])(this.results[0])); } }
    }
    public partial class GetObservationRoomsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The element type here is ObservationRoom, not the ObservationRoomBaseInfo used by
        /// GetAllObservationRooms and the ByPerson listings.
        /// </summary>
        public ObservationRoom[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoom[])(this.results[0])); } }
    }
    public partial class GetObservationRoomsByPersonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObservationRoomsByPersonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ObservationRoomBaseInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomBaseInfo[])(this.results[0])); } }
    }
    public partial class GetPatientClinicalSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientClinicalSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetPatientClinicalSummary and GetPatientClinicalSummaryTriageAudit deliver the same
        /// EmergencyRoomEpisodeClinicalSummary array type.
        /// </summary>
        public EmergencyRoomEpisodeClinicalSummary[] Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeClinicalSummary[])(this.results[0])); } }
    }
    public partial class GetPatientClinicalSummaryTriageAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientClinicalSummaryTriageAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EmergencyRoomEpisodeClinicalSummary[] Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeClinicalSummary[])(this.results[0])); } }
    }
    public partial class GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientCurrentPkEmergencyRoomEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// For a Nullable int, a null element 0 gives a Result without a value, so check HasValue
        /// before reading Value.
        /// </summary>
        public System.Nullable<int> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<int>)(this.results[0])); } }
    }
    public partial class GetPatientPendentTransfersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientPendentTransfersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// PatientsEpisodeOpen arrays come back from this call, from GetPendentsTransfers and from
        /// GetShiftChangePatients alike.
        /// </summary>
        public PatientsEpisodeOpen[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientsEpisodeOpen[])(this.results[0])); } }
    }
    public partial class GetPatientTransferHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientTransferHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a single EmergencyRoomEpisodeTransferHistoryData object, not an array, unlike
        /// the pending-transfer queries.
        /// </summary>
        public EmergencyRoomEpisodeTransferHistoryData Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeTransferHistoryData)(this.results[0])); } }
    }
    public partial class GetPatientsWaitingForTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientsWaitingForTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PatientsTriagedWaiting[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientsTriagedWaiting[])(this.results[0])); } }
    }
    public partial class GetPendentsTransfersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPendentsTransfersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PatientsEpisodeOpen[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientsEpisodeOpen[])(this.results[0])); } }
    }
    public partial class GetPhysioParamsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPhysioParamsDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Like GetFlowCharts, this DataSet has no typed tables here. A column missing from the
        /// reply shows up only when code looks it up.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetPhysiologicalParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPhysiologicalParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetPhysioParamsData above returns an untyped DataSet, whereas this returns
        /// TriageProcessVitalSignsFormDetailResultData.
        /// </summary>
        public TriageProcessVitalSignsFormDetailResultData Result { get { this.RaiseExceptionIfNecessary(); return ((TriageProcessVitalSignsFormDetailResultData)(this.results[0])); } }
    }
    public partial class GetPriorityInclusionExclusionContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPriorityInclusionExclusionContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null element 0 yields a null string rather than an exception.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetServicesForAuditingSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServicesForAuditingSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public KeyValueObject[] Result { get { this.RaiseExceptionIfNecessary(); return ((KeyValueObject[])(this.results[0])); } }
    }
    public partial class GetShiftChangePatientsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShiftChangePatientsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public PatientsEpisodeOpen[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientsEpisodeOpen[])(this.results[0])); } }
    }
    public partial class GetTriageAuditDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriageAuditDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetTriageAuditData, GetTriageAudits, GetTriageInitializationData and
        /// GetTriageProcessAuditData each return their own Result wrapper type rather than a shared
        /// one.
        /// </summary>
        public GetTriageAuditDataResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetTriageAuditDataResult)(this.results[0])); } }
    }
    public partial class GetTriageAuditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriageAuditsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This returns one GetTriageAuditsResult object, not an array.
        /// </summary>
        public GetTriageAuditsResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetTriageAuditsResult)(this.results[0])); } }
    }
    public partial class GetTriageInitializationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriageInitializationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetTriageInitializationDataResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetTriageInitializationDataResult)(this.results[0])); } }
    }
    public partial class GetTriageProcessAuditDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriageProcessAuditDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetTriageProcessAuditDataResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetTriageProcessAuditDataResult)(this.results[0])); } }
    }
    public partial class GetTriageProcessDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriageProcessDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TriageProcessPTLS Result { get { this.RaiseExceptionIfNecessary(); return ((TriageProcessPTLS)(this.results[0])); } }
    }
    public partial class GetTriageProcessResultActionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriageProcessResultActionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetTriageProcessResultActionResult[] Result { get { this.RaiseExceptionIfNecessary(); return ((GetTriageProcessResultActionResult[])(this.results[0])); } }
    }
    public partial class GetTriagersForAuditingSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTriagersForAuditingSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public KeyValueObject[] Result { get { this.RaiseExceptionIfNecessary(); return ((KeyValueObject[])(this.results[0])); } }
    }
    public partial class GetUrgencyTicketPrintDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUrgencyTicketPrintDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result when Error is set throws before results is indexed. A null or short
        /// results array from a failed call is never touched.
        /// </summary>
        public UrgencyTicketPrintResult Result { get { this.RaiseExceptionIfNecessary(); return ((UrgencyTicketPrintResult)(this.results[0])); } }
    }
    public partial class GetUrgencyTriageDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This constructor, like the others, stores the array without checking its length. A short
        /// array fails only later, when Result indexes it.
        /// </summary>
        private object[] results;
        internal GetUrgencyTriageDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UrgencyTriageDefinitions Result { get { this.RaiseExceptionIfNecessary(); return ((UrgencyTriageDefinitions)(this.results[0])); } }
    }
    public partial class GetViewGlasgowComaScaleDataByTriageProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetViewGlasgowComaScaleDataByTriageProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GlasgowComaScaleEvaluation[] Result { get { this.RaiseExceptionIfNecessary(); return ((GlasgowComaScaleEvaluation[])(this.results[0])); } }
    }
    public partial class GetViewGlasgowComaScaleDataForPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetViewGlasgowComaScaleDataForPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The ForPatient and ByTriageProcess variants share the GlasgowComaScaleEvaluation array
        /// type, so one display routine can take either Result.
        /// </summary>
        public GlasgowComaScaleEvaluation[] Result { get { this.RaiseExceptionIfNecessary(); return ((GlasgowComaScaleEvaluation[])(this.results[0])); } }
    }
    public partial class GetVisiblePhysiciansCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVisiblePhysiciansCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is one of four untyped DataSet results in this file, with GetFlowCharts,
        /// GetInternalAuditFinalReport and GetPhysioParamsData.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetVitalSignsByEmergencyRoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVitalSignsByEmergencyRoomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The getter does nothing but cast element 0 to an array of
        /// CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary.
        /// </summary>
        public CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[] Result { get { this.RaiseExceptionIfNecessary(); return ((CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary[])(this.results[0])); } }
    }
    public partial class GetWaitingRoomOfObservationPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWaitingRoomOfObservationPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ObservationRoomPatientWaitingRoomInfo Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomPatientWaitingRoomInfo)(this.results[0])); } }
    }
    public partial class HasAnEmergencyEpisodeOpenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HasAnEmergencyEpisodeOpenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// HasAnEmergencyEpisodeOpen and the AtRoom variant below each unbox their own bool, and
        /// element 0 must hold a boxed bool in both.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class HasAnEmergencyEpisodeOpenAtRoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HasAnEmergencyEpisodeOpenAtRoomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class HasInpatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HasInpatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class HasTriagesByTimePeriodAndServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HasTriagesByTimePeriodAndServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class LoadTriageAuditResultsToPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadTriageAuditResultsToPrintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TriageAuditPrint Result { get { this.RaiseExceptionIfNecessary(); return ((TriageAuditPrint)(this.results[0])); } }
    }
    public partial class LoadTriagePTLSObservationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadTriagePTLSObservationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Episode is cast like any reference type, so a null element 0 gives a null Result.
        /// </summary>
        public Episode Result { get { this.RaiseExceptionIfNecessary(); return ((Episode)(this.results[0])); } }
    }
    public partial class ManageDischargeDetail_PTLSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageDischargeDetail_PTLSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeDischargeDetail_PTLS_DischargePatient)(this.results[0])); } }
    }
    public partial class ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageEmergencyRoomEpisodeVitalSignsRecordLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast is an unboxing, not a conversion, so element 0 must be a boxed int exactly.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ManageEpisoddraraTroProblemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageEpisoddraraTroProblemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EpisoddraraTroProblem Result { get { this.RaiseExceptionIfNecessary(); return ((EpisoddraraTroProblem)(this.results[0])); } }
    }
    public partial class ManageMedicalCareForPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageMedicalCareForPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ManageObservationRoomBedsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageObservationRoomBedsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ObservationRoomBed[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomBed[])(this.results[0])); } }
    }
    public partial class ManageObservationRoomsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageObservationRoomsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ManageObservationRooms returns ObservationRoom, the same type as GetObservationRooms,
        /// not the ObservationRoomBaseInfo of the listings.
        /// </summary>
        public ObservationRoom[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoom[])(this.results[0])); } }
    }
    public partial class ManagePatientAdmissionRoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientAdmissionRoomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
        /// <summary>
        /// pkAppointment reads element 1, the value the reply carries after the return value. It
        /// calls RaiseExceptionIfNecessary first, so it throws the same way as Result on error or
        /// cancellation. On success it throws IndexOutOfRangeException if results has only one
        /// element, and NullReferenceException if element 1 is null, since a Guid is unboxed.
        /// </summary>
        public System.Guid pkAppointment { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class ManagePatientPTLSTriageDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientPTLSTriageDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TriageProcessPTLS Result { get { this.RaiseExceptionIfNecessary(); return ((TriageProcessPTLS)(this.results[0])); } }
    }
    public partial class ManagePatientTriageDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientTriageDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ManagePatientTriageWhiteColorAssignmentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientTriageWhiteColorAssignmentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public ManagePatientTriageWhiteColorAssignmentDataResult Result { get { this.RaiseExceptionIfNecessary(); return ((ManagePatientTriageWhiteColorAssignmentDataResult)(this.results[0])); } }
    }
    public partial class ManagePatientsDischargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientsDischargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EmergencyRoomEpisodeDischarge Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeDischarge)(this.results[0])); } }
    }
    public partial class ManagePatientsDischargeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientsDischargeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EmergencyRoomEpisodeDischargeDetail Result { get { this.RaiseExceptionIfNecessary(); return ((EmergencyRoomEpisodeDischargeDetail)(this.results[0])); } }
    }
    public partial class ManagePatientsDischarge_PTLSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientsDischarge_PTLSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ManagePatientsDischarge_PTLS reports only a bool, so no discharge details are available
        /// from its handler.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ManagePatientsInTriageTemporaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientsInTriageTemporaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// PatientInTriage arrives as a single object, and a null element 0 yields a null Result.
        /// </summary>
        public PatientInTriage Result { get { this.RaiseExceptionIfNecessary(); return ((PatientInTriage)(this.results[0])); } }
    }
    public partial class RevertPatientDischargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RevertPatientDischargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A false Result is a value from the reply. A failed call instead throws when Result is
        /// read, so the two cases never look alike.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SaveTriageAuditDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveTriageAuditDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs an exact boxed double, so a boxed int or float in element 0 throws
        /// InvalidCastException rather than widening.
        /// </summary>
        public double Result { get { this.RaiseExceptionIfNecessary(); return ((double)(this.results[0])); } }
    }
    public partial class TransferPatientToObservtaionRoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TransferPatientToObservtaionRoomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ObservationRoomTransferResult is returned as an object, so the handler reads the outcome
        /// from it rather than from a bool.
        /// </summary>
        public ObservationRoomTransferResult Result { get { this.RaiseExceptionIfNecessary(); return ((ObservationRoomTransferResult)(this.results[0])); } }
    }
    public partial class UpdateGlasgowComaScaleEvaluationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateGlasgowComaScaleEvaluationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GlasgowComaScaleEvaluation[] Result { get { this.RaiseExceptionIfNecessary(); return ((GlasgowComaScaleEvaluation[])(this.results[0])); } }
    }
    public partial class UpdatePendentsTransfersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePendentsTransfersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// UpdatePendentsTransfers reports a bool, while GetPendentsTransfers returns the
        /// PatientsEpisodeOpen array.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerifyIdentificationCardPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The last args class follows the same pattern: one results array, an internal
        /// constructor, and a getter that checks for error or cancellation before reading element
        /// 0.
        /// </summary>
        private object[] results;
        internal VerifyIdentificationCardPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This Result is a bool. Reading it on a cancelled call throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
