-- Dev branch script (run again on every -d run, so every statement is repeatable): the teleconsultation notifications
-- go out through the FCM broker (Android), which FCM_ENDPOINT_URL points at the push stand-in (5011, which takes any
-- sender id and key). iOS stays off: its broker reads its certificate from the LocalMachine My store, which .NET lacks on Linux.
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'true' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'PushNotificationsSettings' AND [Property] = 'AndroidAppEnabled';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = '39000000' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'PushNotificationsSettings.FcmSettings' AND [Property] = 'SenderId';
UPDATE [M1SYSTEM].[APISettingValue] SET [Value] = 'local-fcm-key' WHERE [Domain] = 'TELECONSULTATION' AND [GroupStructure] = 'PushNotificationsSettings.FcmSettings' AND [Property] = 'AppKey';
GO
