-- Objects the API's scheduling, vacancy search, billing, health professional, kiosk and wall SQL names that the
-- earlier scripts don't give, in their plainest form: columns the queries read from mapped tables (ALTER VIEW binds
-- the view's * to them again), tables for what the API only reads, and the views over tables the API writes.

-- Health plans: the patient's preferred plan, the organization's agreement system (and its health centre codes, which
-- kiosks read), the plans of an organization, the plan/financial entity links.
ALTER TABLE [CLI_PLANOS_SAUDE_UTENTES] ADD [Preferencial] bit NULL;
GO

ALTER VIEW [dbo].[ViewCLI_PLANOS_SAUDE_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_PLANOS_SAUDE_UTENTES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [ORG_ORGANIZACOES] ADD [Usa_sistema_acordos_pessoa_acto] bit NULL, [Centro_saude_utentes] nvarchar(50) NULL, [Extensao_saude_utentes] nvarchar(50) NULL;
GO

ALTER VIEW [dbo].[ViewORG_ORGANIZACOES]
AS
SELECT *
FROM [dbo].[ORG_ORGANIZACOES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [CLI_PLANOS_SAUDE] ADD [Pk_organizacao] uniqueidentifier NULL, [Activo] bit NULL;
GO

ALTER VIEW [dbo].[ViewCLI_PLANOS_SAUDE]
AS
SELECT *
FROM [dbo].[CLI_PLANOS_SAUDE]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [M1ORGANIZATION].[ViewHealthPlanEntityLink] (
    [PkHealthPlan] int NOT NULL,
    [PkEntity] int NOT NULL
);
GO

-- Scheduling specialties offered per organization (face to face, teleconsultation).
CREATE TABLE [M1ORGANIZATION].[SchedulingSpecialtyClinicalProcedureOrganizationLink] (
    [Pk] int NOT NULL IDENTITY,
    [PkSchedulingSpecialtyClinicalProcedureLink] int NOT NULL,
    [PkOrganization] int NOT NULL,
    [AllowFaceToFaceAppointment] bit NOT NULL,
    [AllowTeleconsultation] bit NOT NULL,
    [M1SysDeleted] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_SchedulingSpecialtyClinicalProcedureOrganizationLink] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [M1ORGANIZATION].[ViewSchedulingSpecialtyClinicalProcedureOrganizationLink]
AS
SELECT *
FROM [M1ORGANIZATION].[SchedulingSpecialtyClinicalProcedureOrganizationLink]
WHERE [M1SysDeleted] = 0;
GO

-- Health professionals' fee payment slips and their lines (read only by the API).
CREATE TABLE [ViewFACT_GUIAS_PAGAMENTO_PRESTADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_pessoa] uniqueidentifier NOT NULL,
    [Data] datetime2 NOT NULL,
    [Valor_total] decimal(18,2) NOT NULL,
    [Valor_retencao_irs] decimal(18,2) NOT NULL,
    [Valor_iva] decimal(18,2) NOT NULL,
    [Anulada] bit NOT NULL,
    [Observacoes] nvarchar(max) NULL,
    [Data_integracao_sistema_externo] datetime2 NULL,
    CONSTRAINT [PK_ViewFACT_GUIAS_PAGAMENTO_PRESTADORES] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [ViewFACT_LINHAS_GUIAS_PAGAMENTO_PRESTADORES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_guia_pagamento] uniqueidentifier NOT NULL,
    [Pk_acto_clinico] uniqueidentifier NOT NULL,
    [Pk_especialidade] uniqueidentifier NULL,
    [Pk_utente] uniqueidentifier NULL,
    [Pk_sistema_saude] int NULL,
    [Pk_plano_saude] uniqueidentifier NULL,
    [Valor] decimal(18,2) NOT NULL,
    [Valor_retencao_irs] decimal(18,2) NOT NULL,
    [Valor_iva] decimal(18,2) NOT NULL,
    [Valor_comissao] decimal(18,2) NOT NULL,
    [Data] datetime2 NOT NULL,
    [Pk_organizacao] uniqueidentifier NULL,
    [Pk_agrupador] uniqueidentifier NULL,
    CONSTRAINT [PK_ViewFACT_LINHAS_GUIAS_PAGAMENTO_PRESTADORES] PRIMARY KEY ([Pk])
);
GO

-- Wall display configurations: the patient list panels of an organization, their columns, metrics and the patient
-- detail components with their columns (read only by the API).
IF SCHEMA_ID(N'M1WALL') IS NULL EXEC(N'CREATE SCHEMA [M1WALL];');
GO

CREATE TABLE [M1WALL].[ViewPatientListPanel] (
    [Pk] int NOT NULL,
    [PkOrganization] int NOT NULL,
    [Code] nvarchar(50) NOT NULL,
    [Name] nvarchar(200) NULL,
    [Active] bit NOT NULL,
    [PkListType] int NOT NULL,
    [Title] nvarchar(200) NULL,
    [BackgroundColor] nvarchar(20) NULL,
    [Procedure] nvarchar(200) NULL,
    [MetricsProcedure] nvarchar(200) NULL,
    [LineHeight] smallint NOT NULL,
    [HeadingBackgroundColor] nvarchar(20) NULL,
    [EvenRowsBackgroundColor] nvarchar(20) NULL,
    [OddRowsBackgroundColor] nvarchar(20) NULL,
    [OrderColumn] nvarchar(100) NULL,
    [AscendingOrder] bit NOT NULL,
    [PatientDetailWidth] smallint NOT NULL,
    [FontSize] float NOT NULL,
    CONSTRAINT [PK_ViewPatientListPanel] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1WALL].[ViewPatientListPanelColumn] (
    [PkPatientListPanel] int NOT NULL,
    [Type] nvarchar(50) NULL,
    [Title] nvarchar(200) NULL,
    [FixedWidth] bit NOT NULL,
    [Width] smallint NOT NULL,
    [FieldName] nvarchar(100) NULL,
    [TextStyle] nvarchar(100) NULL,
    [Visible] bit NOT NULL,
    [AlwaysVisible] bit NOT NULL,
    [DisplayOrder] smallint NOT NULL
);
GO

CREATE TABLE [M1WALL].[ViewPatientListPanelMetric] (
    [PkPatientListPanel] int NOT NULL,
    [Description] nvarchar(200) NULL,
    [ButtonBackgroundColor] nvarchar(20) NULL,
    [ButtonHighlightColor] nvarchar(20) NULL,
    [FieldName] nvarchar(100) NULL,
    [MainMetric] bit NOT NULL,
    [DisplayOrder] smallint NOT NULL
);
GO

CREATE TABLE [M1WALL].[ViewPatientDetailComponent] (
    [Pk] int NOT NULL,
    [PkPatientListPanel] int NOT NULL,
    [Name] nvarchar(200) NULL,
    [LineHeight] smallint NOT NULL,
    [LineBreak] bit NOT NULL,
    [Procedure] nvarchar(200) NULL,
    [DisplayOrder] smallint NOT NULL,
    CONSTRAINT [PK_ViewPatientDetailComponent] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [M1WALL].[ViewPatientDetailComponentColumn] (
    [PkPatientDetailComponent] int NOT NULL,
    [Title] nvarchar(200) NULL,
    [Type] nvarchar(50) NULL,
    [FieldName] nvarchar(100) NULL,
    [Width] smallint NOT NULL,
    [DisplayOrder] smallint NOT NULL,
    [Visible] bit NOT NULL,
    [TextStyle] nvarchar(100) NULL
);
GO

-- Reference row: the private-pay financial entity patients without an insurer are billed to.
INSERT INTO [CT_SISTEMAS_SAUDE] ([Sys_deleted], [Descricao], [Entidade_particular], [Activo]) VALUES (0, N'Particular', 1, 1);
GO

-- Schedules: who sees all schedules or has one, the cancellation rules per organization, the schedules a user may
-- see, the slot types per organization, the professionals' working hours and their specialties.
ALTER TABLE [ORG_UTILIZADORES] ADD [Acesso_todas_agendas] bit NULL, [Tem_agenda_marcacoes] bit NULL;
GO

ALTER VIEW [dbo].[ViewORG_UTILIZADORES]
AS
SELECT *
FROM [dbo].[ORG_UTILIZADORES]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [ORG_REGRAS_AGENDA] ADD [Admite_desmarcacoes_fora_limite_horas] int NULL, [Limite_minimo_horas_desmarcacao] int NULL, [Nome_alternativo_organizacao] nvarchar(max) NULL;
GO

CREATE TABLE [ViewORG_AGENDAS_DISPONIVEIS_UTILIZADORES] (
    [Pk_utilizador] uniqueidentifier NOT NULL,
    [Pk_agenda] uniqueidentifier NOT NULL
);
GO

ALTER TABLE [STD_TIPOS_SLOTS_MARCACOES] ADD [Pk_organizacao] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewSTD_TIPOS_SLOTS_MARCACOES]
AS
SELECT *
FROM [dbo].[STD_TIPOS_SLOTS_MARCACOES];
GO

CREATE TABLE [ViewORG_HORARIOS_TRABALHO] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_pessoa] uniqueidentifier NOT NULL
);
GO

