/*
 * Payment state of an appointment. PENDING is 0 and the default value, and PAID is 1.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum AppointmentPaymentState
{
    PENDING,
    PAID
}
