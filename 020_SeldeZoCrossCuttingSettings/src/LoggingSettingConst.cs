/*
 * Holds the configuration key names for logging: group constants name sections, and property
 * constants name the values read inside a section.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public static class LoggingSettingConst
    {
        /// <summary>
        /// A top-level group that does not nest under SeldeZo.Logging, unlike the File section.
        /// </summary>
        public const string GroupCentralLogging = "CentralLogging";

        public const string GroupSeldeZoLogging = "SeldeZo.Logging";

        /// <summary>
        /// Resolves to "SeldeZo.Logging.File", a child section of the SeldeZo logging group.
        /// </summary>
        public const string GroupSeldeZoLoggingFile = GroupSeldeZoLogging + ".File";

        public const string PropertyMinimumLogLevel = "MinimumLogLevel";
        
        public const string PropertyEnableCLEFFormat = "EnableCLEFFormat";

        public const string PropertyUrl = "Url";

        public const string PropertyAPIKey = "APIKey";
        
        public const string PropertyOverrides = "Overrides";
    }
}
