-- The pending lists of the lab and exam-result jobs are views over the rows the API and the jobs write; what the legacy
-- system keeps of a requisition or result and no code here writes (patient, doctor, samples, file ...) is in a table
-- the view joins.

-- A requisition's anatomic pathology exam, one row per sample.
CREATE TABLE [M1PATIENT].[AnatomicPathologyRequisitionData] (
    [PkPatientClinicalProcedure] uniqueidentifier NOT NULL,
    [RequisitionNumber] bigint NOT NULL,
    [RequisitionDate] datetime2 NOT NULL,
    [RequisitionOperationCode] nvarchar(max) NULL,
    [PatientRequisitionCode] nvarchar(max) NULL,
    [PatientId] int NOT NULL,
    [PatientProcessNumber] bigint NOT NULL,
    [PatientName] nvarchar(max) NULL,
    [PatientBirthDate] datetime2 NOT NULL,
    [PatientGender] bit NOT NULL,
    [PatientTaxNumber] nvarchar(max) NULL,
    [PatientNationalHealthServiceNumber] bigint NULL,
    [PatientDocumentIdentificationNumber] nvarchar(max) NULL,
    [PatientAddressStreet] nvarchar(max) NULL,
    [PatientAddressDistrictName] nvarchar(max) NULL,
    [PatientAddressPostalCode] nvarchar(max) NULL,
    [PatientContactPhone] nvarchar(max) NULL,
    [PatientContactMobile] nvarchar(max) NULL,
    [PatientContactEmail] nvarchar(max) NULL,
    [EpisodeIdentifierNumber] nvarchar(max) NULL,
    [EpisodeIdentifierType] nvarchar(max) NULL,
    [FinancialEntityCode] nvarchar(max) NULL,
    [FinancialEntityName] nvarchar(max) NULL,
    [FinancialEntityBeneficiaryNumber] nvarchar(max) NULL,
    [DoctorLicenseNumber] nvarchar(max) NULL,
    [DoctorName] nvarchar(max) NULL,
    [DoctorSpecialtyCode] nvarchar(max) NULL,
    [DoctorSpecialtyName] nvarchar(max) NULL,
    [ClinicalProcedureCode] nvarchar(max) NULL,
    [ClinicalProcedureName] nvarchar(max) NULL,
    [RequestQuantity] int NOT NULL,
    [RequestIsUrgent] bit NOT NULL,
    [OrganizationId] int NOT NULL,
    [OrganizationEntityCode] nvarchar(max) NULL,
    [CollectSampleId] nvarchar(max) NULL,
    [CollectSampleTypeCode] nvarchar(max) NULL,
    [CollectSampleTypeName] nvarchar(max) NULL,
    [CollectSampleDate] datetime2 NOT NULL,
    [CollectSampleBodyLocation] nvarchar(max) NULL,
    [DocumentReportId] int NULL,
    [DocumentReportTitle] nvarchar(max) NULL
);
GO

DROP TABLE [M1PATIENT].[ViewAnatomicPathologyPendingRequisition];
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

-- An exam request line's result to share.
CREATE TABLE [M1PATIENT].[PNBElectronicExamRequestData] (
    [ExamRequestDetailId] int NOT NULL,
    [PatientClinicalProcedureId] int NOT NULL,
    [PatientId] int NOT NULL,
    [PatientProcessNumber] bigint NOT NULL,
    [PatientName] nvarchar(max) NULL,
    [PatientBirthDate] datetime2 NOT NULL,
    [PatientNationalHealthNumber] bigint NULL,
    [RequestIdentifier] nvarchar(max) NULL,
    [RequestDate] datetime2 NOT NULL,
    [ProfessionalId] int NULL,
    [ProfessionalLicenseNumber] nvarchar(max) NULL,
    [ProfessionalName] nvarchar(max) NULL,
    [OrganizationId] int NOT NULL,
    [PrescriptionProviderCode] nvarchar(max) NULL,
    [PrescriptionProviderName] nvarchar(max) NULL,
    [PrescriptionPlaceCode] nvarchar(max) NULL,
    [PrescriptionPlaceDescription] nvarchar(max) NULL,
    [IXROLIXId] nvarchar(max) NULL,
    [ClinicalProcedureCode] nvarchar(max) NULL,
    [ClinicalProcedureName] nvarchar(max) NULL,
    [ConventionAreaCode] nvarchar(max) NULL,
    [MediaFileId] uniqueidentifier NOT NULL,
    [MediaFileName] nvarchar(max) NULL,
    [MediaFileContent] varbinary(max) NULL,
    [ResultConclusion] nvarchar(max) NULL,
    CONSTRAINT [PK_PNBElectronicExamRequestData] PRIMARY KEY ([ExamRequestDetailId])
);
GO

DROP TABLE [M1PATIENT].[ViewPNBElectronicExamRequests];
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
