/*
 * Reads the Proxy group from the COMMON domain, fetching each key with FirstOrDefault so that
 * every key is optional. A missing or empty address leaves Address null, and a missing or
 * unparsable flag leaves UseDefaultCredentials false. Missing credentials stay null.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static SeldeZo.CrossCutting.Settings.ApiSettingConst;

    public class Proxy
    {
        public Proxy(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainCommon && x.Group == GroupProxy);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(Proxy));
            }

            var address = query.FirstOrDefault(x => x.Property == PropertyProxyAddress)?.Value;

            if (!string.IsNullOrEmpty(address))
            {
                // Non-empty text must be an absolute URI; otherwise the Uri constructor throws
                // UriFormatException.
                this.Address = new Uri(address);
            }

            if (bool.TryParse(query.FirstOrDefault(x => x.Property == PropertyProxyUseDefaultCredentials)?.Value, out bool value))
            {
                this.UseDefaultCredentials = value;
            }

            this.Username = query.FirstOrDefault(x => x.Property == PropertyProxyUsername)?.Value;

            this.Password = query.FirstOrDefault(x => x.Property == PropertyProxyPassword)?.Value;
        }

        public Uri Address { get; internal set; }

        public bool UseDefaultCredentials { get; internal set; }

        public string Username { get; internal set; }

        public string Password { get; internal set; }
    }
}
