/*
 * One property/value row naming a service base address.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public class ApiServicesAddresses
    {
        public string Property { get; set; }

        public string Value { get; set; }
    }
}
