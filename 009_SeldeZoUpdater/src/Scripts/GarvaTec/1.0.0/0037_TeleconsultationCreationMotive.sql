-- The motive the code looks up by its code (category M1CREATION, code M1CREATION) for a teleconsultation made for an
-- appointment (M1 teleconsultations.create, the appointment's teleconsultation of a pairing).
INSERT INTO [M1TELECONSULTATION].[TeleconsultationStateMotive] ([M1SysDeleted], [PkTeleconsultationStateMotiveCategory], [Name], [Code])
VALUES (0, 4, N'Teleconsulta agendada', N'M1CREATION');
GO
