/*
 * Reasons for transferring an appointment, numbered 0 to 2 in order.
 */
namespace SeldeZo.Domain.Scheduling.Models.Enums
{
    public enum TransferAppointmentMotive
    {
        HEALTH_PROFESSIONAL_UNAVAILABILITY,
        USER_REQUEST,
        OTHER
    }
}
