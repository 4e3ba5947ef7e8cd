-- Teleconsultation jobs run with data (waiting rooms): what the API's code reads and the earlier scripts lack.

-- A waiting-room entry's room is the database's to compute (OrgSalasEsperaConfiguration: generated on add and update):
-- the user, equipment or place the entry is written for.
DROP VIEW [dbo].[ViewORG_SALAS_ESPERA];
GO
ALTER TABLE [ORG_SALAS_ESPERA] DROP COLUMN [Pk_sala_espera];
GO
ALTER TABLE [ORG_SALAS_ESPERA] ADD [Pk_sala_espera] AS (COALESCE([Pk_utilizador], [Pk_equipamento], [Pk_local]));
GO

CREATE VIEW [dbo].[ViewORG_SALAS_ESPERA]
AS
SELECT *
FROM [dbo].[ORG_SALAS_ESPERA];
GO

-- The pairing-code definition the apps' pairing reads (DefinitionsService); its value is each site's.
SET IDENTITY_INSERT [M1SYSTEM].[Definition] ON;
INSERT INTO [M1SYSTEM].[Definition] ([Pk], [Name], [Description], [PkValueType], [M1SysDeleted]) VALUES
    (65816, N'ActivationCodeMaxNumber', N'Pairing codes a device may request a day', 2, 0);
SET IDENTITY_INSERT [M1SYSTEM].[Definition] OFF;
GO

-- A pairing message's sent date is the database's (PairingMessageConfiguration: generated on add and update).
ALTER TABLE [M1TELECONSULTATION].[PairingMessage] ADD CONSTRAINT [DF_PairingMessage_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO
