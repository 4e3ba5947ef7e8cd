/*
 * Reads the RequireHTTPS flag of the API-domain security group. The constructor throws
 * ArgumentNullException when the group has no rows. A value that bool.TryParse rejects leaves the
 * field null, and the getter then throws ArgumentException.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static ApiSettingConst;

    public class SecuritySettings
    {
        public SecuritySettings(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainAPI && x.Group == GroupSecuritySettings);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(SecuritySettings));
            }

            if (bool.TryParse(query.First(x => x.Property == PropertySecuritySettingsRequireHTTPS).Value, out bool value))
            {
                this.RequireHTTPS = value;
            }
        }

        private bool? requireHTTPS;

        public bool RequireHTTPS 
        { 
            get
            {
                return requireHTTPS ?? throw new ArgumentException(nameof(RequireHTTPS));
            }

            // The internal setter lets code in the same assembly set the flag without a settings
            // row.
            internal set
            {
                this.requireHTTPS = value;
            }
        }
    }
}
