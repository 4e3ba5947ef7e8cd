-- The subject and body of the other notification types (the push's title and text), where no communication rule gives
-- them: the teleconsultation notifications replace the [APPOINTMENT_...] tags with the teleconsultation's date.
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Videochamada', [Body] = N'O seu medico esta a ligar-lhe.' WHERE [Pk] = 0;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Teleconsulta cancelada', [Body] = N'A sua teleconsulta foi cancelada.' WHERE [Pk] = 1;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Teleconsulta terminada', [Body] = N'A sua teleconsulta terminou.' WHERE [Pk] = 2;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Resumo da teleconsulta', [Body] = N'O resumo da sua teleconsulta foi atualizado.' WHERE [Pk] = 3;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Sala de espera', [Body] = N'Esta na sala de espera da sua teleconsulta.' WHERE [Pk] = 4;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Check-in disponivel', [Body] = N'Ja pode fazer o check-in da sua teleconsulta de [APPOINTMENT_LONG_DATE] as [APPOINTMENT_SHORT_TIME].' WHERE [Pk] = 5;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Pedido aceite', [Body] = N'O seu pedido foi aceite.' WHERE [Pk] = 6;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Novo pedido', [Body] = N'Tem um novo pedido de um doente.' WHERE [Pk] = 7;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Nova mensagem', [Body] = N'Tem uma nova mensagem sobre o pedido.' WHERE [Pk] = 8;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Novo relatorio', [Body] = N'Tem um novo relatorio.' WHERE [Pk] = 9;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Pedido cancelado', [Body] = N'O pedido foi cancelado.' WHERE [Pk] = 10;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Nova medicacao', [Body] = N'Tem uma nova medicacao no seu plano.' WHERE [Pk] = 11;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Medicacao', [Body] = N'Esta na hora de tomar a sua medicacao.' WHERE [Pk] = 12;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Check-in em falta', [Body] = N'A sua teleconsulta de [APPOINTMENT_LONG_DATE] as [APPOINTMENT_SHORT_TIME] expirou por falta de check-in.' WHERE [Pk] = 15;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Check-in', [Body] = N'Ainda pode fazer o check-in da sua teleconsulta das [APPOINTMENT_SHORT_TIME].' WHERE [Pk] = 16;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Teleconsulta cancelada', [Body] = N'A sua teleconsulta de [APPOINTMENT_LONG_DATE] as [APPOINTMENT_SHORT_TIME] foi cancelada.' WHERE [Pk] = 17;
UPDATE [M1TELECONSULTATION].[NotificationType] SET [Subject] = N'Teleconsulta desmarcada', [Body] = N'A sua teleconsulta de [APPOINTMENT_LONG_DATE] as [APPOINTMENT_SHORT_TIME] foi desmarcada.' WHERE [Pk] = 18;
GO
