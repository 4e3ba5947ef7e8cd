/*
 * Parses the service's own base address from rows whose Group is "ServiceAddress".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Settings.Groups
{
    public class ServiceAddress
    {
        public ServiceAddress(List<Setting> apiSettings)
        {
            var serviceAddressGroup = apiSettings.Where(x => x.Group == "ServiceAddress");
            if (!serviceAddressGroup.Any())
            {
                throw new ArgumentNullException("ServiceAddress");
            }

            // A missing row throws from First. A null or malformed value throws from the Uri
            // constructor, so errors surface at construction.
            DalneLioUrl = new Uri(serviceAddressGroup.First(x => x.Property == "DalneLioUrl").Value);
        }

        public Uri DalneLioUrl { get; internal set; }
    }
}
