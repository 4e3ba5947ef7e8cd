-- Dev branch script (run again on every -d run, so every statement is repeatable): the outside services the API
-- calls, pointed at their stand-ins on this machine (stubs/start-services.sh starts them; the users and keys below
-- are the ones the stand-ins are started with). SMTP 2525 (stubs/Smtp), Odd waiting room 5012, payment gateways
-- 5013, anatomic pathology lab 5014 (its client certificate is the stand-in's), MW results 5015, survey provider
-- 5016, LUIS prediction 5017. SQS/SNS (5010) and push (5011) are reached through environment variables instead.
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = '2525' WHERE [Domain] = 'API' AND [GroupStructure] = 'EmailSettings' AND [Property] = 'Port';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'false' WHERE [Domain] = 'API' AND [GroupStructure] = 'EmailSettings' AND [Property] = 'EnableSSL';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'seldezo' WHERE [Domain] = 'API' AND [GroupStructure] = 'EmailSettings' AND [Property] = 'Username';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-smtp' WHERE [Domain] = 'API' AND [GroupStructure] = 'EmailSettings' AND [Property] = 'Password';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5012/' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'WaitingRoomRemoteSettings' AND [Property] = 'ApiUrl';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'Api-Key local-odd' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'WaitingRoomRemoteSettings' AND [Property] = 'ApiKey';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'SeldeZo' WHERE [Domain] = 'API' AND [GroupStructure] = 'DaltenoServices' AND [Property] = 'Solution';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'seldezo' WHERE [Domain] = 'API' AND [GroupStructure] = 'DaltenoServices' AND [Property] = 'User';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-dalteno' WHERE [Domain] = 'API' AND [GroupStructure] = 'DaltenoServices' AND [Property] = 'Password';
UPDATE [M1TELECONSULTATION].[OrganizationPaymentSetting] SET [Endpoint] = 'http://127.0.0.1:5013/';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5014/' WHERE [Domain] = 'API' AND [GroupStructure] = 'IMP.AnatomicPathology.Settings' AND [Property] = 'ServiceEndpoint';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-lab' WHERE [Domain] = 'API' AND [GroupStructure] = 'IMP.AnatomicPathology.Settings' AND [Property] = 'ApiAccessId';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'SELDEZO' WHERE [Domain] = 'API' AND [GroupStructure] = 'IMP.AnatomicPathology.Settings' AND [Property] = 'ExternalEntityCode';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'SELDEZO-LOCAL' WHERE [Domain] = 'API' AND [GroupStructure] = 'IMP.AnatomicPathology.Settings' AND [Property] = 'SendingFacilityCode';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = '63AACF576DCA26EE54AFFEF3DDEB544309B32395' WHERE [Domain] = 'API' AND [GroupStructure] = 'IMP.AnatomicPathology.Settings' AND [Property] = 'AuthenticationCertificateThumbprint';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'seldezo' WHERE [Domain] = 'API' AND [GroupStructure] = 'ESP.MWResults.Credentials' AND [Property] IN ('Username', 'ClientId');
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-mw' WHERE [Domain] = 'API' AND [GroupStructure] = 'ESP.MWResults.Credentials' AND [Property] IN ('Password', 'ClientSecret');
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'results' WHERE [Domain] = 'API' AND [GroupStructure] = 'ESP.MWResults.Credentials' AND [Property] = 'Scope';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'seldezo' WHERE [Domain] = 'API' AND [GroupStructure] = 'ESP.MWResults.Credentials' AND [Property] = 'Tenant';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5015/' WHERE [Domain] = 'API' AND [GroupStructure] = 'ESP.MWResults.Endpoints' AND [Property] = 'ServiceEndpoint';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5016/' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'SurveyProviderSettings' AND [Property] = 'Endpoint';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'DALTENO' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'SurveyProviderSettings' AND [Property] = 'SurveyProvider';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'http://127.0.0.1:5017/' WHERE [Domain] = 'API' AND [GroupStructure] = 'Ixmeno.NLU.PatientRequestsAnalyzer' AND [Property] = 'Endpoint';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-luis' WHERE [Domain] = 'API' AND [GroupStructure] = 'Ixmeno.NLU.PatientRequestsAnalyzer' AND [Property] = 'SubscriptionKey';
GO
