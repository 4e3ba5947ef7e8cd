-- Dev branch script (run again on every -d run, so every statement is repeatable): the values a
-- local run needs. Every address points at this machine: SeldeZo http://127.0.0.1:5000/,
-- DalneLio http://127.0.0.1:5001/, GarvaTec.LegacyServices http://127.0.0.1:18090/.
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5000/' WHERE [Domain] = 'ADDRESS' AND [GroupStructure] = 'ServicesAddresses' AND [Property] = 'SeldeZoUrl';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5001/' WHERE [Domain] = 'ADDRESS' AND [GroupStructure] = 'ServicesAddresses' AND [Property] = 'DalneLioUrl';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:18090/' WHERE [Domain] = 'ADDRESS' AND [GroupStructure] = 'ServicesAddresses' AND [Property] = 'GarvaTecLegacyServicesUrl';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'false' WHERE [Domain] = 'API' AND [GroupStructure] = 'SecuritySettings' AND [Property] = 'RequireHTTPS';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = '127.0.0.1' WHERE [Domain] = 'API' AND [GroupStructure] = 'EmailSettings' AND [Property] = 'Host';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'seldezo@localhost' WHERE [Domain] = 'API' AND [GroupStructure] = 'EmailSettings' AND [Property] = 'SenderEmail';
-- Twilio video tokens are signed here with the API key's secret (HS256 wants at least 32 bytes): local values.
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'SK00000000000000000000000000000001' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'TwilioSettings' AND [Property] = 'ApiKey';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-twilio-api-secret-0123456789abcdef' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'TwilioSettings' AND [Property] = 'ApiSecret';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'AC00000000000000000000000000000001' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'TwilioSettings' AND [Property] = 'AccountSid';
GO
