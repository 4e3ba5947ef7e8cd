-- Objects the API's inpatient, occupational health, surgery, day care, prescription, handy and extension SQL names
-- that the earlier scripts don't give, in their plainest form: columns the queries read from mapped tables (ALTER
-- VIEW binds the view's * to them again), tables for what the API only reads, and the views over tables it writes.

-- Inpatient episodes: dates, reservation, origin, organization and diagnoses.
ALTER TABLE [CLI_INTERNAMENTOS_UTENTES] ADD [Data_inicio] datetime2 NULL, [Data_fim] datetime2 NULL, [Data_prevista_fim] datetime2 NULL,
    [Apenas_reservada] bit NULL, [Pk_proveniencia_internamento] uniqueidentifier NULL, [Pk_organizacao] uniqueidentifier NULL,
    [Pk_diagnostico1] uniqueidentifier NULL, [Pk_diagnostico2] uniqueidentifier NULL, [Pk_diagnostico3] uniqueidentifier NULL,
    [Medico_responsavel] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewCLI_INTERNAMENTOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_INTERNAMENTOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_SALAS_INTERNAMENTO] ADD [Numero] int NULL;
GO

ALTER VIEW [dbo].[ViewCLI_SALAS_INTERNAMENTO]
AS
SELECT *
FROM [dbo].[CLI_SALAS_INTERNAMENTO]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [ORG_ORGANIZACOES] ADD [Pk_ecosistema_organizacao] int NULL;
GO

