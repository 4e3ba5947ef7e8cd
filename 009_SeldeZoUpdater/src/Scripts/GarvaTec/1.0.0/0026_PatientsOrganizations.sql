-- Patients, organizations, organic units, system lists and media: the objects and columns their SQL names.

IF SCHEMA_ID(N'M1MEDIA') IS NULL EXEC(N'CREATE SCHEMA [M1MEDIA];');
GO

-- System lists the API only reads.
CREATE TABLE [dbo].[ViewORG_TIPOS_INSCRICOES_UTENTES] (
    [Pk] bigint NOT NULL PRIMARY KEY,
    [Nome] nvarchar(max) NULL,
    [Codigo] nvarchar(50) NULL
);
GO

CREATE TABLE [dbo].[ViewSTD_TIPOS_PESSOAS] (
    [Pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [Nome] nvarchar(max) NULL
);
GO

CREATE TABLE [dbo].[ViewSTD_UNIVERSIDADES_LICENCIATURA_PESSOAS] (
    [Pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [Nome] nvarchar(max) NULL
);
GO

CREATE TABLE [dbo].[ViewSTD_ORDENS_PROFISSIONAIS] (
    [Pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [Nome] nvarchar(max) NULL
);
GO

CREATE TABLE [dbo].[ViewSTD_CLASSIFICACOES_ACTOS_CLINICOS] (
    [Pk] int NOT NULL PRIMARY KEY,
    [Nome] nvarchar(max) NULL,
    [Activa_para_pesquisa] bit NOT NULL
);
GO

CREATE TABLE [dbo].[ViewSTD_LADOS_ACTOS_CLINICOS] (
    [Pk] tinyint NOT NULL PRIMARY KEY,
    [Nome] nvarchar(max) NULL
);
GO

-- Installation settings: the masks a patient's postal code and phones must match (regular expressions).
CREATE TABLE [M1SYSTEM].[InstallationSettingValue] (
    [SettingId] nvarchar(100) NOT NULL PRIMARY KEY,
    [Value] nvarchar(max) NULL
);
GO

INSERT INTO [M1SYSTEM].[InstallationSettingValue] ([SettingId], [Value])
VALUES (N'PostalCodeMask', N'[0-9]{4}-[0-9]{3}'),
       (N'TelephoneMask', N'[0-9]{9}'),
       (N'CellPhoneMask', N'[0-9]{9}');
GO

-- A patient's main phone, mobile phone and e-mail in one row (ContactType: 1 mobile, 2 phone, 3 e-mail).
CREATE VIEW [M1PATIENT].[ViewGetMainContactInformation]
AS
SELECT u.[M1SysClKey],
       telefone = (SELECT TOP 1 c.[ContactInformation] FROM [M1PATIENT].[ContactInformation] c WHERE c.[PkPatient] = u.[M1SysClKey] AND c.[IsMainContact] = 1 AND c.[PkPersonContactType] = 2 AND c.[M1SysDeleted] = 0),
       telemovel = (SELECT TOP 1 c.[ContactInformation] FROM [M1PATIENT].[ContactInformation] c WHERE c.[PkPatient] = u.[M1SysClKey] AND c.[IsMainContact] = 1 AND c.[PkPersonContactType] = 1 AND c.[M1SysDeleted] = 0),
       email = (SELECT TOP 1 c.[ContactInformation] FROM [M1PATIENT].[ContactInformation] c WHERE c.[PkPatient] = u.[M1SysClKey] AND c.[IsMainContact] = 1 AND c.[PkPersonContactType] = 3 AND c.[M1SysDeleted] = 0)
FROM [dbo].[CLI_UTENTES] u;
GO

-- The patient's name as searched, the attending doctor.
ALTER TABLE [CLI_UTENTES] ADD [Nome_pesquisa] AS ([Nome]), [Pk_medico1] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewCLI_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_UTENTES]
WHERE [Sys_deleted] = 0;
GO

-- Tax number validation per country: a Portuguese NIF has nine digits, the last a modulo-11 check digit; other
-- countries are not judged (NULL).
CREATE PROCEDURE [M1PATIENT].[SpNifValidation]
    @countryId int,
    @taxNumber nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;

    IF NOT EXISTS (SELECT 1 FROM [dbo].[CT_PAISES] WHERE [Codigo] = @countryId AND [Codigo_ISO3166] = N'PT')
        SELECT CAST(NULL AS bit);
    ELSE IF LEN(@taxNumber) <> 9 OR @taxNumber LIKE '%[^0-9]%'
        SELECT CAST(0 AS bit);
    ELSE
    BEGIN
        DECLARE @rest int = (9 * CAST(SUBSTRING(@taxNumber, 1, 1) AS int) + 8 * CAST(SUBSTRING(@taxNumber, 2, 1) AS int)
                           + 7 * CAST(SUBSTRING(@taxNumber, 3, 1) AS int) + 6 * CAST(SUBSTRING(@taxNumber, 4, 1) AS int)
                           + 5 * CAST(SUBSTRING(@taxNumber, 5, 1) AS int) + 4 * CAST(SUBSTRING(@taxNumber, 6, 1) AS int)
                           + 3 * CAST(SUBSTRING(@taxNumber, 7, 1) AS int) + 2 * CAST(SUBSTRING(@taxNumber, 8, 1) AS int)) % 11;
        SELECT CAST(CASE WHEN (CASE WHEN @rest < 2 THEN 0 ELSE 11 - @rest END) = CAST(SUBSTRING(@taxNumber, 9, 1) AS int) THEN 1 ELSE 0 END AS bit);
    END
END
GO

-- Whether a patient's changed personal information was validated.
CREATE TABLE [M1LOGGING].[ViewPatientPersonalInformationChangeHistory] (
    [PkPatient] int NOT NULL,
    [InformationValidated] bit NOT NULL
);
GO

-- The legacy table-insert manager: makes the rows a new row of a table needs (@codigoTabela or @insertProcedureId
-- names the table). A new patient (table 163) gets its billing row with its tax number.
CREATE PROCEDURE [dbo].[SpExecutaGestorInsertTabelas]
    @codigoTabela int = NULL,
    @insertProcedureId int = NULL,
    @pk uniqueidentifier
AS
BEGIN
    SET NOCOUNT ON;

    IF @codigoTabela = 163
        INSERT INTO [M1PATIENT].[PatientBillingInfo] ([PkPatient], [TaxPayerNationalIdentifier], [IsTaxPayerNationalIdentifierLocked], [M1SysDeleted])
        SELECT [Pk], [Num_contribuinte], 0, 0
        FROM [dbo].[CLI_UTENTES]
        WHERE [Pk] = @pk;
END
GO

-- The organization's logo and tax number.
ALTER TABLE [ORG_ORGANIZACOES] ADD [Logotipo] varbinary(max) NULL, [Num_contribuinte] nvarchar(50) NULL;
GO

ALTER VIEW [dbo].[ViewORG_ORGANIZACOES]
AS
SELECT *
FROM [dbo].[ORG_ORGANIZACOES]
WHERE [Sys_deleted] = 0;
GO

-- Organic units: service code and parent unit.
ALTER TABLE [ORG_ESTRUTURA_ORGANICA] ADD [Codigo_servico] nvarchar(50) NULL, [Sup] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewORG_ESTRUTURA_ORGANICA]
AS
SELECT *
FROM [dbo].[ORG_ESTRUTURA_ORGANICA]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [M1ORGANIZATION].[ViewOrganicUnitSpecialty] (
    [PkOrganicUnit] int NOT NULL,
    [PkSpecialty] int NOT NULL
);
GO

-- Issued documents and patient media.
CREATE TABLE [CLI_DOCUMENTOS_EMITIDOS] (
    [Pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [M1SysClKey] int NOT NULL IDENTITY,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Nome_documento] nvarchar(max) NULL,
    [Data] datetime2 NULL,
    [Pk_utilizador_emissor] uniqueidentifier NULL,
    [Sys_deleted] bit NOT NULL
);
GO

CREATE VIEW [dbo].[ViewCLI_DOCUMENTOS_EMITIDOS]
AS
SELECT *
FROM [dbo].[CLI_DOCUMENTOS_EMITIDOS]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [M1MEDIA].[Syn_CLI_MEDIA] (
    [Pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_tipo_media] int NOT NULL,
    [Media] varbinary(max) NULL,
    [Legenda] nvarchar(max) NULL,
    [Pk_tabela_origem] int NULL,
    [Pk_registo_origem] uniqueidentifier NULL,
    [Data_ins] datetime2 NULL,
    [Sys_deleted] bit NOT NULL
);
GO

-- Whether a family relation was validated.
ALTER TABLE [M1PATIENT].[PatientRelationship] ADD [RelationValidated] bit NULL;
GO

ALTER VIEW [M1PATIENT].[ViewPatientRelationship]
AS
SELECT *
FROM [M1PATIENT].[PatientRelationship]
WHERE [M1SysDeleted] = 0;
GO

-- A prescription's electronic data (number and access PINs).
CREATE TABLE [dbo].[ViewCLI_RECEITAS_ELECTRONICAS_UTENTES] (
    [Pk_receita] uniqueidentifier NOT NULL PRIMARY KEY,
    [Numero_receita_electronica_PEM] nvarchar(50) NULL,
    [PIN_receita] nvarchar(10) NULL,
    [PIN_direito_opcao] nvarchar(10) NULL
);
GO

-- A patient's prescriptions: the prescribed drug, who issued the prescription, its type and encounter; the legal order
-- (portaria) of a prescribed drug, the electronic prescriptions, the prescription types.
ALTER TABLE [CLI_PRESCRICOES_UTENTES] ADD [Descricao] nvarchar(max) NULL, [Forma_galenica] nvarchar(max) NULL, [Descricao_posologia] nvarchar(max) NULL,
    [Duracao_tratamento] int NULL, [Quantidade] int NULL, [Data_prescricao] datetime2 NULL, [Pk_medicamento] int NULL, [Nivel_preco] int NULL;
GO

ALTER VIEW [dbo].[ViewCLI_PRESCRICOES_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_PRESCRICOES_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_RECEITAS_UTENTES] ADD [Pk_utente] uniqueidentifier NULL, [Pk_utilizador_emissor] uniqueidentifier NULL, [Data_emissao] datetime2 NULL,
    [Data_ins] datetime2 NULL, [Utilizador_ins] bigint NULL, [Pk_contacto] uniqueidentifier NULL, [Tipo_receita] int NULL;
GO

ALTER VIEW [dbo].[ViewCLI_RECEITAS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_RECEITAS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [dbo].[ViewCLI_PORTARIAS_PRESCRICOES_UTENTES] (
    [Pk_prescricao] uniqueidentifier NOT NULL,
    [Nome_portaria] nvarchar(max) NULL
);
GO

CREATE TABLE [dbo].[ViewCLI_PRESCRICOES_ELECTRONICAS_UTENTES] (
    [Pk] bigint NOT NULL PRIMARY KEY
);
GO

CREATE TABLE [dbo].[ViewSTD_TIPOS_RECEITAS_DISPONIVEIS] (
    [Pk] int NOT NULL PRIMARY KEY,
    [Descricao] nvarchar(max) NULL
);
GO

-- The definitions the definitions controllers read (value type: 1 flag, 2 number); their values are each site's.
SET IDENTITY_INSERT [M1SYSTEM].[Definition] ON;
INSERT INTO [M1SYSTEM].[Definition] ([Pk], [Name], [Description], [PkValueType], [M1SysDeleted]) VALUES
    (65801, N'ScheduleTeleconsultationTimeToWaitingRoom', N'Time before a teleconsultation the patient may enter the waiting room', 2, 0),
    (65802, N'ScheduleTeleconsultationAdvanceTimePatientCanCheckIn', N'Advance time (minutes) the patient may check in', 2, 0),
    (65810, N'ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn', N'Advance time (minutes) of the second check-in communication', 2, 0),
    (65811, N'ScheduleTeleconsultationLimitTimeCanCheckIn', N'Time limit (minutes) to check in', 2, 0),
    (65886, N'InpatientPatientRequestsVisibility', N'Show the date field in the inpatient request list', 1, 0);
SET IDENTITY_INSERT [M1SYSTEM].[Definition] OFF;
GO

-- Custom forms a patient's answers are recorded on.
CREATE TABLE [dbo].[ViewSTD_FORMULARIOS_PERSONALIZADOS] (
    [Pk] uniqueidentifier NOT NULL PRIMARY KEY,
    [M1SysClKey] int NOT NULL
);
GO

-- The sociodemographic profile's lists; the Karnofsky performance scale goes from 0 to 100 in steps of 10.
CREATE TABLE [M1LIST].[KarnofskyPerformanceScale] (
    [Pk] smallint NOT NULL PRIMARY KEY
);
GO

INSERT INTO [M1LIST].[KarnofskyPerformanceScale] ([Pk]) VALUES (0), (10), (20), (30), (40), (50), (60), (70), (80), (90), (100);
GO

CREATE TABLE [M1LIST].[HabitationType] (
    [Pk] int NOT NULL PRIMARY KEY
);
GO

CREATE TABLE [M1LIST].[HabitationConfortLevel] (
    [Pk] int NOT NULL PRIMARY KEY
);
GO
