/*
 * Reads an API key and URL from the WaitingRoomRemoteSettings group of TeleconsultationSetting
 * rows. Both rows must exist or First throws InvalidOperationException, but their values are
 * stored as given and returned without checks.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class WaitingRoomRemoteSettings
    {
        private string apiKey;
        private string apiUrl;

        public WaitingRoomRemoteSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var query = teleconsultationSettings.Where(x => x.Group == "WaitingRoomRemoteSettings");

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(WaitingRoomRemoteSettings));
            }

            this.ApiKey = query.First(x => x.Property == "ApiKey").Value;

            // The URL stays a string, so nothing checks that it forms a valid URI before callers
            // use it.
            this.ApiUrl = query.First(x => x.Property == "ApiUrl").Value;
        }

        public string ApiKey
        {
            get => this.apiKey;

            private set
            {
                this.apiKey = value;
            }
        }

        public string ApiUrl
        {
            get => this.apiUrl;

            private set
            {
                this.apiUrl = value;
            }
        }
    }
}