CREATE TABLE [ViewORG_DEFINICOES_HORARIOS_TRABALHO] (
    [Pk_horario] uniqueidentifier NOT NULL,
    [Pk_especialidade] int NULL
);
GO

-- Kiosks: the series' label, hours, kind and parent series, where a kiosk's computer stands, the organization's health centre codes and the
-- registered plug-ins (plug-in 1: the national health service's patient lookup).
ALTER TABLE [ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS] ADD [Etiqueta] nvarchar(max) NULL, [Serie_principal] bit NULL, [Hora_inicio] datetime2 NULL,
    [Hora_fim] datetime2 NULL, [Requer_identificacao_utente] bit NULL, [Serie_prioritaria] bit NULL, [Sup] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS]
AS
SELECT *
FROM [dbo].[ORG_SERIES_SENHAS_QUIOSQUES_INTERACTIVOS];
GO

CREATE TABLE [ViewSYS_PLUGINS_REGISTADOS] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_plugin] int NOT NULL,
    [Pk_organizacao] uniqueidentifier NULL
);
GO

ALTER TABLE [ORG_COMPUTADORES_POSTOS_TRABALHO] ADD [Pk_organizacao] uniqueidentifier NULL, [Pk_local] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewORG_COMPUTADORES_POSTOS_TRABALHO]
AS
SELECT *
FROM [dbo].[ORG_COMPUTADORES_POSTOS_TRABALHO];
GO

