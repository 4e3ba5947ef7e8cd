-- Views the API's SQL names (Dapper) that read one table the model maps: View<Table> in the table's
-- schema, its rows without the soft-deleted ones (M1SysDeleted, Sys_deleted in the legacy tables).

CREATE VIEW [dbo].[ViewCLI_ACTOS_CLINICOS]
AS
SELECT *
FROM [dbo].[CLI_ACTOS_CLINICOS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_ACTOS_CLINICOS_PARA_FACTURACAO]
AS
SELECT *
FROM [dbo].[CLI_ACTOS_CLINICOS_PARA_FACTURACAO];
GO

CREATE VIEW [dbo].[ViewCLI_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_CAMAS_INTERNAMENTO]
AS
SELECT *
FROM [dbo].[CLI_CAMAS_INTERNAMENTO]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_CIRURGIAS_UTENTE]
AS
SELECT *
FROM [dbo].[CLI_CIRURGIAS_UTENTE]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_CONTACTOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_CONTACTOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_EPISODIOS_CIRURGICOS]
AS
SELECT *
FROM [dbo].[CLI_EPISODIOS_CIRURGICOS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_INTERNAMENTOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_INTERNAMENTOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_INTERVINIENTES_CONTACTOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS]
AS
SELECT *
FROM [dbo].[CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_PLANOS_SAUDE]
AS
SELECT *
FROM [dbo].[CLI_PLANOS_SAUDE]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_PLANOS_SAUDE_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_PLANOS_SAUDE_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_PRESCRICOES_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_PRESCRICOES_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_RECEITAS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_RECEITAS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_SISTEMAS_SAUDE_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_SISTEMAS_SAUDE_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCLI_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCT_PAISES]
AS
SELECT *
FROM [dbo].[CT_PAISES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewCT_SISTEMAS_SAUDE]
AS
SELECT *
FROM [dbo].[CT_SISTEMAS_SAUDE]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_CENTROS_CUSTO_ORGANIZACAO]
AS
SELECT *
FROM [dbo].[ORG_CENTROS_CUSTO_ORGANIZACAO]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_COMPUTADORES_POSTOS_TRABALHO]
AS
SELECT *
FROM [dbo].[ORG_COMPUTADORES_POSTOS_TRABALHO];
GO

CREATE VIEW [dbo].[ViewORG_EQUIPAMENTOS]
AS
SELECT *
FROM [dbo].[ORG_EQUIPAMENTOS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_ESTABELECIMENTOS]
AS
SELECT *
FROM [dbo].[ORG_ESTABELECIMENTOS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_ESTRUTURA_ORGANICA]
AS
SELECT *
FROM [dbo].[ORG_ESTRUTURA_ORGANICA]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_LOCAIS_ORGANIZACAO]
AS
SELECT *
FROM [dbo].[ORG_LOCAIS_ORGANIZACAO]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_MARCACOES_AGENDA]
AS
SELECT *
FROM [dbo].[ORG_MARCACOES_AGENDA]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_ORGANIZACOES]
AS
SELECT *
FROM [dbo].[ORG_ORGANIZACOES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_PESSOAS]
AS
SELECT *
FROM [dbo].[ORG_PESSOAS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewORG_PESSOAS_ACESSO_ORGANIZACOES]
AS
SELECT *
FROM [dbo].[ORG_PESSOAS_ACESSO_ORGANIZACOES];
GO

CREATE VIEW [dbo].[ViewORG_QUIOSQUES_INTERACTIVOS]
AS
SELECT *
FROM [dbo].[ORG_QUIOSQUES_INTERACTIVOS];
GO

CREATE VIEW [dbo].[ViewORG_SALAS_ESPERA]
AS
SELECT *
FROM [dbo].[ORG_SALAS_ESPERA];
GO

CREATE VIEW [dbo].[ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS]
AS
SELECT *
FROM [dbo].[ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS];
GO

