-- Scheduling, what 0027 and 0030 leave out: the appointment details (public appointments.getDetails) read
-- the SOAP record's time and summary, the drug's dose, the prescriptions' and requests' issue states and documents.
ALTER TABLE [CLI_INTERVINIENTES_CONTACTOS_UTENTES] ADD [Data_ins] datetime2 NULL;
GO

ALTER VIEW [dbo].[ViewCLI_INTERVINIENTES_CONTACTOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_INTERVINIENTES_CONTACTOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [M1PATIENT].[ViewSOAPNoteExtension] (
    [PkSOAP] int NOT NULL,
    [PatientSummary] nvarchar(max) NULL
);
GO

IF SCHEMA_ID(N'SIMPOSIUMTERAPEUTICO') IS NULL EXEC(N'CREATE SCHEMA [SIMPOSIUMTERAPEUTICO];');
GO

CREATE TABLE [SIMPOSIUMTERAPEUTICO].[Syn_Medicamento] (
    [Pk] int NOT NULL,
    [Dose_comprimido] nvarchar(max) NULL
);
GO

ALTER TABLE [CLI_PRESCRICOES_UTENTES] ADD [Id_molecula] bigint NULL;
GO

ALTER VIEW [dbo].[ViewCLI_PRESCRICOES_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_PRESCRICOES_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_RECEITAS_UTENTES] ADD [Pedido_renovacao_recusado] bit NULL, [Estado_info] smallint NULL, [Pk_documento] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewCLI_RECEITAS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_RECEITAS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [M1PATIENT].[ViewLaboratoryTestRequest] ADD [M1SysRecordState] smallint NULL, [M1SysInsertUser] bigint NULL, [PkDocument] uniqueidentifier NULL;
GO

ALTER TABLE [CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES] ADD [Pendente_para_emissao] bit NULL, [Estado_info] smallint NULL, [Pk_Documento] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_REQUISICOES_ACTOS_CLINICOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO
