/*
 * Reads a test number and a pairing code from the TestingSettings group of TeleconsultationSetting
 * rows; both getters throw ArgumentException when their value was not stored.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TestingSettings
    {
        private string nationalHealthServiceNumber;

        private string pairingCode;

        public TestingSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var query = teleconsultationSettings.Where(x => x.Group == "TestingSettings");
            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(TestingSettings));
            }

            // The number round-trips through long, so "0042" is stored as "42"; text with
            // non-digits, or beyond long's range, leaves the field null.
            if (long.TryParse(query.First(x => x.Property == "NationalHealthServiceNumber").Value, out long value))
            {
                nationalHealthServiceNumber = value.ToString();
            }

            // PairingCode is optional at construction: the Any check avoids the exception First
            // would throw and defers the failure to the getter.
            if (query.Any(x => x.Property == "PairingCode"))
            {
                this.pairingCode = query.First(x => x.Property == "PairingCode").Value;
            }
        }

        public string NationalHealthServiceNumber
        {
            get => this.nationalHealthServiceNumber ?? throw new ArgumentException(nameof(NationalHealthServiceNumber));

            private set => this.nationalHealthServiceNumber = value;
        }

        public string PairingCode
        {
            get => this.pairingCode ?? throw new ArgumentException(nameof(PairingCode));

            private set => this.pairingCode = value;
        }
    }
}