CREATE VIEW [dbo].[ViewORG_SERIES_SENHAS_QUIOSQUES_TIPOS_SLOT_MARCACOES]
AS
SELECT *
FROM [dbo].[ORG_SERIES_SENHAS_QUIOSQUES_TIPOS_SLOT_MARCACOES];
GO

CREATE VIEW [dbo].[ViewORG_UTILIZADORES]
AS
SELECT *
FROM [dbo].[ORG_UTILIZADORES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_ESCOLARIDADE]
AS
SELECT *
FROM [dbo].[STD_ESCOLARIDADE]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_ESPECIALIDADES]
AS
SELECT *
FROM [dbo].[STD_ESPECIALIDADES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_ESTADOS_CIVIS]
AS
SELECT *
FROM [dbo].[STD_ESTADOS_CIVIS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_ESTADOS_PROFISSIONAIS]
AS
SELECT *
FROM [dbo].[STD_ESTADOS_PROFISSIONAIS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_PATOLOGIAS]
AS
SELECT *
FROM [dbo].[STD_PATOLOGIAS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_TIPOS_ANESTESIAS]
AS
SELECT *
FROM [dbo].[STD_TIPOS_ANESTESIAS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_TIPOS_DOCUMENTOS_IDENTIFICACAO]
AS
SELECT *
FROM [dbo].[STD_TIPOS_DOCUMENTOS_IDENTIFICACAO]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [dbo].[ViewSTD_TIPOS_SLOTS_MARCACOES]
AS
SELECT *
FROM [dbo].[STD_TIPOS_SLOTS_MARCACOES];
GO

CREATE VIEW [dbo].[ViewSYS_INSTALACOES]
AS
SELECT *
FROM [dbo].[SYS_INSTALACOES];
GO

CREATE VIEW [DBO].[ViewSYS_PERFIS_UTILIZADORES]
AS
SELECT *
FROM [DBO].[SYS_PERFIS_UTILIZADORES]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [M1LIST].[ViewPartnerOrganization]
AS
SELECT *
FROM [M1LIST].[PartnerOrganization]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1LIST].[ViewSchedulingSpecialtyClinicalProcedureLink]
AS
SELECT *
FROM [M1LIST].[SchedulingSpecialtyClinicalProcedureLink]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1LIST].[ViewSurgeryMicrobialContaminationClassification]
AS
SELECT *
FROM [M1LIST].[SurgeryMicrobialContaminationClassification]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1LIST].[ViewSurgeryType]
AS
SELECT *
FROM [M1LIST].[SurgeryType]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewAppUserActiveDirectoryConfiguration]
AS
SELECT *
FROM [M1ORGANIZATION].[AppUserActiveDirectoryConfiguration];
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareEpisodeRoom]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareEpisodeRoom]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareEpisodeRoomType]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareEpisodeRoomType]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareEpisodeStation]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareEpisodeStation]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareEpisodeStationProperty]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareEpisodeStationProperty]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareEpisodeStationType]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareEpisodeStationType]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDayCareMovementType]
AS
SELECT *
FROM [M1ORGANIZATION].[DayCareMovementType]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDialysisShift]
AS
SELECT *
FROM [M1ORGANIZATION].[DialysisShift]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1ORGANIZATION].[ViewDialysisShiftDayLink]
AS
SELECT *
FROM [M1ORGANIZATION].[DialysisShiftDayLink]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewAppointmentClinicalProcedure]
AS
SELECT *
FROM [M1PATIENT].[AppointmentClinicalProcedure]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewClinicalEpisode]
AS
SELECT *
FROM [M1PATIENT].[ClinicalEpisode]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewContactInformation]
AS
SELECT *
FROM [M1PATIENT].[ContactInformation]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewCustomerSatisfactionEvaluation]
AS
SELECT *
FROM [M1PATIENT].[CustomerSatisfactionEvaluation]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewDayCareEpisode]
AS
SELECT *
FROM [M1PATIENT].[DayCareEpisode];
GO

