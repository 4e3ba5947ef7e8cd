/*
 * String constants naming the audit entries, one per audited value, plus an attribute name and an
 * element name for the logging session id.
 */
namespace GarvaTec.Network.Wse.Policies.Assertions
{
    class AuditHeadersConsts
    {
        public const string UserTimeZone = "UserTimeZone";
        public const string DeviceName = "DeviceName";
        public const string MacAddress = "MacAddress";
        public const string DomainName = "DomainName";
        public const string DeviceLogin = "DeviceLogin";
        public const string SessionLoggingId = "SessionLoggingId";
        public const string SessionLoggingIdAttribute = "Id";
        public const string cElementoLoggingSessionId = "LoggingSessionId";
    }

}
