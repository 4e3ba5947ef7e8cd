/*
 * Collects the five settings groups, each built from the same list of rows, into one object that
 * Startup registers as a singleton.
 */
using System.Collections.Generic;

namespace DalneLio.Settings
{
    public class RootSettings : IRootSettings
    {
        /// <summary>
        /// The groups are built in this order, so when several groups are missing, the exception
        /// from the first one in the sequence is the one that surfaces.
        /// </summary>
        public RootSettings(List<Setting> settings)
        {
            UserAuthentication = new Groups.UserAuthentication(settings);
            Certificate = new Settings.Certificate(settings);
            SecuritySettings = new Groups.SecuritySettings(settings);
            ServiceAddress = new Groups.ServiceAddress(settings);
            DaltenoAuthentication = new Groups.DaltenoAuthentication(settings);
        }

        public Certificate Certificate { get; private set; }

        public Groups.UserAuthentication UserAuthentication { get; private set; }

        public Groups.SecuritySettings SecuritySettings { get; private set; }

        public Groups.ServiceAddress ServiceAddress { get; private set; }

        public Groups.DaltenoAuthentication DaltenoAuthentication { get; private set; }
    }
}
