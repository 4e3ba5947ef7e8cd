/*
 * Reads the ExpiryHours integer of the TriageSettings group, throwing ArgumentNullException if the
 * group is empty.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TriageSettings
    {
        private int? expiryHours;

        public TriageSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var query = teleconsultationSettings.Where(x => x.Group == "TriageSettings");
            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(TriageSettings));
            }

            // "48" yields 48, while "2.5" or blank text fails int.TryParse and leaves the field
            // null, so the getter throws ArgumentException.
            if (int.TryParse(query.First(x => x.Property == "ExpiryHours").Value, out int value))
            {
                this.ExpiryHours = value;
            }
        }

        public int ExpiryHours
        {
            get => this.expiryHours ?? throw new ArgumentException(nameof(ExpiryHours));

            private set => this.expiryHours = value;
        }
    }
}