ALTER VIEW [dbo].[ViewORG_ORGANIZACOES]
AS
SELECT *
FROM [dbo].[ORG_ORGANIZACOES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [M1PATIENT].[ClinicalEpisode] ADD [EndDate] datetime2 NULL;
GO

ALTER VIEW [M1PATIENT].[ViewClinicalEpisode]
AS
SELECT *
FROM [M1PATIENT].[ClinicalEpisode]
WHERE [M1SysDeleted] = 0;
GO

ALTER TABLE [M1PATIENT].[PatientRequest] ADD [M1SysInsertDate] datetime2 NOT NULL DEFAULT GETDATE();
GO

ALTER VIEW [M1PATIENT].[ViewPatientRequest]
AS
SELECT *
FROM [M1PATIENT].[PatientRequest]
WHERE [M1SysDeleted] = 0;
GO

-- Patient requests the organization configures, their texts and the user profiles that answer them.
CREATE TABLE [M1LIST].[PatientRequest] (
    [Pk] int NOT NULL,
    [Code] int NOT NULL,
    [M1SysInternal] bit NOT NULL
);
GO

CREATE VIEW [M1LIST].[ViewPatientRequest]
AS
SELECT *
FROM [M1LIST].[PatientRequest];
GO

-- The kinds of request (PatientRequestCode): the patient picks the first ones; calling mode, written and urgent
-- requests are the system's own.
INSERT INTO [M1LIST].[PatientRequest] ([Pk], [Code], [M1SysInternal]) VALUES
    (1, 1, 0), (2, 2, 0), (3, 3, 0), (4, 4, 0), (5, 5, 0), (6, 6, 0), (7, 7, 0), (8, 8, 0), (9, 9, 0), (10, 10, 0),
    (11, 11, 0), (12, 12, 0), (13, 13, 0), (14, 14, 0), (15, 15, 0), (16, 16, 0), (1000, 1000, 1), (1001, 1001, 1), (1002, 1002, 1);
GO

CREATE TABLE [M1ORGANIZATION].[PatientRequest] (
    [Pk] int NOT NULL,
    [PkPatientRequestTemplate] int NOT NULL,
    [PkOrganization] int NOT NULL,
    [PatientDescription] nvarchar(max) NULL,
    [PersonDescription] nvarchar(max) NULL,
    [OrderSequence] int NOT NULL,
    [RequiresConfirmation] bit NOT NULL,
    [IsEmergencyCall] bit NOT NULL,
    [IdealExecutionTimeInSeconds] int NULL,
    [IdealResponseTimeInSeconds] int NULL,
    [M1SysInactive] bit NOT NULL
);
GO

CREATE VIEW [M1ORGANIZATION].[ViewPatientRequest]
AS
SELECT *
FROM [M1ORGANIZATION].[PatientRequest];
GO

CREATE TABLE [M1ORGANIZATION].[ViewPatientRequestLocalization] (
    [PkPatientRequest] int NOT NULL,
    [PkLanguage] int NOT NULL,
    [PatientDescription] nvarchar(max) NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[ProfilePatientRequestLink] (
    [PkPatientRequest] int NOT NULL,
    [PkUserProfile] int NOT NULL,
    [OrderSequence] int NOT NULL
);
GO

CREATE VIEW [M1ORGANIZATION].[ViewProfilePatientRequestLink]
AS
SELECT *
FROM [M1ORGANIZATION].[ProfilePatientRequestLink];
GO

-- The steps of a text request.
CREATE TABLE [M1LIST].[ViewPatientCommunicationExpression] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL
);
GO

CREATE TABLE [M1LIST].[ViewPatientCommunicationExpressionHierarchy] (
    [PkPatientCommunicationExpression] int NOT NULL,
    [PkParentPatientCommunicationExpression] int NULL
);
GO

CREATE TABLE [M1LIST].[ViewPatientCommunicationExpressionLocalization] (
    [PkPatientCommunicationExpression] int NOT NULL,
    [PkLanguage] int NOT NULL
);
GO

-- Customer satisfaction topics and items the patient rates.
CREATE TABLE [M1ORGANIZATION].[ViewCustomerSatisfactionTopic] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Code] int NOT NULL,
    [PkOrganization] int NOT NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewCustomerSatisfactionTopicLocalization] (
    [PkCustomerSatisfactionTopic] int NOT NULL,
    [PkLanguage] int NOT NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewCustomerSatisfactionTopicItem] (
    [Pk] int NOT NULL,
    [PkCustomerSatisfactionTopic] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [QuestionText] nvarchar(max) NULL,
    [PkOrganization] int NOT NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[ViewCustomerSatisfactionTopicItemLocalization] (
    [PkCustomerSatisfactionTopicItem] int NOT NULL,
    [PkLanguage] int NOT NULL
);
GO

-- Patient detail: origin of the stay, complementary addresses, surgical team, clinical risks, excluded conditions.
CREATE TABLE [ViewSTD_PROVENIENCIAS_INTERNAMENTOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL
);
GO

CREATE TABLE [ViewCLI_MORADAS_COMPLEMENTARES_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome_morador] nvarchar(max) NULL,
    [Tipo_relacao] nvarchar(max) NULL,
    [Telemovel] nvarchar(max) NULL
);
GO

CREATE TABLE [ViewCLI_EQUIPA_CIRURGICA_DA_CIRURGIA] (
    [Pk_cirurgia] uniqueidentifier NOT NULL,
    [Pk_funcao_desempenhada] int NOT NULL,
    [Pk_pessoa] uniqueidentifier NOT NULL
);
GO

CREATE TABLE [ViewSTD_RISCOS_CLINICOS] (
    [M1SysClKey] int NOT NULL,
    [Nome] nvarchar(max) NULL
);
GO

CREATE TABLE [ViewCLI_RISCOS_CLINICOS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_risco_clinico] int NOT NULL,
    [Data_fim] datetime2 NULL
);
GO

CREATE TABLE [ViewCLI_CONDICOES_EXCLUIDAS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_area] uniqueidentifier NOT NULL,
    [Data_inicio] datetime2 NULL,
    [Data_fim] datetime2 NULL
);
GO

-- Diets, their pauses and the meals of the daily plan.
CREATE TABLE [M1ORGANIZATION].[Diet] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[Meal] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [DisplayOrder] int NOT NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[DietDailyPlan] (
    [Pk] int NOT NULL,
    [Date] date NOT NULL
);
GO

