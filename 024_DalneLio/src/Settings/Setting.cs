/*
 * One SettingValue row, filled by Dapper by matching column names.
 */
namespace DalneLio.Settings
{
    public class Setting
    {
        public string Group { get; set; }
        public string Property { get; set; }
        public string Value { get; set; }
    }
}
