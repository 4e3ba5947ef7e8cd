/*
 * Lists episode payment states in the same order as AppointmentPaymentStateEnum: PAID, UNPAID,
 * ERROR.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum EpisodePaymentStateEnum
    {
        PAID,
        UNPAID,
        ERROR,
    }
}