CREATE VIEW [M1PATIENT].[ViewDayCareEpisodeContactPerson]
AS
SELECT *
FROM [M1PATIENT].[DayCareEpisodeContactPerson]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewDayCareEpisodeMovementTypeHistory]
AS
SELECT *
FROM [M1PATIENT].[DayCareEpisodeMovementTypeHistory]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewDayCareEpisodePatientExternalInformation]
AS
SELECT *
FROM [M1PATIENT].[DayCareEpisodePatientExternalInformation]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewDayCareEpisodePatientStationLink]
AS
SELECT *
FROM [M1PATIENT].[DayCareEpisodePatientStationLink]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewInpatientEpisodeExternalContact]
AS
SELECT *
FROM [M1PATIENT].[InpatientEpisodeExternalContact]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientBillingInfo]
AS
SELECT *
FROM [M1PATIENT].[PatientBillingInfo]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientEvolutionReport]
AS
SELECT *
FROM [M1PATIENT].[PatientEvolutionReport]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientManagedDrugPrescription]
AS
SELECT *
FROM [M1PATIENT].[PatientManagedDrugPrescription]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientManagedDrugPrescriptionPause]
AS
SELECT *
FROM [M1PATIENT].[PatientManagedDrugPrescriptionPause]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientManagedDrugPrescriptionSchedule]
AS
SELECT *
FROM [M1PATIENT].[PatientManagedDrugPrescriptionSchedule]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientRelationship]
AS
SELECT *
FROM [M1PATIENT].[PatientRelationship]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientRequest]
AS
SELECT *
FROM [M1PATIENT].[PatientRequest]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewPatientRequestAnswerHistory]
AS
SELECT *
FROM [M1PATIENT].[PatientRequestAnswerHistory]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewSociodemographicProfile]
AS
SELECT *
FROM [M1PATIENT].[SociodemographicProfile]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1PATIENT].[ViewTeleconsultation]
AS
SELECT *
FROM [M1PATIENT].[Teleconsultation]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewAppUserPatient]
AS
SELECT *
FROM [M1TELECONSULTATION].[AppUserPatient];
GO

CREATE VIEW [M1TELECONSULTATION].[ViewDevice]
AS
SELECT *
FROM [M1TELECONSULTATION].[Device]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewPersonWaitingRoomLink]
AS
SELECT *
FROM [M1TELECONSULTATION].[PersonWaitingRoomLink]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewResource]
AS
SELECT *
FROM [M1TELECONSULTATION].[Resource]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewTeleconsultation]
AS
SELECT *
FROM [M1TELECONSULTATION].[Teleconsultation]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewTeleconsultationClaim]
AS
SELECT *
FROM [M1TELECONSULTATION].[TeleconsultationClaim];
GO

CREATE VIEW [M1TELECONSULTATION].[ViewTeleconsultationEvent]
AS
SELECT *
FROM [M1TELECONSULTATION].[TeleconsultationEvent]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewTeleconsultationPayment]
AS
SELECT *
FROM [M1TELECONSULTATION].[TeleconsultationPayment]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewTeleconsultationStateMotive]
AS
SELECT *
FROM [M1TELECONSULTATION].[TeleconsultationStateMotive]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewTeleconsultationStateMotiveCategory]
AS
SELECT *
FROM [M1TELECONSULTATION].[TeleconsultationStateMotiveCategory]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewWaitingRoom]
AS
SELECT *
FROM [M1TELECONSULTATION].[WaitingRoom]
WHERE [M1SysDeleted] = 0;
GO

CREATE VIEW [M1TELECONSULTATION].[ViewWaitingRoomSpecialtyLink]
AS
SELECT *
FROM [M1TELECONSULTATION].[WaitingRoomSpecialtyLink]
WHERE [M1SysDeleted] = 0;
GO

