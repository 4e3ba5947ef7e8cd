/*
 * Reads mail server settings from API-domain EmailSettings rows. Strings are stored as given and
 * passed through EnsureIsFilled on each get. Port and EnableSSL are parsed once and throw
 * ArgumentException on read if parsing failed. All six property rows must exist, or First throws
 * InvalidOperationException during construction, even for values that are never read.
 */
using SeldeZo.CrossCutting.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class EmailSettings
    {
        private string host;
        private string username;
        private string password;
        private string senderEmail;
        private bool? enableSSL;
        private int? port;

        public EmailSettings(List<ApiSetting> apiSettings)
        {
            var settings = apiSettings.Where(x => x.Domain == "API" && x.Group == "EmailSettings");

            if (!settings.Any())
                throw new ArgumentNullException("EmailSettings");

            Host = settings.First(x => x.Property == "Host").Value;

            // "25" gives Port 25; text such as "default" leaves Port unset.
            if (int.TryParse(settings.First(x => x.Property == "Port").Value, out var port))
                this.Port = port;

            // Only true or false in any letter case parse, so "yes" or "1" leaves EnableSSL unset.
            if (bool.TryParse(settings.First(x => x.Property == "EnableSSL").Value, out bool enableSSL))
                this.EnableSSL = enableSSL;

            Username = settings.First(x => x.Property == "Username").Value;
            Password = settings.First(x => x.Property == "Password").Value;
            SenderEmail = settings.First(x => x.Property == "SenderEmail").Value;
        }

        public string Host { get => host.EnsureIsFilled("Host"); private set => host = value; }
        public int Port { get => port ?? throw new ArgumentException("Port"); private set => port = value; }
        public bool EnableSSL { get => enableSSL ?? throw new ArgumentException("EnableSSL"); private set => enableSSL = value; }
        public string Username { get => username.EnsureIsFilled("Username"); private set => username = value; }
        public string Password { get => password.EnsureIsFilled("Password"); private set => password = value; }
        public string SenderEmail { get => senderEmail.EnsureIsFilled("SenderEmail"); private set => senderEmail = value; }
    }
}
