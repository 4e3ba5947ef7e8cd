/*
 * Error returned when the appointment in a payment-state query is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetAppointmentPaymentState
{
    public enum GetAppointmentPaymentStateQueryErrorCode
    {
        invalid_appointment,
    }
}