-- Objects the API's Dapper SQL names that the tables GarvaTecContext maps (0001) don't give: legacy tables the
-- model doesn't map (with the View<Table> over them, rows without the soft-deleted ones, as in 0004), columns the
-- queries read from mapped tables, and M1ORGANIZATION.SpGetDefinitionValue. Columns are the ones the queries use.

-- Columns the queries read from mapped tables; ALTER VIEW binds the view's * to them again.
ALTER TABLE [ORG_ORGANIZACOES] ADD [Activa] bit NULL;
GO

ALTER VIEW [dbo].[ViewORG_ORGANIZACOES]
AS
SELECT *
FROM [dbo].[ORG_ORGANIZACOES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CT_SISTEMAS_SAUDE] ADD [Codigo_sistema_externo] nvarchar(50) NULL;
GO

ALTER VIEW [dbo].[ViewCT_SISTEMAS_SAUDE]
AS
SELECT *
FROM [dbo].[CT_SISTEMAS_SAUDE]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CT_PAISES] ADD [Pk_recurso_API_bandeira] int NULL;
GO

ALTER VIEW [dbo].[ViewCT_PAISES]
AS
SELECT *
FROM [dbo].[CT_PAISES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_CAMAS_INTERNAMENTO] ADD [Pk_sala] uniqueidentifier NULL, [Numero] nvarchar(50) NULL, [Descricao] nvarchar(max) NULL, [Activa] bit NULL;
GO

ALTER VIEW [dbo].[ViewCLI_CAMAS_INTERNAMENTO]
AS
SELECT *
FROM [dbo].[CLI_CAMAS_INTERNAMENTO]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS] ADD [Pk_internamento] uniqueidentifier NULL, [Pk_area_internamento] uniqueidentifier NULL, [Pk_sala_internamento] uniqueidentifier NULL, [Data_inicio] datetime2 NULL;
GO

ALTER VIEW [dbo].[ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS]
AS
SELECT *
FROM [dbo].[CLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS]
WHERE [Sys_deleted] = 0;
GO

CREATE VIEW [M1LIST].[ViewActiveDirectoryDomain]
AS
SELECT *
FROM [M1LIST].[ActiveDirectoryDomain]
WHERE [M1SysDeleted] = 0;
GO

-- Inpatient areas and their rooms (the beds, CLI_CAMAS_INTERNAMENTO, point at a room through Pk_sala).
CREATE TABLE [CLI_AREAS_INTERNAMENTO] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Nome] nvarchar(max) NULL,
    [Pk_unidade_organica] uniqueidentifier NULL,
    [Activa] bit NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_AREAS_INTERNAMENTO] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewCLI_AREAS_INTERNAMENTO]
AS
SELECT *
FROM [dbo].[CLI_AREAS_INTERNAMENTO]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [CLI_SALAS_INTERNAMENTO] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Nome] nvarchar(max) NULL,
    [Pk_area_internamento] uniqueidentifier NOT NULL,
    [Activa] bit NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_SALAS_INTERNAMENTO] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewCLI_SALAS_INTERNAMENTO]
AS
SELECT *
FROM [dbo].[CLI_SALAS_INTERNAMENTO]
WHERE [Sys_deleted] = 0;
GO

-- The languages a person can choose (M1ORGANIZATION.InpatientWardPersonLink.PkLanguage).
CREATE TABLE [SYS_LINGUAGENS] (
    [Pk] int NOT NULL IDENTITY,
    [Codigo] nvarchar(10) NULL,
    [Descricao] nvarchar(100) NULL,
    [Activa] bit NOT NULL,
    CONSTRAINT [PK_SYS_LINGUAGENS] PRIMARY KEY ([Pk])
);
GO

-- The legacy software versions installed on this database (the continuous prescription job asks for 8.11.x).
CREATE TABLE [SYS_VERSOES_BD] (
    [Pk] int NOT NULL IDENTITY,
    [Versao_software] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_SYS_VERSOES_BD] PRIMARY KEY ([Pk])
);
GO