CREATE TABLE [M1ORGANIZATION].[DietDailyPlanMeal] (
    [Pk] int NOT NULL,
    [PkDietDailyPlan] int NOT NULL,
    [PkMeal] int NOT NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewDiet] (
    [Pk] int NOT NULL,
    [PkInpatientEpisode] uniqueidentifier NOT NULL,
    [PkDiet] int NOT NULL,
    [StartDate] datetime2 NOT NULL,
    [EndDate] datetime2 NULL,
    [Notes] nvarchar(max) NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewDietPause] (
    [Pk] int NOT NULL,
    [PkPatientDiet] int NOT NULL,
    [PauseDate] datetime2 NOT NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewDietPauseMeal] (
    [PkDietPause] int NOT NULL,
    [PkDietDailyPlanMeal] int NOT NULL
);
GO

-- Day care: when a movement was recorded.
ALTER TABLE [M1PATIENT].[DayCareEpisodeMovementTypeHistory] ADD [M1SysInsertDate] datetime2 NOT NULL DEFAULT GETDATE();
GO

ALTER VIEW [M1PATIENT].[ViewDayCareEpisodeMovementTypeHistory]
AS
SELECT *
FROM [M1PATIENT].[DayCareEpisodeMovementTypeHistory]
WHERE [M1SysDeleted] = 0;
GO

ALTER TABLE [M1PATIENT].[ClinicalEpisode] ADD [M1SysInsertDate] datetime2 NOT NULL DEFAULT GETDATE();
GO

ALTER VIEW [M1PATIENT].[ViewClinicalEpisode]
AS
SELECT *
FROM [M1PATIENT].[ClinicalEpisode]
WHERE [M1SysDeleted] = 0;
GO

CREATE TABLE [M1ORGANIZATION].[DayCareEpisodeArea] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL
);
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareEpisodeArea]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareEpisodeArea];
GO

-- Clinical procedures: their names, states and the surgery they belong to; laboratory test requests.
ALTER TABLE [CLI_ACTOS_CLINICOS_UTENTES] ADD [Nome_acto_clinico] nvarchar(max) NULL, [Acto_principal_cirurgia] bit NULL;
GO

ALTER VIEW [dbo].[ViewCLI_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES] ADD [Data] datetime2 NULL, [Urgente] bit NULL, [Pk_marcacao] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [M1PATIENT].[AppointmentClinicalProcedure] ADD [PkPatientClinicalProcedure] uniqueidentifier NULL;
GO

ALTER VIEW [M1PATIENT].[ViewAppointmentClinicalProcedure]
AS
SELECT *
FROM [M1PATIENT].[AppointmentClinicalProcedure]
WHERE [M1SysDeleted] = 0;
GO

CREATE TABLE [STD_ESTADOS_ACTOS_CLINICOS] (
    [Pk] tinyint NOT NULL,
    [Nome] nvarchar(max) NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewLaboratoryTestRequest] (
    [Pk] int NOT NULL,
    [PkPatient] uniqueidentifier NOT NULL,
    [Date] datetime2 NOT NULL,
    [ExecutionDate] datetime2 NULL,
    [IsUrgent] bit NOT NULL,
    [PkClinicalProcedureState] tinyint NULL,
    [PkAppointment] uniqueidentifier NULL
);
GO

-- Surgeries: the stay of a surgical episode, the request behind it, its billing and procedures; operating rooms
-- with a schedule; where a site is and its phones.
ALTER TABLE [CLI_EPISODIOS_CIRURGICOS] ADD [Pk_internamento] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewCLI_EPISODIOS_CIRURGICOS]
AS
SELECT *
FROM [dbo].[CLI_EPISODIOS_CIRURGICOS]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [M1PATIENT].[SurgeryRequest] (
    [Pk] int NOT NULL,
    [PkSurgicalEpisode] int NOT NULL
);
GO

CREATE TABLE [M1PATIENT].[SurgeryRequestBilling] (
    [PkSurgeryRequest] int NOT NULL,
    [PkPatientHealthPlan] uniqueidentifier NOT NULL
);
GO

