/*
 * Reads the TwilioSettings group of TeleconsultationSetting rows: three text credentials, a
 * ringing-time integer and a connection flag. The text properties return whatever was stored, null
 * or blank included, with no check on read. The integer and the flag are parsed once, and their
 * getters throw ArgumentException when parsing failed. All five rows must exist, since each one is
 * fetched with First.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TwilioSettings
    {
        private string apiKey;
        
        private string apiSecret;
        
        private string accountSid;

        private int? maxRingingTime;

        private bool? connectionServiceEnabled;

        public TwilioSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var query = teleconsultationSettings.Where(x => x.Group == "TwilioSettings");
            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(TwilioSettings));
            }

            this.ApiKey = query.First(x => x.Property == "ApiKey").Value;

            this.ApiSecret = query.First(x => x.Property == "ApiSecret").Value;
            
            this.AccountSid = query.First(x => x.Property == "AccountSid").Value;

            // "30" parses to 30; a decimal, blank or out-of-range value leaves the field null.
            if (int.TryParse(query.First(x => x.Property == "MaxRingingTime").Value, out int maxRingingTimeValue))
            {
                this.MaxRingingTime = maxRingingTimeValue;
            }

            // bool.TryParse accepts "true" or "false" in any case, with surrounding whitespace;
            // "1" is rejected.
            if (bool.TryParse(query.First(x => x.Property == "ConnectionServiceEnabled").Value, out bool connectionServiceEnabled))
            {
                this.ConnectionServiceEnabled = connectionServiceEnabled;
            }
        }

        /// <summary>
        /// There is no EnsureIsFilled here, unlike in DaltenoServices, so a blank key reaches the
        /// caller unchanged.
        /// </summary>
        public string ApiKey 
        { 
            get => this.apiKey;
            
            private set
            {
                this.apiKey = value;
            }
        }

        public string ApiSecret 
        { 
            get => this.apiSecret;
            
            private set
            {
                this.apiSecret = value;
            }
        }

        public string AccountSid 
        { 
            get => this.accountSid;
            
            private set
            {
                this.accountSid = value;
            }
        }

        public int MaxRingingTime
        {
            get => this.maxRingingTime ?? throw new ArgumentException(nameof(this.MaxRingingTime));

            private set => this.maxRingingTime = value;
        }

        public bool ConnectionServiceEnabled
        {
            get => this.connectionServiceEnabled ?? throw new ArgumentException(nameof(this.ConnectionServiceEnabled));

            private set => this.connectionServiceEnabled = value;
        }
    }
}
