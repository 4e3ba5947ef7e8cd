-- Run once on a GarvaTec database the updater has just created, before the journal
-- (M1SYSTEM.SystemType/SystemVersion) is set up: what the journal needs from the legacy database,
-- the M1SYSTEM schema and the legacy table map it registers its tables in.
IF SCHEMA_ID(N'M1SYSTEM') IS NULL EXEC(N'CREATE SCHEMA [M1SYSTEM];');

IF OBJECT_ID(N'[dbo].[SYS_MAPA_TABELAS]', N'U') IS NULL
CREATE TABLE [dbo].[SYS_MAPA_TABELAS] (
    [Pk] bigint NOT NULL,
    [Nome_tabela] nvarchar(150) NOT NULL,
    [Descricao] nvarchar(500) NULL,
    [Versao] int NOT NULL,
    [Versao_metadata] int NOT NULL,
    [Copia_local] bit NOT NULL,
    [Tabela_interna] bit NOT NULL,
    [Encriptada] bit NOT NULL,
    [Database_log_active] bit NOT NULL,
    [Database_log_save_update_detail] bit NOT NULL,
    [Database_log_save_deleted_records] bit NOT NULL,
    [Has_patient_column] bit NOT NULL,
    [Schema_name] nvarchar(150) NULL,
    CONSTRAINT [PK_SYS_MAPA_TABELAS] PRIMARY KEY ([Pk])
);
