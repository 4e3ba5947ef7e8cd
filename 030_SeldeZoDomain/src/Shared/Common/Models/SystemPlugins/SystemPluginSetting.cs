/*
 * Mutable name and value pair for one plugin setting, stored as given.
 */
namespace SeldeZo.Domain.Shared.Common.Models.SystemPlugins
{
    public class SystemPluginSetting
    {
        public string Name { get; set; }
        public string Value { get; set; }
    
        public SystemPluginSetting(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
