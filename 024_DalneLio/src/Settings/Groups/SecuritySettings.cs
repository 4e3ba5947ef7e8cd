/*
 * Reads the RequireHTTPS flag from rows whose Group is "SecuritySettings" and stores it as a
 * nullable bool, so a value that cannot be parsed is only reported when the flag is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Settings.Groups
{
    public class SecuritySettings
    {
        private bool? requireHTTPS = null;

        public SecuritySettings(List<Setting> apiSettings)
        {
            var securitySettingsGroup = apiSettings.Where(x => x.Group == "SecuritySettings");
            if (!securitySettingsGroup.Any())
            {
                throw new ArgumentNullException("SecuritySettings");
            }

            // bool.TryParse accepts "true" or "False" in any case, but not "1". On failure the
            // field stays null, and the getter throws ArgumentException.
            if(bool.TryParse(securitySettingsGroup.First(x => x.Property == "RequireHTTPS").Value, out bool result))
            {
                RequireHTTPS = result;
            };
        }

        public bool RequireHTTPS
        {
            get
            {
                return requireHTTPS ?? throw new ArgumentException(nameof(RequireHTTPS));
            }
            internal set
            {
                requireHTTPS = value;
            }
        }
    }
}
