/*
 * Plugin identifiers passed to ISystemPluginSettingsService. The only member, ESP_MCDTS, is fixed
 * at 34.
 */
namespace SeldeZo.Domain.Shared.Common.Models.SystemPlugins
{
    public enum SystemPlugin
    {
        ESP_MCDTS = 34,
    }
}