-- Files the API serves (country flags: CT_PAISES.Pk_recurso_API_bandeira).
CREATE TABLE [M1SYSTEM].[APIResource] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [Path] nvarchar(max) NULL,
    CONSTRAINT [PK_APIResource] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [M1SYSTEM].[ViewAPIResource]
AS
SELECT *
FROM [M1SYSTEM].[APIResource]
WHERE [M1SysDeleted] = 0;
GO

-- The calling codes of each country (CT_PAISES.Codigo); a country may have several.
CREATE TABLE [M1LIST].[CountryPhoneCode] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkCountry] int NOT NULL,
    [Code] nvarchar(10) NOT NULL,
    CONSTRAINT [PK_CountryPhoneCode] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CountryPhoneCode_CT_PAISES_PkCountry] FOREIGN KEY ([PkCountry]) REFERENCES [CT_PAISES] ([Codigo])
);
GO

CREATE VIEW [M1LIST].[ViewCountryPhoneCode]
AS
SELECT *
FROM [M1LIST].[CountryPhoneCode]
WHERE [M1SysDeleted] = 0;
GO

-- The values of the definitions (M1SYSTEM.Definition): one row per scope it is set for; a scope column left
-- NULL applies to every value of that scope.
CREATE TABLE [M1ORGANIZATION].[DefinitionValue] (
    [Pk] int NOT NULL IDENTITY,
    [M1SysDeleted] bit NOT NULL,
    [PkDefinition] int NOT NULL,
    [PkOrganization] int NULL,
    [PkOrganicUnit] uniqueidentifier NULL,
    [PkPlace] uniqueidentifier NULL,
    [PkProfile] uniqueidentifier NULL,
    [PkPerson] uniqueidentifier NULL,
    [PkClinicalProcedureProduct] uniqueidentifier NULL,
    [PkScheduleOwner] uniqueidentifier NULL,
    [PkBillingEntity] uniqueidentifier NULL,
    [PkGenericScope] uniqueidentifier NULL,
    [Value] nvarchar(max) NULL,
    CONSTRAINT [PK_DefinitionValue] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_DefinitionValue_Definition_PkDefinition] FOREIGN KEY ([PkDefinition]) REFERENCES [M1SYSTEM].[Definition] ([Pk])
);
GO

-- The value of a definition for a context: of the rows whose scopes all match it, the one set for the most
-- scopes. One column, typed by the definition's value type (PkValueType: 1 BOOL '1'/'0', 2 NUMBER, 3 DATE
-- dd-MM-yyyy, 4 HOUR HH:mm, 5 LIST and 6 SIMPLE_LIST as stored); no row when none is set.
CREATE PROCEDURE [M1ORGANIZATION].[SpGetDefinitionValue]
    @PkDefinition int,
    @PkOrganization int = NULL,
    @PkOrganicUnit uniqueidentifier = NULL,
    @PkPlace uniqueidentifier = NULL,
    @PkProfile uniqueidentifier = NULL,
    @PkPerson uniqueidentifier = NULL,
    @PkClinicalProcedureProduct uniqueidentifier = NULL,
    @PkScheduleOwner uniqueidentifier = NULL,
    @PkBillingEntity uniqueidentifier = NULL,
    @PkGenericScope uniqueidentifier = NULL
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @PkValueType int;
    DECLARE @Value nvarchar(max);

    SELECT @PkValueType = d.[PkValueType]
    FROM [M1SYSTEM].[Definition] d
    WHERE d.[Pk] = @PkDefinition AND d.[M1SysDeleted] = 0;

    SELECT TOP 1 @Value = v.[Value]
    FROM [M1ORGANIZATION].[DefinitionValue] v
    WHERE v.[PkDefinition] = @PkDefinition
      AND v.[M1SysDeleted] = 0
      AND (v.[PkOrganization] IS NULL OR v.[PkOrganization] = @PkOrganization)
      AND (v.[PkOrganicUnit] IS NULL OR v.[PkOrganicUnit] = @PkOrganicUnit)
      AND (v.[PkPlace] IS NULL OR v.[PkPlace] = @PkPlace)
      AND (v.[PkProfile] IS NULL OR v.[PkProfile] = @PkProfile)
      AND (v.[PkPerson] IS NULL OR v.[PkPerson] = @PkPerson)
      AND (v.[PkClinicalProcedureProduct] IS NULL OR v.[PkClinicalProcedureProduct] = @PkClinicalProcedureProduct)
      AND (v.[PkScheduleOwner] IS NULL OR v.[PkScheduleOwner] = @PkScheduleOwner)
      AND (v.[PkBillingEntity] IS NULL OR v.[PkBillingEntity] = @PkBillingEntity)
      AND (v.[PkGenericScope] IS NULL OR v.[PkGenericScope] = @PkGenericScope)
    ORDER BY CASE WHEN v.[PkOrganization] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkOrganicUnit] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkPlace] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkProfile] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkPerson] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkClinicalProcedureProduct] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkScheduleOwner] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkBillingEntity] IS NULL THEN 0 ELSE 1 END
           + CASE WHEN v.[PkGenericScope] IS NULL THEN 0 ELSE 1 END DESC,
           v.[Pk] DESC;

    IF @Value IS NULL
        RETURN;

    IF @PkValueType = 1
        SELECT [Value] = CAST(@Value AS bit);
    ELSE IF @PkValueType = 2
        SELECT [Value] = CAST(@Value AS int);
    ELSE IF @PkValueType = 3
        SELECT [Value] = CONVERT(datetime, @Value, 105);
    ELSE IF @PkValueType = 4
        SELECT [Value] = CAST(@Value AS time);
    ELSE
        SELECT [Value] = @Value;
