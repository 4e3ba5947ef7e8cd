/*
 * Pool runtime kinds; Website maps "v4.0" and an empty string onto these.
 */
namespace Setup.Common.IIS.Models
{
    public enum ManagedRuntimeVersion
    {
        NetFrameworkV4,
        NetCore
    }
}
