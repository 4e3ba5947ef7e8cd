-- The jobs the API schedules at start-up (Startup: Code, CronExpression FROM M1SYSTEMSCHEDULER.ViewJob
-- WHERE IsActive = 1 AND PkJobAgent = 1). Each [Job] class of the API has its row, switched off until
-- an installation turns it on.
CREATE VIEW [M1SYSTEMSCHEDULER].[ViewJob]
AS
SELECT j.[Pk], j.[Code], j.[CronExpression], j.[IsActive], j.[PkJobAgent],
       j.[LastExecutionStart], j.[LastExecutionEnd], j.[LastExecutionCompleted]
FROM [M1SYSTEMSCHEDULER].[Job] j
WHERE j.[M1SysDeleted] = 0;
GO

INSERT INTO [M1SYSTEMSCHEDULER].[Job] ([M1SysDeleted], [Code], [LastExecutionCompleted], [IsActive], [CronExpression], [PkJobAgent]) VALUES
    (0, 'AddPatientManagedPrescriptionsJob', 1, 0, '*/5 * * * *', 1),
    (0, 'AnatomicPathologyReceiveExamResultsJob', 1, 0, '*/5 * * * *', 1),
    (0, 'AnatomicPathologySendExamRequisitionsJob', 1, 0, '*/5 * * * *', 1),
    (0, 'ContinuousPrescriptionOfInterventionsJob', 1, 0, '*/5 * * * *', 1),
    (0, 'PNBSyncingElectronicExamsResultsStatusJob', 1, 0, '*/5 * * * *', 1),
    (0, 'PNPSendElectronicExamsResultsJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationAdvanceCheckinJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationCheckinAlertJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationCheckinJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationFinishRecoveryJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationMissCheckinJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationPatientConfirmJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationStateCheckJob', 1, 0, '*/5 * * * *', 1),
    (0, 'TeleconsultationWaitingRoomAdmissionJob', 1, 0, '*/5 * * * *', 1);
GO
