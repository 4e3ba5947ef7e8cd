/*
 * One group/property/value row of logging configuration, shaped like ApiSetting without Domain.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public class LoggingSetting
    {
        public string Group { get; set; }

        public string Property { get; set; }

        public string Value { get; set; }
    }
}
