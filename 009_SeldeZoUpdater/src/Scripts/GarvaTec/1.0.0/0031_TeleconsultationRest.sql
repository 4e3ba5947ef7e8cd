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
