/*
 * Supplies the key names for teleconsultation configuration. Group constants name sections, and
 * two subsections under push notifications are built by appending a dotted suffix to their parent.
 * Property constants name the values inside one section and carry no group prefix. Because these
 * are compile-time constants, renaming one changes the key that every referencing piece of code
 * reads.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public static class TeleconsultationSettingConst
    {
        public const string GroupAttachmentSettings = "AttachmentSettings";

        public const string GroupPushNotificationsSettings = "PushNotificationsSettings";

        /// <summary>
        /// Resolves to "PushNotificationsSettings.ApnsSettings", and the FCM group below follows
        /// the same dotted pattern.
        /// </summary>
        public const string GroupPushNotificationsSettingsApnsSettings = GroupPushNotificationsSettings + ".ApnsSettings";

        public const string GroupPushNotificationsSettingsFcmSettings = GroupPushNotificationsSettings + ".FcmSettings";

        public const string GroupBillingWorkflowSettings = "BillingWorkflowSettings";

        public const string GroupConstantIdentifiers = "ConstantIdentifiers";

        public const string GroupSurveyProviderSettings = "SurveyProviderSettings";

        public const string GroupTriageSettings = "TriageSettings";

        public const string GroupTwilioSettings = "TwilioSettings";

        public const string GroupWaitingRoomRemoteSettings = "WaitingRoomRemoteSettings";

        // TestingSettings
        public const string GroupTestingSettings = "TestingSettings";
        
        // AttachmentSettings
        public const string PropertyAttachmentSettingsMaxFileSizeKb = "MaxFileSizeKb";
        /// <summary>
        /// MaxFileSizeKb states its unit in the key, while this key and FixImageOrientation give no
        /// unit and sit in the same AttachmentSettings group.
        /// </summary>
        public const string PropertyAttachmentSettingsMaxImageResolution = "MaxImageResolution";
        public const string PropertyAttachmentSettingsFixImageOrientation = "FixImageOrientation";
        
        // PushNotificationSettings
        public const string PropertyPushNotificationsSettingsAndroidAppEnabled = "AndroidAppEnabled";
        /// <summary>
        /// The platform toggles sit directly in PushNotificationsSettings, while the platform
        /// credentials live in the Apns and Fcm subsections.
        /// </summary>
        public const string PropertyPushNotificationsSettingsiOSAppEnabled = "iOSAppEnabled";

        /// <summary>
        /// These three keys belong to the ApnsSettings subsection, not the parent push group.
        /// </summary>
        public const string PropertyPushNotificationsSettingsApnsSettingsEnvironment = "Environment";
        public const string PropertyPushNotificationsSettingsApnsSettingsCertificateThumbprint = "CertificateThumbprint";
        public const string PropertyPushNotificationsSettingsApnsSettingsAppBundleId = "AppBundleId";

        /// <summary>
        /// Likewise, these keys are relative to the FcmSettings subsection.
        /// </summary>
        public const string PropertyPushNotificationsSettingsFcmSettingsSenderId = "SenderId";
        public const string PropertyPushNotificationsSettingsFcmSettingsAppKey = "AppKey";
        
        // BillingWorkflowSettings
        public const string PropertyBillingWorkflowSettingsClaimsProvider = "ClaimsProvider";
        /// <summary>
        /// Both key names match the ClaimsProvider and PaymentsProvider enum type names.
        /// </summary>
        public const string PropertyBillingWorkflowSettingsPaymentsProvider = "PaymentsProvider";
        
        // ConstantIdentifiers
        public const string PropertyConstantIdentifiersScheduleWaitingRoomId = "ScheduleWaitingRoomId";
        
        // SurveyProviderSettings
        public const string PropertySurveyProviderSettingsEndpoint = "Endpoint";
        /// <summary>
        /// The key name matches the SurveyProvider enum, whose NO_PROVIDER member is zero.
        /// </summary>
        public const string PropertySurveyProviderSettingsSurveyProvider = "SurveyProvider";
        
        // TriageSettings
        public const string PropertyTriageSettingsExpiryHours = "ExpiryHours";
        
        // TwilioSettings
        public const string PropertyTwilioSettingsApiKey = "ApiKey";
        public const string PropertyTwilioSettingsApiSecret = "ApiSecret";
        public const string PropertyTwilioSettingsAccountSid = "AccountSid";
        /// <summary>
        /// This key name carries no time unit.
        /// </summary>
        public const string PropertyTwilioSettingsMaxRingingTime = "MaxRingingTime";
        public const string PropertyTwilioSettingsConnectionServiceEnabled = "ConnectionServiceEnabled";
        
        // WaitingRoomRemoteSettings
        public const string PropertyWaitingRoomRemoteApiKey = "ApiKey";
        /// <summary>
        /// The preceding constant also equals "ApiKey", as the Twilio key does, so a key string
        /// identifies a value only together with its group.
        /// </summary>
        public const string PropertyWaitingRoomRemoteApiUrl = "ApiUrl";

        // TestingSettings
        public const string PropertyTestingSettingsNationalHealthServiceNumber = "NationalHealthServiceNumber";
        /// <summary>
        /// Both testing keys belong to the TestingSettings group declared above.
        /// </summary>
        public const string PropertyTestingSettingsPairingCode = "PairingCode";
    }
}