END
GO

-- Districts, counties and parishes (Codigo_agrupado is the code the API is given; a county belongs to a
-- district through Codigo_distrito, a parish to a county through Codigo_concelho).
CREATE TABLE [CT_DISTRITOS] (
    [Codigo] int NOT NULL IDENTITY,
    [Codigo_agrupado] nvarchar(20) NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CT_DISTRITOS] PRIMARY KEY ([Codigo])
);
GO

CREATE VIEW [dbo].[ViewCT_DISTRITOS]
AS
SELECT *
FROM [dbo].[CT_DISTRITOS]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [CT_CONCELHOS] (
    [Codigo_concelho] int NOT NULL IDENTITY,
    [Codigo_distrito] int NOT NULL,
    [Codigo_agrupado] nvarchar(20) NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CT_CONCELHOS] PRIMARY KEY ([Codigo_concelho]),
    CONSTRAINT [FK_CT_CONCELHOS_CT_DISTRITOS_Codigo_distrito] FOREIGN KEY ([Codigo_distrito]) REFERENCES [CT_DISTRITOS] ([Codigo])
);
GO

CREATE VIEW [dbo].[ViewCT_CONCELHOS]
AS
SELECT *
FROM [dbo].[CT_CONCELHOS]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [CT_FREGUESIAS] (
    [Codigo] int NOT NULL IDENTITY,
    [Codigo_distrito] int NOT NULL,
    [Codigo_concelho] int NOT NULL,
    [Codigo_agrupado] nvarchar(20) NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CT_FREGUESIAS] PRIMARY KEY ([Codigo]),
    CONSTRAINT [FK_CT_FREGUESIAS_CT_CONCELHOS_Codigo_concelho] FOREIGN KEY ([Codigo_concelho]) REFERENCES [CT_CONCELHOS] ([Codigo_concelho])
);
GO

CREATE VIEW [dbo].[ViewCT_FREGUESIAS]
AS
SELECT *
FROM [dbo].[CT_FREGUESIAS]
WHERE [Sys_deleted] = 0;
GO

-- The presence states of an appointment (ORG_MARCACOES_AGENDA.Pk_estado_presenca_utente).
CREATE TABLE [STD_ESTADOS_PRESENCA_UTENTES] (
    [Pk] tinyint NOT NULL,
    [Descricao] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_ESTADOS_PRESENCA_UTENTES] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewSTD_ESTADOS_PRESENCA_UTENTES]
