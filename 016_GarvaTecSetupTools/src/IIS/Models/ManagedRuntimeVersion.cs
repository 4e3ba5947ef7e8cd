/*
 * Names two managed runtime choices, .NET Framework 4 and .NET Core.
 */
namespace GarvaTec.SetupTools.IIS.Models
{
    public enum ManagedRuntimeVersion
    {
        NetFrameworkV4 = 0,
        NetCore = 1
    }
}