CREATE TABLE [M1PATIENT].[SurgeryRequestClinicalProcedure] (
    [PkSurgeryRequest] int NOT NULL,
    [PkClinicalProcedure] uniqueidentifier NOT NULL
);
GO

ALTER TABLE [ORG_LOCAIS_ORGANIZACAO] ADD [Tem_agenda_marcacoes] bit NULL, [Latitude_local] nvarchar(50) NULL, [Longitude_local] nvarchar(50) NULL,
    [Telefones] nvarchar(max) NULL;
GO

ALTER VIEW [dbo].[ViewORG_LOCAIS_ORGANIZACAO]
AS
SELECT *
FROM [dbo].[ORG_LOCAIS_ORGANIZACAO]
WHERE [Sys_deleted] = 0;
GO

-- Occupational health: medical fitness forms issued for a patient (the issued documents are CLI_DOCUMENTOS_EMITIDOS).
CREATE TABLE [MT_FICHAS_APTIDAO_MEDICA] (
    [Pk_documento] uniqueidentifier NOT NULL,
    [Data_emissao] datetime2 NOT NULL,
    [Anulada] bit NOT NULL
);
GO

-- Inpatient prescriptions: the stay they belong to, when they last changed, urgency; nursing interventions.
ALTER TABLE [CLI_PRESCRICOES_UTENTES] ADD [Pk_internamento] uniqueidentifier NULL, [Data_alteracao] datetime2 NULL, [Urgente] bit NULL;
GO

CREATE TABLE [CLI_INTERVENCOES_ENFERMAGEM_UTENTES] (
    [Pk_internamento] uniqueidentifier NOT NULL,
    [Data_prevista] datetime2 NOT NULL,
    [Data_realizacao] datetime2 NULL
);
GO

-- The patient list's and patient detail's warnings.
-- Pending clinical procedures (@Type 1) or laboratory test requests (@Type 2) of a patient; NULL when none.
CREATE FUNCTION [M1PATIENT].[SvfPatientProcedures] (@PkPatient uniqueidentifier, @Type int)
RETURNS int
AS
BEGIN
    DECLARE @Count int;
    IF @Type = 1
        SELECT @Count = COUNT(*) FROM [dbo].[ViewCLI_ACTOS_CLINICOS_UTENTES]
        WHERE [Pk_utente] = @PkPatient AND [Pk_estado_acto_clinico] IN (5, 6, 21, 23);
    ELSE
        SELECT @Count = COUNT(*) FROM [M1PATIENT].[ViewLaboratoryTestRequest]
        WHERE [PkPatient] = @PkPatient AND [PkClinicalProcedureState] IN (5, 6, 21, 23);
    RETURN NULLIF(@Count, 0);
END
GO

-- When today's first surgery of a stay is scheduled.
CREATE FUNCTION [M1PATIENT].[SvfInpatientScheduledSurgeriesCurrentDay] (@PkInpatientEpisode uniqueidentifier)
RETURNS datetime2
AS
BEGIN
    DECLARE @Start datetime2;
    SELECT @Start = MIN(marc.[Inicio])
    FROM [dbo].[ViewCLI_EPISODIOS_CIRURGICOS] cec
    INNER JOIN [dbo].[ViewORG_MARCACOES_AGENDA] marc ON marc.[Pk] = cec.[Pk_marcacao]
    WHERE cec.[Pk_internamento] = @PkInpatientEpisode AND CAST(marc.[Inicio] AS date) = CAST(GETDATE() AS date);
    RETURN @Start;
END
GO

-- Whether a prescription of the stay changed today.
CREATE FUNCTION [M1PATIENT].[SvfHasInpatientTherapeuticChanges] (@PkInpatientEpisode uniqueidentifier)
RETURNS bit
AS
BEGIN
    RETURN CASE WHEN EXISTS (SELECT 1 FROM [dbo].[CLI_PRESCRICOES_UTENTES]
        WHERE [Pk_internamento] = @PkInpatientEpisode AND [Sys_deleted] = 0 AND CAST([Data_alteracao] AS date) = CAST(GETDATE() AS date))
        THEN 1 ELSE 0 END;