AS
SELECT *
FROM [dbo].[STD_ESTADOS_PRESENCA_UTENTES]
WHERE [Sys_deleted] = 0;
GO

-- Patient creation and the app users' patient lookup.

-- A free process number to give in place of one already taken: the first number after it that no patient holds
-- (deleted ones included, as the uniqueness check of patient creation counts them).
CREATE FUNCTION [dbo].[GetNewNP] (@Np bigint)
RETURNS bigint
AS
BEGIN
    DECLARE @NewNp bigint;

    SELECT @NewNp = MIN(u.[Np]) + 1
    FROM [dbo].[CLI_UTENTES] u
    WHERE u.[Np] >= @Np
      AND NOT EXISTS (SELECT 1 FROM [dbo].[CLI_UTENTES] n WHERE n.[Np] = u.[Np] + 1);

    RETURN COALESCE(@NewNp, @Np + 1);
END
GO

-- The same within one organization, where process numbers are unique per organization.
CREATE FUNCTION [dbo].[GetNewNPByOrganizacao] (@Np bigint, @PkOrganizacao uniqueidentifier)
RETURNS bigint
AS
BEGIN
    DECLARE @NewNp bigint;

    SELECT @NewNp = MIN(u.[Np]) + 1
    FROM [dbo].[CLI_UTENTES] u
    WHERE u.[Np] >= @Np
      AND u.[Pk_organizacao] = @PkOrganizacao
      AND NOT EXISTS (SELECT 1 FROM [dbo].[CLI_UTENTES] n WHERE n.[Np] = u.[Np] + 1 AND n.[Pk_organizacao] = @PkOrganizacao);

    RETURN COALESCE(@NewNp, @Np + 1);
END
GO

-- The patients an app user's custom identifier (PATIENT_CUSTOM) names: the clinic process number, as text.
-- Same columns as the lookups by the other identifier types.
CREATE PROCEDURE [M1TELECONSULTATION].[SpFindPatient]
    @PatientIdentifier nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        Id             = cu.[M1SysClKey],
        Name           = cu.[Nome],
        OrganizationId = oo.[M1SysClKey],
        DateOfBirth    = ISNULL(cu.[Data_n], GETDATE()),
        Gender         = ISNULL(cu.[Sexo], 0)
    FROM [dbo].[ViewCLI_UTENTES] cu
        INNER JOIN [dbo].[ViewORG_ORGANIZACOES] oo ON cu.[Pk_organizacao] = oo.[Pk]
    WHERE CAST(cu.[Np] AS nvarchar(20)) = @PatientIdentifier;
END
GO

-- A patient's custom identifier (the inverse of SpFindPatient); no row for an unknown patient.
CREATE PROCEDURE [M1TELECONSULTATION].[SpGetPatientIdentifier]
    @PatientId int
AS
BEGIN
    SET NOCOUNT ON;

    SELECT CAST(cu.[Np] AS nvarchar(20))
    FROM [dbo].[ViewCLI_UTENTES] cu
    WHERE cu.[M1SysClKey] = @PatientId;
END
GO

-- The presence states (PatientPresenceState); from 100 up they record appointment events.
INSERT INTO [STD_ESTADOS_PRESENCA_UTENTES] ([Pk], [Descricao], [Sys_deleted])
VALUES (1, N'NotArrived', 0),
       (2, N'Arrived', 0),
       (3, N'WaitService', 0),
       (4, N'InAttendance', 0),
       (5, N'LeftAfterCompletion', 0),
       (6, N'LeftAfterTransfer', 0),
       (7, N'Missed', 0),
       (8, N'Cancelled', 0),
       (9, N'GaveUp', 0),
       (10, N'ActivityNotPerformed', 0),
       (11, N'ActivityPerformed', 0),
       (12, N'PendingActivity', 0),
       (13, N'ActivityCanceled', 0),
       (14, N'CallNotice', 0),
       (100, N'AppointmentScheduled', 0),
       (101, N'AppointmentTransferred', 0),
       (102, N'AppointmentCancelled', 0),
       (103, N'TransferredWaitingList', 0),
       (104, N'AppointmentFromWaitingList', 0);
