-- The obsolete pair jobs write their pairing through M1TELECONSULTATION.AppUserPatient, the view 0025 made over
-- M1APP.AppUserPatient, which has no organization: such a pairing is kept under organization 0.
ALTER TABLE [M1APP].[AppUserPatient] ADD CONSTRAINT [DF_AppUserPatient_PkOrganization] DEFAULT 0 FOR [PkOrganization];
GO
