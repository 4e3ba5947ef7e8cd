/*
 * Holds one organization's settings for a system plugin.
 */
using System.Collections.Generic;

namespace SeldeZo.Domain.Shared.Common.Models.SystemPlugins
{
    public class SystemPluginOrganization
    {
        public SystemPlugin Plugin { get; set; }
        public int OrganizationId { get; set; }
        public List<SystemPluginSetting> Settings { get; set; }

        public SystemPluginOrganization()
        {
            // Starts empty so settings can be added at once; the public setter can still replace
            // it.
            Settings = new List<SystemPluginSetting>();
        }
    }
}