GO

-- Patients' allergies (the inpatient lists count and show them): the allergen, the reaction, the severity
-- (DB0EEB97-7EDF-4E3F-A666-0F7BA9C0CC22 severe, FCE6B2CA-D0B0-4FE3-94C6-D2CD16D4270E mild) and the period it holds
-- (open at a NULL end).
CREATE TABLE [STD_ALERGIAS] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_ALERGIAS] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewSTD_ALERGIAS]
AS
SELECT *
FROM [dbo].[STD_ALERGIAS]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [STD_TIPOS_REACAO_ALERGICA] (
    [Pk] uniqueidentifier NOT NULL,
    [Nome] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_STD_TIPOS_REACAO_ALERGICA] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewSTD_TIPOS_REACAO_ALERGICA]
AS
SELECT *
FROM [dbo].[STD_TIPOS_REACAO_ALERGICA]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [CLI_ALERGIAS_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_alergia] uniqueidentifier NOT NULL,
    [Pk_tipo_reacao_alergica] uniqueidentifier NULL,
    [Pk_severidade_alergia] uniqueidentifier NULL,
    [Data_inicio] datetime2 NULL,
    [Data_fim] datetime2 NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_ALERGIAS_UTENTES] PRIMARY KEY ([Pk]),
    CONSTRAINT [FK_CLI_ALERGIAS_UTENTES_CLI_UTENTES_Pk_utente] FOREIGN KEY ([Pk_utente]) REFERENCES [CLI_UTENTES] ([Pk]),
    CONSTRAINT [FK_CLI_ALERGIAS_UTENTES_STD_ALERGIAS_Pk_alergia] FOREIGN KEY ([Pk_alergia]) REFERENCES [STD_ALERGIAS] ([Pk])
);
GO

CREATE VIEW [dbo].[ViewCLI_ALERGIAS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_ALERGIAS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

-- How many of a patient's allergies hold now, severe and mild (0 when none); one row.
CREATE FUNCTION [M1PATIENT].[TvfPatientAllergiesCount] (@PkPatient uniqueidentifier)
RETURNS TABLE
AS
RETURN
    SELECT
        SevereAllergiesCount = COUNT(CASE WHEN cau.[Pk_severidade_alergia] = 'DB0EEB97-7EDF-4E3F-A666-0F7BA9C0CC22' THEN 1 END),
        MildAllergiesCount   = COUNT(CASE WHEN cau.[Pk_severidade_alergia] = 'FCE6B2CA-D0B0-4FE3-94C6-D2CD16D4270E' THEN 1 END)
    FROM [dbo].[ViewCLI_ALERGIAS_UTENTES] cau
    WHERE cau.[Pk_utente] = @PkPatient
      AND (cau.[Data_inicio] IS NULL OR cau.[Data_inicio] < GETDATE())
      AND (cau.[Data_fim] IS NULL OR cau.[Data_fim] > GETDATE());
GO

-- How many requests of an inpatient episode are open (states 1000, 1001, 1002), regular and urgent; one row.
CREATE FUNCTION [M1PATIENT].[SvfPatientRequests] (@PkInpatientEpisode uniqueidentifier)
RETURNS TABLE
AS
RETURN
    SELECT
        RequestsCount       = COUNT(CASE WHEN req.[IsEmergency] = 0 THEN 1 END),
        UrgentRequestsCount = COUNT(CASE WHEN req.[IsEmergency] = 1 THEN 1 END)
    FROM [M1PATIENT].[ViewPatientRequest] req
    WHERE req.[PkInpatientEpisode] = @PkInpatientEpisode
      AND req.[PkPatientRequestState] IN (1000, 1001, 1002);
GO
