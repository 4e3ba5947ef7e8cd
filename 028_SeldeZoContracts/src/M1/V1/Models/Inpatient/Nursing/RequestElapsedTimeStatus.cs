
namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    /// <summary>
    /// Explicit values order these from most urgent, Expired at 0, to OnTime at 3. Keep the values,
    /// so comparisons by number stay true.
    /// </summary>
    public enum RequestElapsedTimeStatus
    {
        /// <summary>
        /// Expired elapsed time
        /// </summary>
        Expired = 0,

        /// <summary>
        /// Ending elapsed time 
        /// </summary>
        Ending = 1,

        /// <summary>
        /// Elapsed time already passed half way
        /// </summary>
        HalfPassed = 2,

        /// <summary>
        /// Ok Elapsed time status
        /// </summary>
        OnTime = 3

    }
}
