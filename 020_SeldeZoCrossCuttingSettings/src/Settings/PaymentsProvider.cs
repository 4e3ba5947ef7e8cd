/*
 * Payment providers; NO_PROVIDER is zero and thus the default.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    public enum PaymentsProvider
    {
        NO_PROVIDER = 0,
        DALTENO = 1,
        SIBS = 2
    }
}
