/*
 * Reads the single flag of the DalneLioSettings group from the COMMON domain. The constructor
 * throws when the group has no rows, and the getter throws later if the stored text was not a
 * valid bool.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static ApiSettingConst;

    public class DalneLioSettings
    {
        public DalneLioSettings(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainCommon && x.Group == GroupDalneLioSettings);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(DalneLioSettings));
            }

            // First throws InvalidOperationException when the group lacks the flag row; text such
            // as "1" or "yes" fails TryParse and leaves the field null.
            if (bool.TryParse(query.First(x => x.Property == PropertyDalneLioSettingsUseLegacyDalneLio).Value, out bool value))
            {
                this.UseLegacyDalneLio = value;
            }
        }

        private bool? useLegacyDalneLio;

        public bool UseLegacyDalneLio 
        { 
            get
            {
                return useLegacyDalneLio ?? throw new ArgumentException(nameof(useLegacyDalneLio));
            }

            private set
            {
                this.useLegacyDalneLio = value;
            }
        }
    }
}
