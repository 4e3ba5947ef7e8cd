-- Dev branch script (run again on every -d run, so every statement is repeatable): the values a
-- local run needs. Every address points at this machine: DalneLio http://127.0.0.1:5001/.
UPDATE [dbo].[SettingValue] SET [Value] = 'http://127.0.0.1:5001/' WHERE [Group] = 'ServiceAddress' AND [Property] = 'DalneLioUrl';
UPDATE [dbo].[SettingValue] SET [Value] = 'false' WHERE [Group] = 'SecuritySettings' AND [Property] = 'RequireHTTPS';
UPDATE [dbo].[SettingValue] SET [Value] = 'http://127.0.0.1:5011/' WHERE [Group] = 'DaltenoAuthentication' AND [Property] = 'Url';
GO

-- The scopes of the SeldeZo API (audience M1WebApi) and of DalneLio's admin API (audience M1Identity).
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'dalnelio.admin')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-000', 'dalnelio.admin', 'dalnelio.admin', '["M1Identity"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'administrator')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-001', 'administrator', 'administrator', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'app')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-002', 'app', 'app', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'app.inpatient')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-003', 'app.inpatient', 'app.inpatient', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'app.version')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-004', 'app.version', 'app.version', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'billing.edi.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-005', 'billing.edi.manage', 'billing.edi.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'billing.edi.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-006', 'billing.edi.read', 'billing.edi.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'billing.financialEntity.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-007', 'billing.financialEntity.read', 'billing.financialEntity.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'billing.healthPlan.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-008', 'billing.healthPlan.read', 'billing.healthPlan.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'ds.apps.appusers.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-009', 'ds.apps.appusers.manage', 'ds.apps.appusers.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'ds.billing.claims')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-010', 'ds.billing.claims', 'ds.billing.claims', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'ds.healthProfessional.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-011', 'ds.healthProfessional.read', 'ds.healthProfessional.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'ds.organization.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-012', 'ds.organization.read', 'ds.organization.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'ds.patient.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-013', 'ds.patient.manage', 'ds.patient.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'extension')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-014', 'extension', 'extension', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'healthProfessional.fee')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-015', 'healthProfessional.fee', 'healthProfessional.fee', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'healthProfessional.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-016', 'healthProfessional.manage', 'healthProfessional.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'healthProfessional.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-017', 'healthProfessional.read', 'healthProfessional.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'inpatient.nursing')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-018', 'inpatient.nursing', 'inpatient.nursing', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'inpatient.patient')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-019', 'inpatient.patient', 'inpatient.patient', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'inpatient.professional')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-020', 'inpatient.professional', 'inpatient.professional', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'kiosk')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-021', 'kiosk', 'kiosk', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.appUsers')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-022', 'm1.appUsers', 'm1.appUsers', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.configuration.hemodialisys')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-023', 'm1.configuration.hemodialisys', 'm1.configuration.hemodialisys', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.daycarehospital.hemodialysis')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-024', 'm1.daycarehospital.hemodialysis', 'm1.daycarehospital.hemodialysis', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.inpatient.nursing')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-025', 'm1.inpatient.nursing', 'm1.inpatient.nursing', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.patients')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-026', 'm1.patients', 'm1.patients', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.prescription.electronicexams')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-027', 'm1.prescription.electronicexams', 'm1.prescription.electronicexams', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.scheduling.appointment')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-028', 'm1.scheduling.appointment', 'm1.scheduling.appointment', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.scheduling.teleconsultation')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-029', 'm1.scheduling.teleconsultation', 'm1.scheduling.teleconsultation', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.ticket.system')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-030', 'm1.ticket.system', 'm1.ticket.system', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1.wall')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-031', 'm1.wall', 'm1.wall', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-032', 'mobile', 'mobile', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.app')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-033', 'mobile.app', 'mobile.app', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.billing.claims')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-034', 'mobile.billing.claims', 'mobile.billing.claims', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.biometrics')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-035', 'mobile.biometrics', 'mobile.biometrics', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.healthProfessional.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-036', 'mobile.healthProfessional.read', 'mobile.healthProfessional.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.inpatient.organization')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-037', 'mobile.inpatient.organization', 'mobile.inpatient.organization', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.inpatient.patient')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-038', 'mobile.inpatient.patient', 'mobile.inpatient.patient', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.patients.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-039', 'mobile.patients.read', 'mobile.patients.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.prescriptions.medication')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-040', 'mobile.prescriptions.medication', 'mobile.prescriptions.medication', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.scheduling.appointment')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-041', 'mobile.scheduling.appointment', 'mobile.scheduling.appointment', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.scheduling.teleconsultation')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-042', 'mobile.scheduling.teleconsultation', 'mobile.scheduling.teleconsultation', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'mobile.systemLists')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-043', 'mobile.systemLists', 'mobile.systemLists', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'operatingRoom.surgery')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-044', 'operatingRoom.surgery', 'operatingRoom.surgery', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'organization.partnerOrganization')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-045', 'organization.partnerOrganization', 'organization.partnerOrganization', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'organization.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-046', 'organization.read', 'organization.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'patient.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-047', 'patient.manage', 'patient.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'patient.medication')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-048', 'patient.medication', 'patient.medication', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'patient.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-049', 'patient.read', 'patient.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'patientCustomForms.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-050', 'patientCustomForms.manage', 'patientCustomForms.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.apps.appusers.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-051', 'public.apps.appusers.manage', 'public.apps.appusers.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.billing.claim')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-052', 'public.billing.claim', 'public.billing.claim', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.communication.email')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-053', 'public.communication.email', 'public.communication.email', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.communication.sms')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-054', 'public.communication.sms', 'public.communication.sms', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.healthProfessional.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-055', 'public.healthProfessional.read', 'public.healthProfessional.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.media')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-056', 'public.media', 'public.media', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.organization.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-057', 'public.organization.read', 'public.organization.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.patient.clinicalHistory.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-058', 'public.patient.clinicalHistory.read', 'public.patient.clinicalHistory.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.patient.manage')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-059', 'public.patient.manage', 'public.patient.manage', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.patient.read')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-060', 'public.patient.read', 'public.patient.read', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'public.scheduling.appointment')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-061', 'public.scheduling.appointment', 'public.scheduling.appointment', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'scheduling.appointment')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-062', 'scheduling.appointment', 'scheduling.appointment', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'scheduling.teleconsultation')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-063', 'scheduling.teleconsultation', 'scheduling.teleconsultation', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'scheduling.waitingRoom')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-064', 'scheduling.waitingRoom', 'scheduling.waitingRoom', '["M1WebApi"]');
IF NOT EXISTS (SELECT 1 FROM [dbo].[Scope] WHERE [Name] = 'm1')
    INSERT INTO [dbo].[Scope] ([ConcurrencyToken], [DisplayName], [Name], [Resources]) VALUES ('local-scope-065', 'm1', 'm1', '["M1WebApi"]');
