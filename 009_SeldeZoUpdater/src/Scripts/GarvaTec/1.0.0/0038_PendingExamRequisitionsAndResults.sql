-- The pending lists of the lab and exam-result jobs are views over the rows the API and the jobs write; what the legacy
-- system keeps of a requisition or result and no code here writes (patient, doctor, samples, file ...) is in a table
-- the view joins.

-- A requisition's anatomic pathology exam, one row per sample: the plain table of 0001, less the keys the view takes
-- from the requisition and the exam.
EXEC sp_rename 'M1PATIENT.ViewAnatomicPathologyPendingRequisition', 'AnatomicPathologyRequisitionData';
GO
ALTER TABLE [M1PATIENT].[AnatomicPathologyRequisitionData] DROP COLUMN [RequisitionId], [PatientClinicalProcedureId];
GO

-- Pending until the send job has stored the lab's requisition number and the exam's link (conector 32).
CREATE VIEW [M1PATIENT].[ViewAnatomicPathologyPendingRequisition]
AS
SELECT r.[M1SysClKey] AS [RequisitionId], a.[M1SysClKey] AS [PatientClinicalProcedureId], x.*
FROM [dbo].[CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES] r
INNER JOIN [dbo].[CLI_ACTOS_CLINICOS_UTENTES] a ON a.[Pk_requisicao] = r.[Pk]
INNER JOIN [M1PATIENT].[AnatomicPathologyRequisitionData] x ON x.[PkPatientClinicalProcedure] = a.[Pk]
WHERE r.[Numero_sistema_externo] IS NULL
   OR NOT EXISTS (SELECT 1 FROM [M1INTEGRATION].[ExternalConector_dbo_CLI_ACTOS_CLINICOS_UTENTES_Link] l
                  WHERE l.[PkExternalConector] = 32 AND l.[PkOriginalRecord] = a.[Pk]);
GO

-- An exam request line's result to share: the plain table of 0001, less what the view takes from the line.
EXEC sp_rename 'M1PATIENT.ViewPNBElectronicExamRequests', 'PNBElectronicExamRequestData';
GO
ALTER TABLE [M1PATIENT].[PNBElectronicExamRequestData] DROP COLUMN [ExamRequestId], [RowNumber];
GO

-- PNP's list: the lines with a sync state (PNP clears it once it sent the line).
CREATE VIEW [M1PATIENT].[ViewPNBElectronicExamRequests]
AS
SELECT d.[PkElectronicExamRequestImport] AS [ExamRequestId], x.*, CAST(1 AS bigint) AS [RowNumber]
FROM [M1PATIENT].[ElectronicExamRequestImportDetail] d
INNER JOIN [M1PATIENT].[PNBElectronicExamRequestData] x ON x.[ExamRequestDetailId] = d.[Pk]
WHERE d.[PkPNBSubmissionState] IS NOT NULL;
GO

DROP TABLE [M1PATIENT].[ViewPNBElectronicExamPendingStatus];
GO

-- PNB's list: the lines whose latest integration state is AwaitSync (3); a line PNP sent and cleared is submitted (2).
CREATE VIEW [M1PATIENT].[ViewPNBElectronicExamPendingStatus]
AS
SELECT d.[Pk] AS [Id], d.[PkElectronicExamRequestImport] AS [ElectronicExamRequestImportId], x.[OrganizationId],
       d.[SentToExternalSystem], d.[SentDate], ISNULL(d.[PkPNBSubmissionState], 2) AS [PNBSubmissionState], d.[PNBSyncDetails]
FROM [M1PATIENT].[ElectronicExamRequestImportDetail] d
INNER JOIN [M1PATIENT].[PNBElectronicExamRequestData] x ON x.[ExamRequestDetailId] = d.[Pk]
WHERE (SELECT TOP 1 s.[PkElectronicExamRequestIntegrationState]
       FROM [M1PATIENT].[ElectronicExamRequestImportDetailIntegrationState] s
       WHERE s.[PkElectronicExamRequestImportDetail] = d.[Pk]
       ORDER BY s.[M1SysInsertDate] DESC) = 3;
GO
