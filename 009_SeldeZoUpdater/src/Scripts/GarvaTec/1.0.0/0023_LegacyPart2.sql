-- What the legacy system's clinical-process and billing operations share with the API in this database: the
-- encounters' integer keys, the invoices and credit notes (with their EDI exchange state), receipts, nursing
-- prescriptions and warehouse stock (issued documents are 0026's CLI_DOCUMENTOS_EMITIDOS). The legacy system
-- writes and reads them; the API reads the View<Table> over them.

-- The encounters' integer key, which the API reads through ViewCLI_CONTACTOS_UTENTES; ALTER VIEW binds * again.
ALTER TABLE [CLI_CONTACTOS_UTENTES] ADD [M1SysClKey] int NULL;
GO

ALTER VIEW [dbo].[ViewCLI_CONTACTOS_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_CONTACTOS_UTENTES]
WHERE [Sys_deleted] = 0;
GO

-- Invoices and credit/debit notes issued by an organization, and the state of their EDI exchange.
CREATE TABLE [FACT_FACTURAS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_organizacao_emissora] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NULL,
    [Numero] nvarchar(50) NOT NULL,
    [Data] datetime2 NOT NULL,
    [Valor_total] decimal(18,2) NOT NULL,
    [Estado_EDI] nvarchar(50) NULL,
    [Mensagem_estado_EDI] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_FACT_FACTURAS] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewFACT_FACTURAS]
AS
SELECT *
FROM [dbo].[FACT_FACTURAS]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [FACT_NOTAS_CREDITO_DEBITO] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [Pk_organizacao_emissora] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NULL,
    [Numero] nvarchar(50) NOT NULL,
    [Data] datetime2 NOT NULL,
    [Valor_total] decimal(18,2) NOT NULL,
    [Estado_EDI] nvarchar(50) NULL,
    [Mensagem_estado_EDI] nvarchar(max) NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_FACT_NOTAS_CREDITO_DEBITO] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewFACT_NOTAS_CREDITO_DEBITO]
AS
SELECT *
FROM [dbo].[FACT_NOTAS_CREDITO_DEBITO]
WHERE [Sys_deleted] = 0;
GO

-- Receipts settling an invoice.
CREATE TABLE [FACT_RECIBOS] (
    [Pk] uniqueidentifier NOT NULL,
    [M1SysClKey] int NOT NULL,
    [paymentrefno] nvarchar(50) NOT NULL,
    [data] datetime2 NOT NULL,
    [valor] decimal(18,2) NOT NULL,
    [Pk_factura] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    [Modo_pagamento] int NOT NULL,
    CONSTRAINT [PK_FACT_RECIBOS] PRIMARY KEY ([Pk])
);
GO

CREATE VIEW [dbo].[ViewFACT_RECIBOS]
AS
SELECT *
FROM [dbo].[FACT_RECIBOS];
GO

-- Nursing prescriptions of a patient's episode: continuous ones are planned into the care plan up to Planeada_ate;
-- Alterada marks a change not yet taken into the episode's internal prescription.
CREATE TABLE [CLI_PRESCRICOES_ENFERMAGEM_UTENTES] (
    [Pk] uniqueidentifier NOT NULL,
    [Pk_utente] uniqueidentifier NOT NULL,
    [Pk_episodio] uniqueidentifier NOT NULL,
    [Tipo_episodio] tinyint NOT NULL,
    [Dominio] tinyint NOT NULL,
    [Continua] bit NOT NULL,
    [Planeada_ate] datetime2 NOT NULL,
    [Alterada] bit NOT NULL,
    [Suspensa] bit NOT NULL,
    [Sys_deleted] bit NOT NULL,
    CONSTRAINT [PK_CLI_PRESCRICOES_ENFERMAGEM_UTENTES] PRIMARY KEY ([Pk])
);
GO

-- The stock of each product in each warehouse.
CREATE TABLE [STK_STOCKS_ARMAZENS] (
    [Pk_produto] uniqueidentifier NOT NULL,
    [Pk_armazem] uniqueidentifier NOT NULL,
    [Quantidade] decimal(18,3) NOT NULL,
    CONSTRAINT [PK_STK_STOCKS_ARMAZENS] PRIMARY KEY ([Pk_produto], [Pk_armazem])
);
GO

-- Which organizations a user may bill for (receipts): all of them, or those listed.
ALTER TABLE [ORG_UTILIZADORES] ADD [Tem_acesso_todas_organizacoes_para_facturacao] bit NULL;
GO

ALTER VIEW [dbo].[ViewORG_UTILIZADORES]
AS
SELECT *
FROM [dbo].[ORG_UTILIZADORES]
WHERE [Sys_deleted] = 0;
GO

CREATE TABLE [ORG_ORGANIZACOES_ACESSIVEIS_PARA_FACTURACAO] (
    [Pk_utilizador] uniqueidentifier NOT NULL,
    [Pk_organizacao] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ORG_ORGANIZACOES_ACESSIVEIS_PARA_FACTURACAO] PRIMARY KEY ([Pk_utilizador], [Pk_organizacao])
);
GO

-- A pathology's classification (group), which the API sends the legacy system with a patient's new health problem.
ALTER TABLE [STD_PATOLOGIAS] ADD [Pk_classificacao] uniqueidentifier NULL;
GO

ALTER VIEW [dbo].[ViewSTD_PATOLOGIAS]
AS
SELECT *
FROM [dbo].[STD_PATOLOGIAS]
WHERE [Sys_deleted] = 0;
GO

