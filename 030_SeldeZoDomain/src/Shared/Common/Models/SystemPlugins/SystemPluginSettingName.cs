namespace SeldeZo.Domain.Shared.Common.Models.SystemPlugins
{
    /// <summary>
    /// Names of system plug-in settings, compared by name (ToString()) with SystemPluginSetting.Name.
    /// </summary>
    public enum SystemPluginSettingName
    {
        MWResultsUsername,
        MWResultsPassword,
        MWResultsTenant
    }
}
