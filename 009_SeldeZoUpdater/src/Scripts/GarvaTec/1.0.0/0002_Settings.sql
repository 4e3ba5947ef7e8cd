-- The settings the API reads at start-up, one row per Domain/GroupStructure/Property:
-- API and COMMON (M1SYSTEM.SpGetAPISettings), ADDRESS (M1SYSTEM.SpGetAPIServicesAddresses),
-- TELECONSULTATION (M1TELECONSULTATION.SpGetTeleconsultationSettings), LOGGING (M1LOGGING.SpGetLoggingSettings).
CREATE TABLE [M1SYSTEM].[APISettingValue] (
    [Pk] int NOT NULL IDENTITY,
    [Domain] varchar(50) NOT NULL,
    [GroupStructure] varchar(150) NOT NULL,
    [Property] varchar(150) NOT NULL,
    [Value] nvarchar(max) NULL,
    CONSTRAINT [PK_APISettingValue] PRIMARY KEY ([Pk])
);
GO

CREATE UNIQUE INDEX [IX_APISettingValue_Domain_GroupStructure_Property] ON [M1SYSTEM].[APISettingValue] ([Domain], [GroupStructure], [Property]);
GO

-- Every group the API requires, so a new installation only has to fill in its values.
INSERT INTO [M1SYSTEM].[APISettingValue] ([Domain], [GroupStructure], [Property], [Value]) VALUES
    ('API', 'EmailSettings', 'Host', ''),
    ('API', 'EmailSettings', 'Port', '25'),
    ('API', 'EmailSettings', 'EnableSSL', 'false'),
    ('API', 'EmailSettings', 'Username', ''),
    ('API', 'EmailSettings', 'Password', ''),
    ('API', 'EmailSettings', 'SenderEmail', ''),
    ('API', 'SecuritySettings', 'RequireHTTPS', 'true'),
    ('API', 'ConstantIdentifiers', 'DefaultInsertUser', '1'),
    ('API', 'ConstantIdentifiers', 'SystemPatientIdType', 'PROCESS_NUMBER'),
    ('API', 'Ixmeno.NLU.PatientRequestsAnalyzer', 'SubscriptionKey', ''),
    ('API', 'Ixmeno.NLU.PatientRequestsAnalyzer', 'Endpoint', ''),
    ('API', 'Ixmeno.NLU.PatientRequestsAnalyzer', 'ConfidenceThreshold', '0.5'),
    ('API', 'DaltenoServices', 'Solution', ''),
    ('API', 'DaltenoServices', 'User', ''),
    ('API', 'DaltenoServices', 'Password', ''),
    ('API', 'ESP.MWResults.Credentials', 'Username', ''),
    ('API', 'ESP.MWResults.Credentials', 'Password', ''),
    ('API', 'ESP.MWResults.Credentials', 'GrantType', 'password'),
    ('API', 'ESP.MWResults.Credentials', 'Scope', ''),
    ('API', 'ESP.MWResults.Credentials', 'ClientId', ''),
    ('API', 'ESP.MWResults.Credentials', 'ClientSecret', ''),
    ('API', 'ESP.MWResults.Credentials', 'Tenant', ''),
    ('API', 'ESP.MWResults.Endpoints', 'ServiceEndpoint', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'ServiceEndpoint', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'ApiAccessId', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'ExternalEntityCode', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'SendingFacilityCode', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'AuthenticationCertificateThumbprint', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'TaskResultNotificationId', ''),
    ('API', 'IMP.AnatomicPathology.Settings', 'TaskResultSensitiveId', ''),
    ('COMMON', 'DalneLioSettings', 'UseLegacyDalneLio', 'false'),
    ('COMMON', 'Proxy', 'Address', ''),
    ('COMMON', 'Proxy', 'UseDefaultCredentials', 'false'),
    ('COMMON', 'Proxy', 'Username', ''),
    ('COMMON', 'Proxy', 'Password', ''),
    ('ADDRESS', 'ServicesAddresses', 'GarvaTecLegacyServicesUrl', ''),
    ('ADDRESS', 'ServicesAddresses', 'DalneLioUrl', ''),
    ('ADDRESS', 'ServicesAddresses', 'SeldeZoUrl', ''),
    ('ADDRESS', 'ServicesAddresses', 'M1WallUrl', ''),
    ('TELECONSULTATION', 'PushNotificationsSettings', 'AndroidAppEnabled', 'false'),
    ('TELECONSULTATION', 'PushNotificationsSettings', 'iOSAppEnabled', 'false'),
    ('TELECONSULTATION', 'PushNotificationsSettings.ApnsSettings', 'Environment', 'DEVELOPMENT'),
    ('TELECONSULTATION', 'PushNotificationsSettings.ApnsSettings', 'CertificateThumbprint', ''),
    ('TELECONSULTATION', 'PushNotificationsSettings.ApnsSettings', 'AppBundleId', ''),
    ('TELECONSULTATION', 'PushNotificationsSettings.FcmSettings', 'SenderId', ''),
    ('TELECONSULTATION', 'PushNotificationsSettings.FcmSettings', 'AppKey', ''),
    ('TELECONSULTATION', 'ConstantIdentifiers', 'ScheduleWaitingRoomId', '0'),
    ('TELECONSULTATION', 'TwilioSettings', 'ApiKey', ''),
    ('TELECONSULTATION', 'TwilioSettings', 'ApiSecret', ''),
    ('TELECONSULTATION', 'TwilioSettings', 'AccountSid', ''),
    ('TELECONSULTATION', 'TwilioSettings', 'MaxRingingTime', '60'),
    ('TELECONSULTATION', 'TwilioSettings', 'ConnectionServiceEnabled', 'false'),
    ('TELECONSULTATION', 'BillingWorkflowSettings', 'ClaimsProvider', 'NO_PROVIDER'),
    ('TELECONSULTATION', 'BillingWorkflowSettings', 'PaymentsProvider', 'NO_PROVIDER'),
    ('TELECONSULTATION', 'SurveyProviderSettings', 'Endpoint', ''),
    ('TELECONSULTATION', 'SurveyProviderSettings', 'SurveyProvider', 'NO_PROVIDER'),
    ('TELECONSULTATION', 'TestingSettings', 'NationalHealthServiceNumber', '0'),
    ('TELECONSULTATION', 'TestingSettings', 'PairingCode', ''),
    ('TELECONSULTATION', 'TriageSettings', 'ExpiryHours', '24'),
    ('TELECONSULTATION', 'WaitingRoomRemoteSettings', 'ApiKey', ''),
    ('TELECONSULTATION', 'WaitingRoomRemoteSettings', 'ApiUrl', ''),
    ('TELECONSULTATION', 'AttachmentSettings', 'MaxFileSizeKb', '10240'),
    ('TELECONSULTATION', 'AttachmentSettings', 'MaxImageResolution', '1920'),
    ('TELECONSULTATION', 'AttachmentSettings', 'FixImageOrientation', 'true'),
    ('LOGGING', 'SeldeZo.Logging', 'MinimumLogLevel', 'Information'),
    ('LOGGING', 'SeldeZo.Logging', 'Overrides', ''),
    ('LOGGING', 'SeldeZo.Logging.File', 'MinimumLogLevel', 'Information'),
    ('LOGGING', 'SeldeZo.Logging.File', 'EnableCLEFFormat', 'false'),
    ('LOGGING', 'CentralLogging', 'Url', ''),
    ('LOGGING', 'CentralLogging', 'APIKey', '');
