/*
 * Protocols a site binding can use: plain http or https.
 */
namespace Setup.Common.IIS.Models
{
    public enum BindingType
    {
        http,
        https
    }
}
