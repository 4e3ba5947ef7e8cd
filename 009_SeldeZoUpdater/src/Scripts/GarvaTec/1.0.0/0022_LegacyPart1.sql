-- The legacy system's agenda definitions, which it shares with the API in this database: the hours of each
-- schedule owner (agenda) per week day, cut in slots of Duracao minutes, and the clinical procedures each agenda
-- offers. The legacy system's schedule definitions, vacancies and appointment rules are computed from them.
CREATE TABLE [ORG_DEFINICOES_AGENDA] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_agenda] uniqueidentifier NOT NULL,
    [Dia_semana] tinyint NOT NULL,
    [Hora_inicio] time NOT NULL,
    [Hora_fim] time NOT NULL,
    [Duracao] tinyint NOT NULL,
    [Descricao] nvarchar(max) NULL,
    [Pk_local] uniqueidentifier NULL,
    [Pk_tipo_slot] uniqueidentifier NULL,
    [Pk_unidade_organica] uniqueidentifier NULL,
    [Pk_especialidade] int NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_ORG_DEFINICOES_AGENDA] PRIMARY KEY ([Pk])
);
GO

CREATE TABLE [ORG_ACTOS_CLINICOS_AGENDA] (
    [Pk_agenda] uniqueidentifier NOT NULL,
    [Pk_acto_clinico] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ORG_ACTOS_CLINICOS_AGENDA] PRIMARY KEY ([Pk_agenda], [Pk_acto_clinico])
);
GO

-- The tickets the legacy system's patient call system gives (kiosk tickets), numbered per series and day.
CREATE TABLE [ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_serie_senha] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NULL,
    [Pk_marcacao] uniqueidentifier NULL,
    [Nome_senha] nvarchar(max) NULL,
    [Num_ordem] int NOT NULL,
    [Estado_senha] tinyint NOT NULL,
    [Data] datetime2 NOT NULL,
    [Senha_externa] bit NOT NULL,
    [Prioritaria] bit NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES]
AS
SELECT *
FROM [dbo].[ORG_SENHAS_GERADAS_SISTEMA_CHAMADA_UTENTES]
WHERE [Sys_deleted] = 0;
GO

-- Which equipment and places have an active agenda (the API's schedule owner lookup of every vacancy search).
ALTER TABLE [ORG_EQUIPAMENTOS] ADD [Tem_agenda_marcacoes] bit NULL, [Agenda_activa] bit NULL;
GO

ALTER VIEW [dbo].[ViewORG_EQUIPAMENTOS]
AS
SELECT *
FROM [dbo].[ORG_EQUIPAMENTOS]
WHERE [Sys_deleted] = 0;
GO

ALTER TABLE [ORG_LOCAIS_ORGANIZACAO] ADD [Agenda_activa] bit NULL, [Activo] bit NULL;
GO

ALTER VIEW [dbo].[ViewORG_LOCAIS_ORGANIZACAO]
AS
SELECT *
FROM [dbo].[ORG_LOCAIS_ORGANIZACAO]
WHERE [Sys_deleted] = 0;
GO
