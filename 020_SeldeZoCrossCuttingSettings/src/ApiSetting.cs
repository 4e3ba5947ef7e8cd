/*
 * One configuration row; settings classes pick rows by Domain and Group, then by Property.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public class ApiSetting
    {
        public string Domain { get; set; }

        public string Group { get; set; }

        public string Property { get; set; }

        public string Value { get; set; }
    }
}
