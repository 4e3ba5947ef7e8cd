/*
 * PENDING is 0, so an unset value of this enum reads as PENDING; PAID is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails
{
    public enum AppointmentPaymentState
    {
        PENDING,
        PAID
    }
}
