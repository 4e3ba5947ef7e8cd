/*
 * Holds the single key string for the zip filter.
 */
namespace GarvaTec.Network.Wse.Policies.Assertions
{
    internal class FiltroZipConsts
    {
        public const string AcceptsZipFilterKey = "AcceptsZipFilter";
    }
}
