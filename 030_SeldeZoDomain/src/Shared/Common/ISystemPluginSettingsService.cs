/*
 * Reads a system plugin's organization settings, either for all organizations as a list or for one
 * organization id.
 */
using SeldeZo.Domain.Shared.Common.Models.SystemPlugins;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Common
{
    public interface ISystemPluginSettingsService
    {
        Task<List<SystemPluginOrganization>> GetSystemPluginAllOrganizations(SystemPlugin systemPlugin);
        Task<SystemPluginOrganization> GetSystemPluginByOrganization(SystemPlugin systemPlugin, int organizationId);
    }
}
