-- Public clinical history: a patient's exam requests (MCDTs) and laboratory requests with their tests and results.

-- Exam requests, their exams, types and states.
ALTER TABLE [CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES] ADD [Data_prevista_realizacao] datetime2 NULL, [Numero_oficial] bit NULL,
    [Registado_movimento_clinico_historico] bit NULL, [Numero_requisicao_MCDTs_electronica] nvarchar(max) NULL, [Numero] int NULL,
    [Informacao_autorizacao] nvarchar(max) NULL, [Pk_tipo_requisicao] int NULL;
GO

ALTER VIEW [dbo].[ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_ACTOS_CLINICOS_UTENTES] ADD [Codigo_acto_clinico] nvarchar(max) NULL, [Informacao_complementar] nvarchar(max) NULL,
    [Estado_info] smallint NULL;
GO

ALTER VIEW [dbo].[ViewCLI_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [dbo].[ViewSTD_TIPOS_REQUISICOES_ACTOS_CLINICOS] (
    [Pk] int NOT NULL,
    [Nome] nvarchar(max) NULL
);
GO

CREATE VIEW [dbo].[ViewSTD_ESTADOS_ACTOS_CLINICOS]
AS
SELECT *
FROM [dbo].[STD_ESTADOS_ACTOS_CLINICOS];
GO

-- Laboratory requests: encounter, requester and type; the expected date; tests asked and results.
ALTER TABLE [M1PATIENT].[ViewLaboratoryTestRequest] ADD [PkEncounter] uniqueidentifier NULL, [PkRequestingPerson] uniqueidentifier NULL,
    [PkLaboratoryTestRequestType] int NULL;
GO

CREATE TABLE [M1LIST].[ViewLaboratoryTestRequestType] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL
);
GO

CREATE TABLE [M1PATIENT].[LaboratoryTestRequest_Extended] (
    [M1SysPkOriginalTable] int NOT NULL,
    [ForecastExecutionDate] datetime2 NULL
);
GO

CREATE TABLE [M1LIST].[ViewLaboratoryTest] (
    [Pk] int NOT NULL,
    [PkParent] int NULL,
    [Code] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewLaboratoryTestRequestDetail] (
    [Pk] bigint NOT NULL,
    [PkLaboratoryTestRequest] int NOT NULL,
    [PkLaboratoryTest] int NOT NULL
);
GO

CREATE TABLE [M1PATIENT].[ViewLaboratoryTestResult] (
    [Pk] bigint NOT NULL,
    [PkLaboratoryTestRequest] int NOT NULL,
    [PkLaboratoryTest] int NOT NULL,
    [Result] nvarchar(max) NULL,
    [M1SysInsertDate] datetime2 NOT NULL
);
GO

-- A media file's source record when that record's key is a number.
ALTER TABLE [M1MEDIA].[Syn_CLI_MEDIA] ADD [Pk_registo_origem_int] int NULL;
GO
