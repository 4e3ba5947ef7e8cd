/*
 * Collects the Domain, Group and Property strings that the settings classes compare against each
 * ApiSetting to pick out their values. A constructor first keeps the rows whose Domain and Group
 * both match, then takes each value by Property within that subset. The comparisons use C# string
 * equality, so they are ordinal and case-sensitive: a row with Domain "api" is not found.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public static class ApiSettingConst
    {
        /// <summary>
        /// Most settings classes filter on DomainAPI. DalneLioSettings and Proxy filter on
        /// DomainCommon, so moving a group to the other domain makes its constructor throw.
        /// </summary>
        public const string DomainAPI = "API";
        public const string DomainCommon = "COMMON";

        /// <summary>
        /// Group values must equal the Group text exactly; the constant name need not resemble it,
        /// as GroupNLUSettings shows with a dotted value.
        /// </summary>
        public const string GroupEmailSettings = "EmailSettings";
        public const string GroupSecuritySettings = "SecuritySettings";
        public const string GroupConstantIdentifiers = "ConstantIdentifiers";
        public const string GroupNLUSettings = "Ixmeno.NLU.PatientRequestsAnalyzer";
        public const string GroupDalneLioSettings = "DalneLioSettings";
        public const string GroupDaltenoServices = "DaltenoServices";
        public const string GroupProxy = "Proxy";
        public const string GroupESPMWResultsCredentials = "ESP.MWResults.Credentials";
        public const string GroupESPMWResultsEndpoints = "ESP.MWResults.Endpoints";
        public const string GroupIMPAnatomicPathologySettings = "IMP.AnatomicPathology.Settings";

        /// <summary>
        /// Property values repeat across groups: "Password" appears under four groups, "Username"
        /// under three and "ServiceEndpoint" under two. A lookup by Property alone is therefore
        /// ambiguous and must stay inside the group-filtered subset.
        /// </summary>
        public const string PropertyEmailSettingsHost = "Host";
        public const string PropertyEmailSettingsPort = "Port";
        public const string PropertyEmailSettingsEnableSSL = "EnableSSL";
        public const string PropertyEmailSettingsUsername = "Username";
        public const string PropertyEmailSettingsPassword = "Password";
        public const string PropertyEmailSettingsSenderEmail = "SenderEmail";
        /// <summary>
        /// SecuritySettings parses this value with bool.TryParse, so only "true" or "false" in any
        /// letter case yields a setting.
        /// </summary>
        public const string PropertySecuritySettingsRequireHTTPS = "RequireHTTPS";
        public const string PropertyConstantIdentifiersDefaultInsertUser = "DefaultInsertUser";
        public const string PropertyConstantIdentifiersSystemPatientIdType = "SystemPatientIdType";
        public const string PropertyNLUSettingsSubscriptionKey = "SubscriptionKey";
        public const string PropertyNLUSettingsEndpoint = "Endpoint";
        /// <summary>
        /// NLUSettings reads this with decimal.TryParse, so the text must be a number in the
        /// current culture's format.
        /// </summary>
        public const string PropertyNLUSettingsConfidenceThreshold = "ConfidenceThreshold";
        public const string PropertyDalneLioSettingsUseLegacyDalneLio = "UseLegacyDalneLio";
        public const string PropertyDaltenoServicesSolution = "Solution";
        public const string PropertyDaltenoServicesUser = "User";
        public const string PropertyDaltenoServicesPassword = "Password";
        public const string PropertyProxyAddress = "Address";
        public const string PropertyProxyUseDefaultCredentials = "UseDefaultCredentials";
        public const string PropertyProxyUsername = "Username";
        public const string PropertyProxyPassword = "Password";
        /// <summary>
        /// The credentials and the endpoint of the MW results settings live in two separate groups,
        /// and MWResultsSettings requires both groups to have rows.
        /// </summary>
        public const string PropertyESPMWResultsCredentialsUsername = "Username";
        public const string PropertyESPMWResultsCredentialsPassword = "Password";
        public const string PropertyESPMWResultsCredentialsGrantType = "GrantType";
        public const string PropertyESPMWResultsCredentialsScope = "Scope";
        public const string PropertyESPMWResultsCredentialsClientId = "ClientId";
        public const string PropertyESPMWResultsCredentialsClientSecret = "ClientSecret";
        public const string PropertyESPMWResultsCredentialsTenant = "Tenant";
        public const string PropertyESPMWResultsEnpointsServiceEndpoint = "ServiceEndpoint";
        /// <summary>
        /// Shares its value with the endpoint key above; only the group filter tells the two apart.
        /// </summary>
        public const string PropertyIMPAnatomicPathologySettingsServiceEndpoint = "ServiceEndpoint";
        public const string PropertyIMPAnatomicPathologySettingsApiAccessId = "ApiAccessId";
        public const string PropertyIMPAnatomicPathologySettingsExternalEntityCode = "ExternalEntityCode";
        public const string PropertyIMPAnatomicPathologySettingsSendingFacilityCode = "SendingFacilityCode";
        public const string PropertyIMPAnatomicPathologySettingsAuthenticationCertificateThumbprint = "AuthenticationCertificateThumbprint";
        /// <summary>
        /// IMPAnatomicPathologySettings parses this key and the next one as Guids and leaves the
        /// property null when parsing fails.
        /// </summary>
        public const string PropertyIMPAnatomicPathologySettingsTaskResultNotificationId = "TaskResultNotificationId";
        public const string PropertyIMPAnatomicPathologySettingsTaskResultSensitiveId = "TaskResultSensitiveId";
    }
}