-- The agreements of each schedule owner per financial entity (none: all of them) and clinical procedure (read only).
CREATE TABLE [M1ORGANIZATION].[ViewScheduleOwnersWithAgreements] (
    [Pk] uniqueidentifier NOT NULL,
    [Sistema_saude] int NULL,
    [PkClinicalProcedure] int NULL,
    [Data_fim] datetime2 NULL
);
GO

-- Billing: the documents issued to each patient (DocumentType 1 invoice, 2 debit note, 3 receipt ...; read only) and whether an
-- appointment is paid: it has patient shares to bill and each one not cancelled is billed.
IF SCHEMA_ID(N'M1BILLING') IS NULL EXEC(N'CREATE SCHEMA [M1BILLING];');
GO

CREATE TABLE [M1BILLING].[ViewBillingDocumentsIssuedByPatient] (
    [DocumentId] int NOT NULL,
    [DocumentType] int NOT NULL,
    [DocumentTypeName] nvarchar(100) NULL,
    [DocumentNumber] nvarchar(50) NULL,
    [IssueDate] datetime2 NOT NULL,
    [DocumentDate] datetime2 NOT NULL,
    [TotalValue] decimal(18,2) NOT NULL,
    [IssueDocumentId] uniqueidentifier NULL,
    [PatientId] int NOT NULL,
    [PatientPk] uniqueidentifier NOT NULL
);
GO

CREATE FUNCTION [M1BILLING].[FnAppointmentIsPaid] (@PkAppointment uniqueidentifier)
RETURNS bit
AS
BEGIN
    RETURN CASE WHEN EXISTS (SELECT 1 FROM [dbo].[CLI_ACTOS_CLINICOS_PARA_FACTURACAO] f
                             WHERE f.[Pk_marcacao] = @PkAppointment AND f.[Cancelado] = 0 AND f.[Valor_utente] IS NOT NULL)
                 AND NOT EXISTS (SELECT 1 FROM [dbo].[CLI_ACTOS_CLINICOS_PARA_FACTURACAO] f
                                 WHERE f.[Pk_marcacao] = @PkAppointment AND f.[Cancelado] = 0 AND f.[Valor_utente] IS NOT NULL
                                   AND f.[Facturado_computed] = 0)
                THEN CAST(1 AS bit) ELSE CAST(0 AS bit) END;
