-- Mobile scheduling: the schedule owner's name and title that the frequent health professionals search reads.
ALTER TABLE [M1SYSTEM].[ViewScheduleOwners] ADD [Nome] nvarchar(max) NULL, [Titulo] nvarchar(max) NULL;
GO

-- The subject and body of the appointment notifications (generateNotifications), where no communication rule gives them.
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Consulta [APPOINTMENT_SHORT_DATE]', [Body] = N'Tem uma [ONLINE_INDICATOR]consulta a [APPOINTMENT_LONG_DATE] as [APPOINTMENT_SHORT_TIME].' WHERE [Pk] = 13;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Consulta marcada', [Body] = N'A sua [ONLINE_INDICATOR]consulta ficou marcada para [APPOINTMENT_LONG_DATE] as [APPOINTMENT_SHORT_TIME].' WHERE [Pk] = 14;
GO
