namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    /// <summary>
    /// Payment Status
    /// </summary>
    public enum PaymentStatus : short
    {
        /// <summary>
        /// Stored as short, and OK is 0.
        /// </summary>
        OK = 0,
        FU = 1
    }
}