GO

CREATE PROCEDURE [M1SYSTEM].[SpGetAPISettings]
AS
BEGIN
    SET NOCOUNT ON;

    SELECT [Domain], [Group] = [GroupStructure], [Property], [Value]
    FROM [M1SYSTEM].[APISettingValue]
    WHERE [Domain] IN ('API', 'COMMON');
END
GO

CREATE PROCEDURE [M1SYSTEM].[SpGetAPIServicesAddresses]
AS
BEGIN
    SET NOCOUNT ON;

    SELECT [Property], [Value]
    FROM [M1SYSTEM].[APISettingValue]
    WHERE [Domain] = 'ADDRESS';
END
GO

CREATE PROCEDURE [M1TELECONSULTATION].[SpGetTeleconsultationSettings]
AS
BEGIN
    SET NOCOUNT ON;

    SELECT [Group] = [GroupStructure], [Property], [Value]
    FROM [M1SYSTEM].[APISettingValue]
    WHERE [Domain] = 'TELECONSULTATION';
END
GO

-- The API calls it with @RemoveDuplicateCommands = 1; each Group/Property is stored once (unique index
-- above), so no row is ever returned twice.
CREATE PROCEDURE [M1LOGGING].[SpGetLoggingSettings]
    @RemoveDuplicateCommands bit = 0
AS
BEGIN
    SET NOCOUNT ON;

    SELECT [Group] = [GroupStructure], [Property], [Value]
    FROM [M1SYSTEM].[APISettingValue]
    WHERE [Domain] = 'LOGGING';
END
GO
