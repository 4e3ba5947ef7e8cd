using System;

namespace SeldeZo.Infrastructure.Notifications
{
    /// <summary>
    /// Addresses of the push services, read from environment variables at each send:
    /// APNS_ENDPOINT_URL (production APNs), APNS_DEVELOPMENT_ENDPOINT_URL (development APNs) and
    /// FCM_ENDPOINT_URL. An unset or invalid variable gives null, and nothing is sent.
    /// </summary>
    public static class PushServiceEndpoints
    {
        public const string ApnsProductionVariable = "APNS_ENDPOINT_URL";
        public const string ApnsDevelopmentVariable = "APNS_DEVELOPMENT_ENDPOINT_URL";
        public const string FcmVariable = "FCM_ENDPOINT_URL";

        public static Uri Apns(bool isProduction) => Read(isProduction ? ApnsProductionVariable : ApnsDevelopmentVariable);

        public static Uri Fcm() => Read(FcmVariable);

        private static Uri Read(string variable)
        {
            return Uri.TryCreate(Environment.GetEnvironmentVariable(variable), UriKind.Absolute, out var uri) ? uri : null;
        }
    }
}