END
GO

-- Whether the stay has an urgent prescription.
CREATE FUNCTION [M1PATIENT].[SvfHasInpatientUrgentPrescriptions] (@PkInpatientEpisode uniqueidentifier)
RETURNS bit
AS
BEGIN
    RETURN CASE WHEN EXISTS (SELECT 1 FROM [dbo].[CLI_PRESCRICOES_UTENTES]
        WHERE [Pk_internamento] = @PkInpatientEpisode AND [Sys_deleted] = 0 AND [Urgente] = 1)
        THEN 1 ELSE 0 END;
END
GO

-- Whether the patient has a current clinical risk.
CREATE FUNCTION [M1PATIENT].[SvfPatientHasClinicalRisks] (@PkPatient int)
RETURNS bit
AS
BEGIN
    RETURN CASE WHEN EXISTS (SELECT 1 FROM [dbo].[ViewCLI_RISCOS_CLINICOS_UTENTES] ru
        INNER JOIN [dbo].[CLI_UTENTES] u ON u.[Pk] = ru.[Pk_utente]
        WHERE u.[M1SysClKey] = @PkPatient AND (ru.[Data_fim] IS NULL OR ru.[Data_fim] > GETDATE()))
        THEN 1 ELSE 0 END;
END
GO

-- How many nursing interventions of the stay are past their time and not done; NULL when none.
CREATE FUNCTION [M1PATIENT].[SvfInpatientNursingInterventionsLate] (@PkPatient int, @PkInpatientEpisode uniqueidentifier)
RETURNS int
AS
BEGIN
    DECLARE @Count int;
    SELECT @Count = COUNT(*) FROM [dbo].[CLI_INTERVENCOES_ENFERMAGEM_UTENTES]
    WHERE [Pk_internamento] = @PkInpatientEpisode AND [Data_realizacao] IS NULL AND [Data_prevista] < GETDATE();
    RETURN NULLIF(@Count, 0);
END
GO

-- A stay's shared contacts and their evaluations, the patient's ratings, the answers to requests and the evolution
-- reports with their attachments: the database gives their insert date (the API's mappings leave it to the database).
ALTER TABLE [M1PATIENT].[InpatientEpisodeExternalContactEvaluation] ADD CONSTRAINT [DF_InpatientEpisodeExternalContactEvaluation_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

ALTER TABLE [M1PATIENT].[PatientRequestAnswerHistory] ADD CONSTRAINT [DF_PatientRequestAnswerHistory_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

ALTER TABLE [M1PATIENT].[InpatientEpisodeExternalContact] ADD CONSTRAINT [DF_InpatientEpisodeExternalContact_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

ALTER TABLE [M1PATIENT].[CustomerSatisfactionEvaluation] ADD CONSTRAINT [DF_CustomerSatisfactionEvaluation_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

ALTER TABLE [M1PATIENT].[PatientEvolutionReport] ADD CONSTRAINT [DF_PatientEvolutionReport_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

ALTER TABLE [M1PATIENT].[PatientEvolutionReportAttachment] ADD CONSTRAINT [DF_PatientEvolutionReportAttachment_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

-- The settings of a system plug-in per organization.
CREATE TABLE [dbo].[ViewPluginKeyValues] (
    [PkPlugin] int NOT NULL,
    [PkOrganizacao] uniqueidentifier NOT NULL,
    [KeyName] nvarchar(max) NULL,
    [Value] nvarchar(max) NULL
);
GO

-- A patient's change of bed writes a location with the stay only: the patient is the stay's, the row is not deleted.
ALTER TABLE [CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS] ALTER COLUMN [Pk_utente] uniqueidentifier NULL;
GO

ALTER TABLE [CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS] ADD CONSTRAINT [DF_CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS_Sys_deleted] DEFAULT 0 FOR [Sys_deleted];
GO
