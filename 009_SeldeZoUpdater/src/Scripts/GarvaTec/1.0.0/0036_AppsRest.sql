-- Objects the V2 and V3 apps jobs need that the earlier scripts don't give.

-- A patient's app device is registered with the database's date (PatientApplicationDeviceConfiguration: generated on add).
ALTER TABLE [M1PATIENT].[PatientApplicationDevice] ADD CONSTRAINT [DF_PatientApplicationDevice_M1SysInsertDate] DEFAULT GETDATE() FOR [M1SysInsertDate];
GO

-- The message templates a communication rule names (CommunicationsService: the pairing code's SMS and e-mail); the
-- API only reads them.
CREATE TABLE [M1SYSTEM].[ViewCommunicationServiceMessageTemplate] (
    [Pk] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [Contents] nvarchar(max) NULL,
    [IsSMSTemplate] bit NOT NULL,
    [Code] nvarchar(max) NULL,
    [M1SysDeleted] bit NOT NULL
);
GO
