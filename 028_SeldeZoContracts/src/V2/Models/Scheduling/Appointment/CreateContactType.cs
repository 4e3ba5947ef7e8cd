/*
 * Contact kinds allowed when creating an appointment. Their numbers differ from ContactType.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment;

public enum CreateContactType
{
    Office,
    Teleconsultation,
    Home,
    Phone
}
