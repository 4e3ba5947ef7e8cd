-- DalneLio's settings, read by group at start-up (Program: the Logging groups; Startup: every other group).
CREATE TABLE [dbo].[SettingValue] (
    [Id] int NOT NULL IDENTITY,
    [Group] nvarchar(150) NOT NULL,
    [Property] nvarchar(150) NOT NULL,
    [Value] nvarchar(max) NULL,
    CONSTRAINT [PK_SettingValue] PRIMARY KEY ([Id])
);
GO

CREATE UNIQUE INDEX [IX_SettingValue_Group_Property] ON [dbo].[SettingValue] ([Group], [Property]);
GO

-- Every group DalneLio requires, so a new installation only has to fill in its values (the
-- certificate thumbprints are written by DalneLio.CertificateRollover).
INSERT INTO [dbo].[SettingValue] ([Group], [Property], [Value]) VALUES
    ('Logging', 'MinimumLogLevel', 'Information'),
    ('Logging', 'Overrides', ''),
    ('Logging.File', 'MinimumLogLevel', 'Information'),
    ('Logging.File', 'EnableCLEFFormat', 'false'),
    ('Logging.CentralLogging', 'Url', ''),
    ('Logging.CentralLogging', 'APIKey', ''),
    ('Certificate', 'SigningCertificateThumbprint', ''),
    ('Certificate', 'EncryptionCertificateThumbprint', ''),
    ('Certificate', 'ValidationCertificateThumbprint', ''),
    ('SecuritySettings', 'RequireHTTPS', 'true'),
    ('ServiceAddress', 'DalneLioUrl', ''),
    ('UserAuthentication', 'Database', 'M1'),
    ('DaltenoAuthentication', 'Solution', ''),
    ('DaltenoAuthentication', 'User', ''),
    ('DaltenoAuthentication', 'Password', ''),
    ('DaltenoAuthentication', 'WebService', ''),
    ('DaltenoAuthentication', 'Url', '');
GO
