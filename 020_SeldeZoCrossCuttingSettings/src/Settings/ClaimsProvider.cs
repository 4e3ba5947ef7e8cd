namespace SeldeZo.CrossCutting.Settings.Settings
{
    /// <summary>
    /// Chooses how consultation claims are billed. Values are explicit, so keep the numbers when
    /// adding members.
    /// </summary>
    public enum ClaimsProvider
    {
        NO_PROVIDER = 0,
        FIXED_VALUE = 1,
        DALTENO = 2,
        /// <summary>
        /// A faturação sera feita em software externo.
        /// </summary>
        BILLING = 3,
        /// <summary>
        /// O serviço não sera faturado.
        /// </summary>
        FREE = 4
    }
}