END
GO

-- The teleconsultation claim that bills an appointment (read only).
CREATE TABLE [M1TELECONSULTATION].[AppointmentClaim] (
    [PkAppointment] int NOT NULL,
    [PkTeleconsultationClaim] int NOT NULL
);
GO

-- A person's specialties and organic units are written on the person's row (ORG_PESSOAS), a user's main account
-- and profiles on the user's row (ORG_UTILIZADORES): the views the context reads them from select from these.
DROP TABLE [M1ORGANIZATION].[ViewPersonSpecialty];
GO

CREATE VIEW [M1ORGANIZATION].[ViewPersonSpecialty]
AS
SELECT p.[M1SysClKey] AS [PersonId], CAST(1 AS bit) AS [IsMainSpecialty], e.[M1SysClKey] AS [SpecialtyId],
       p.[Ano_formatura_especialidade1] AS [GraduationYear], p.[Universidade_licenciatura1] AS [LearningInstitutionId],
       p.[Num_cedula] AS [HealthProfessionalId], p.[Pk_ordem_profissional] AS [ProfessionalOrderId]
FROM [dbo].[ORG_PESSOAS] p
INNER JOIN [dbo].[STD_ESPECIALIDADES] e ON e.[Pk] = p.[Pk_especialidade1]
UNION ALL
SELECT p.[M1SysClKey], CAST(0 AS bit), e.[M1SysClKey], p.[Ano_formatura_especialidade2], p.[Universidade_licenciatura2],
       p.[Num_cedula2], p.[Pk_ordem_profissional2]
FROM [dbo].[ORG_PESSOAS] p
INNER JOIN [dbo].[STD_ESPECIALIDADES] e ON e.[Pk] = p.[Pk_especialidade2];
GO

DROP TABLE [M1ORGANIZATION].[ViewPersonOrganicUnitLink];
GO

CREATE VIEW [M1ORGANIZATION].[ViewPersonOrganicUnitLink]
AS
SELECT p.[M1SysClKey] AS [PersonId], u.[M1SysClKey] AS [OrganicUnitId]
FROM [dbo].[ORG_PESSOAS] p
INNER JOIN [dbo].[ORG_ESTRUTURA_ORGANICA] u ON u.[Pk] IN (p.[Pk_unidade_organica], p.[Pk_unidade_organica2], p.[Pk_unidade_organica3]);
GO

DROP TABLE [M1ORGANIZATION].[ViewUserAccountRelation];
GO

CREATE VIEW [M1ORGANIZATION].[ViewUserAccountRelation]
AS
SELECT CAST(CASE WHEN [Pk_conta_principal] IS NULL THEN 1 ELSE 0 END AS bit) AS [IsMainAccount], [Pk_conta_principal] AS [MainAccountId],
       [SQL_username] AS [UserId]
FROM [dbo].[ORG_UTILIZADORES]
WHERE [Sys_deleted] = 0;
GO

DROP TABLE [M1ORGANIZATION].[ViewUserUserProfileLink];
GO

CREATE VIEW [M1ORGANIZATION].[ViewUserUserProfileLink]
AS
SELECT u.[SQL_username] AS [UserId], 1 AS [OrderSequence], p.[M1SysClKey] AS [UserProfileId]
FROM [dbo].[ORG_UTILIZADORES] u INNER JOIN [dbo].[SYS_PERFIS_UTILIZADORES] p ON p.[Pk] = u.[Pk_perfil_utilizador1]
UNION ALL
SELECT u.[SQL_username], 2, p.[M1SysClKey]
FROM [dbo].[ORG_UTILIZADORES] u INNER JOIN [dbo].[SYS_PERFIS_UTILIZADORES] p ON p.[Pk] = u.[Pk_perfil_utilizador2]
UNION ALL
SELECT u.[SQL_username], 3, p.[M1SysClKey]
FROM [dbo].[ORG_UTILIZADORES] u INNER JOIN [dbo].[SYS_PERFIS_UTILIZADORES] p ON p.[Pk] = u.[Pk_perfil_utilizador3];
GO
