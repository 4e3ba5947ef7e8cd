-- Objects the V2 and V3 apps jobs need that the earlier scripts don't give.

-- A patient's app device is registered with the database's date (PatientApplicationDeviceConfiguration: generated on add).
ALTER TABLE [M1PATIENT].[PatientApplicationDevice] ADD CONSTRAINT [DF_PatientApplicationDevice_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO
