/*
 * One group/property/value row; teleconsultation settings classes filter these rows by Group.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public class TeleconsultationSetting
    {
        public string Group { get; set; }

        public string Property { get; set; }

        public string Value { get; set; }
    }
}
