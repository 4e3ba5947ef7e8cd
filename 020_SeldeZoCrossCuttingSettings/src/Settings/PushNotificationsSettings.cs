/*
 * Assembles push settings from TeleconsultationSetting rows, which are filtered by Group only.
 * ApnsSettings and FcmSettings are built from the same list before this class checks its own
 * group, so their exceptions surface first. Each of the two app-enabled getters throws
 * ArgumentException if its text was not a valid bool.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class PushNotificationsSettings
    {
        public PushNotificationsSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            this.ApnsSettings = new ApnsSettings(teleconsultationSettings);
            this.FcmSettings = new FcmSettings(teleconsultationSettings);

            var query = teleconsultationSettings.Where(x => x.Group == "PushNotificationsSettings");

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(PushNotificationsSettings));
            }

            // Both flag rows must exist, since First throws InvalidOperationException when a
            // property is absent.
            string androidAppEnabledValue = query.First(x => x.Property == "AndroidAppEnabled").Value;
            if (bool.TryParse(androidAppEnabledValue, out var androidAppEnabled))
            {
                AndroidAppEnabled = androidAppEnabled;
            }

            string iOSAppEnabledValue = query.First(x => x.Property == "iOSAppEnabled").Value;
            if (bool.TryParse(iOSAppEnabledValue, out var iOSAppEnabled))
            {
                IOSAppEnabled = iOSAppEnabled;
            }
        }
        
        public ApnsSettings ApnsSettings { get; private set; }

        public FcmSettings FcmSettings { get; private set; }

        private bool? androidAppEnabled;

        /// <summary>
        /// Assigning through the public setter after construction makes the getter stop throwing.
        /// </summary>
        public bool AndroidAppEnabled
        {
            get
            {
                return androidAppEnabled ?? throw new ArgumentException(nameof(AndroidAppEnabled));
            }

            set
            {
                androidAppEnabled = value;
            }
        }

        private bool? iOSAppEnabled;

        public bool IOSAppEnabled
        {
            get
            {
                return iOSAppEnabled ?? throw new ArgumentException(nameof(IOSAppEnabled));
            }

            set
            {
                iOSAppEnabled = value;
            }
        }
    }
}
