/*
 * Lists appointment payment states. PAID is 0 and the default, followed by UNPAID and ERROR.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum AppointmentPaymentStateEnum
    {
        PAID,
        UNPAID,
        ERROR,
    }
}