GO

-- A confidential client for local runs: client_id local.client, client_secret local-secret (stored as
-- OpenIddict's PBKDF2 hash of it), allowed every scope above.
IF NOT EXISTS (SELECT 1 FROM [dbo].[Application] WHERE [ClientId] = 'local.client')
    INSERT INTO [dbo].[Application] ([ClientId], [ClientSecret], [ClientType], [ConcurrencyToken], [ConsentType], [DisplayName], [Permissions])
    VALUES ('local.client', 'AQAAAAEAACcQAAAAEFa8kBxcZ7kdmkkCCnUfIZ5e422Hqos5771cQ8fdQgQaPUvOFg5uGOt0yAPd7AHfqw==', 'confidential', 'local-client', 'implicit', 'Local client',
            '["ept:token","gt:client_credentials","gt:password","gt:refresh_token","scp:dalnelio.admin","scp:m1","scp:administrator","scp:app","scp:app.inpatient","scp:app.version","scp:billing.edi.manage","scp:billing.edi.read","scp:billing.financialEntity.read","scp:billing.healthPlan.read","scp:ds.apps.appusers.manage","scp:ds.billing.claims","scp:ds.healthProfessional.read","scp:ds.organization.read","scp:ds.patient.manage","scp:extension","scp:healthProfessional.fee","scp:healthProfessional.manage","scp:healthProfessional.read","scp:inpatient.nursing","scp:inpatient.patient","scp:inpatient.professional","scp:kiosk","scp:m1.appUsers","scp:m1.configuration.hemodialisys","scp:m1.daycarehospital.hemodialysis","scp:m1.inpatient.nursing","scp:m1.patients","scp:m1.prescription.electronicexams","scp:m1.scheduling.appointment","scp:m1.scheduling.teleconsultation","scp:m1.ticket.system","scp:m1.wall","scp:mobile","scp:mobile.app","scp:mobile.billing.claims","scp:mobile.biometrics","scp:mobile.healthProfessional.read","scp:mobile.inpatient.organization","scp:mobile.inpatient.patient","scp:mobile.patients.read","scp:mobile.prescriptions.medication","scp:mobile.scheduling.appointment","scp:mobile.scheduling.teleconsultation","scp:mobile.systemLists","scp:operatingRoom.surgery","scp:organization.partnerOrganization","scp:organization.read","scp:patient.manage","scp:patient.medication","scp:patient.read","scp:patientCustomForms.manage","scp:public.apps.appusers.manage","scp:public.billing.claim","scp:public.communication.email","scp:public.communication.sms","scp:public.healthProfessional.read","scp:public.media","scp:public.organization.read","scp:public.patient.clinicalHistory.read","scp:public.patient.manage","scp:public.patient.read","scp:public.scheduling.appointment","scp:scheduling.appointment","scp:scheduling.teleconsultation","scp:scheduling.waitingRoom"]');
GO

-- A patient app for local runs: client_id local.patient.app, client_secret local-secret (the same hash), allowed the
-- patient grant (app_user_id gives the token its m1_appuser_id claim), the scopes of the API's mobile endpoints and those
-- of the V2/V3/DS endpoints that read the app user from the token.
IF NOT EXISTS (SELECT 1 FROM [dbo].[Application] WHERE [ClientId] = 'local.patient.app')
    INSERT INTO [dbo].[Application] ([ClientId], [ClientSecret], [ClientType], [ConcurrencyToken], [ConsentType], [DisplayName], [Permissions])
    VALUES ('local.patient.app', 'AQAAAAEAACcQAAAAEFa8kBxcZ7kdmkkCCnUfIZ5e422Hqos5771cQ8fdQgQaPUvOFg5uGOt0yAPd7AHfqw==', 'confidential', 'local-patient-app', 'implicit', 'Local patient app',
            '["ept:token","gt:patient","gt:refresh_token","scp:app","scp:app.inpatient","scp:app.version","scp:ds.billing.claims","scp:inpatient.patient","scp:mobile","scp:mobile.app","scp:mobile.billing.claims","scp:mobile.biometrics","scp:mobile.healthProfessional.read","scp:mobile.inpatient.organization","scp:mobile.inpatient.patient","scp:mobile.patients.read","scp:mobile.prescriptions.medication","scp:mobile.scheduling.appointment","scp:mobile.scheduling.teleconsultation","scp:mobile.systemLists","scp:patient.medication","scp:scheduling.appointment","scp:scheduling.teleconsultation"]');
GO
