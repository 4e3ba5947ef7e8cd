-- Teleconsultation, waiting rooms, payments, claims and apps: the objects, columns and reference rows the API's
-- code reads and that the earlier scripts lack.

-- A pairing is one row of M1APP.AppUserPatient (written by the apps' pair jobs); the teleconsultation code reads
-- the same pairings through M1TELECONSULTATION.AppUserPatient.
DROP VIEW [M1TELECONSULTATION].[ViewAppUserPatient];
GO
DROP TABLE [M1TELECONSULTATION].[AppUserPatient];
GO

CREATE VIEW [M1TELECONSULTATION].[AppUserPatient]
AS
SELECT [PkPatient], [PkAppUser]
FROM [M1APP].[AppUserPatient];
GO

CREATE VIEW [M1TELECONSULTATION].[ViewAppUserPatient]
AS
SELECT *
FROM [M1TELECONSULTATION].[AppUserPatient];
GO

-- The claim's total is computed by the database (TeleconsultationClaimConfiguration reads it back).
ALTER TABLE [M1TELECONSULTATION].[TeleconsultationClaim] DROP COLUMN [TotalAmount];
GO
ALTER TABLE [M1TELECONSULTATION].[TeleconsultationClaim] ADD [TotalAmount] AS ([EntityAmount] + [PatientAmount]);
GO

-- Information pages an organization shows in the inpatient app.
CREATE TABLE [M1ORGANIZATION].[CustomIxmenoComponents] (
    [Pk] int NOT NULL IDENTITY,
    [PkOrganization] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Order] int NOT NULL,
    [PkParent] int NULL,
    CONSTRAINT [PK_CustomIxmenoComponents] PRIMARY KEY ([Pk])
);
GO

-- The encounter (CLI_CONTACTOS_UTENTES) of a clinical episode.
CREATE TABLE [M1PATIENT].[EncounterClinicalEpisodeLink] (
    [PkEncounter] uniqueidentifier NOT NULL,
    [PkClinicalEpisode] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_EncounterClinicalEpisodeLink] PRIMARY KEY ([PkEncounter], [PkClinicalEpisode])
);
GO

CREATE VIEW [M1PATIENT].[ViewEncounterClinicalEpisodeLink]
AS
SELECT *
FROM [M1PATIENT].[EncounterClinicalEpisodeLink];
GO

-- Reference rows the code looks up by their enum values (SeldeZo.Domain.Apps.Models.Enums).
SET IDENTITY_INSERT [M1TELECONSULTATION].[NotificationType] ON;
INSERT INTO [M1TELECONSULTATION].[NotificationType] ([Pk], [M1SysDeleted], [Name]) VALUES
    (0, 0, 'VideoCall'),
    (1, 0, 'CancelTeleconsultation'),
    (2, 0, 'FinishTeleconsultation'),
    (3, 0, 'PatientSummaryChanged'),
    (4, 0, 'PatientInWaitingRoom'),
    (5, 0, 'PatientCanCheckIn'),
    (6, 0, 'AcceptPatientRequest'),
    (7, 0, 'NewPatientRequest'),
    (8, 0, 'SendPatientRequestMessage'),
    (9, 0, 'CreatePatientReport'),
    (10, 0, 'CancelPatientRequest'),
    (11, 0, 'AddPatientMedication'),
    (12, 0, 'TakePatientMedicationAlert'),
    (13, 0, 'SchedulingAppointmentAlert'),
    (14, 0, 'SchedulingAppointment'),
    (15, 0, 'MissCheckIn'),
    (16, 0, 'LateCheckIn'),
    (17, 0, 'CancelledTeleconsultation'),
    (18, 0, 'UnscheduleTeleconsultation');
SET IDENTITY_INSERT [M1TELECONSULTATION].[NotificationType] OFF;
GO

INSERT INTO [M1TELECONSULTATION].[AppUserIdentifierType] ([Pk], [PkAppUserType], [M1SysDeleted], [Name]) VALUES
    (1, 1, 0, 'PATIENT_ID'),
    (2, 1, 0, 'PATIENT_PROCESS_NUMBER'),
    (3, 1, 0, 'PATIENT_BENEFICIARY_NUMBER'),
    (4, 1, 0, 'PATIENT_TAX_NUMBER'),
    (5, 1, 0, 'PATIENT_DOCUMENT_IDENTIFICATION_NUMBER'),
    (6, 1, 0, 'PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER'),
    (7, 1, 0, 'PATIENT_EMPLOYEE_NUMBER'),
    (8, 2, 0, 'USER_ID'),
    (9, 2, 0, 'USER_USERNAME'),
    (10, 1, 0, 'PATIENT_CUSTOM');
GO

-- Motive categories (MotiveCategory) and the one category type the code names (MotiveCategoryType.CREATE_APPOINTMENT):
-- creation motives are the motives of a category of that type; the other categories have none (0).
CREATE TABLE [M1TELECONSULTATION].[TeleconsultationStateMotiveCategoryType] (
    [Pk] smallint NOT NULL,
    CONSTRAINT [PK_TeleconsultationStateMotiveCategoryType] PRIMARY KEY ([Pk])
);
GO

INSERT INTO [M1TELECONSULTATION].[TeleconsultationStateMotiveCategoryType] ([Pk]) VALUES (1);
GO

SET IDENTITY_INSERT [M1TELECONSULTATION].[TeleconsultationStateMotiveCategory] ON;
INSERT INTO [M1TELECONSULTATION].[TeleconsultationStateMotiveCategory] ([Pk], [M1SysDeleted], [Code], [PkTeleconsultationStateMotiveCategoryType]) VALUES
    (1, 0, 'CREATE_TELECONSULTATION', 1),
    (2, 0, 'LEAVE_TELECONSULTATION', 0),
    (3, 0, 'CANCEL_TELECONSULTATION', 0),
    (4, 0, 'M1CREATION', 0);
SET IDENTITY_INSERT [M1TELECONSULTATION].[TeleconsultationStateMotiveCategory] OFF;
GO

-- A payment's insert date (the payment state notification reads it as the payment date).
ALTER TABLE [M1TELECONSULTATION].[TeleconsultationPayment] ADD [M1SysInsertDate] datetime2 NOT NULL DEFAULT (GETDATE());
GO
