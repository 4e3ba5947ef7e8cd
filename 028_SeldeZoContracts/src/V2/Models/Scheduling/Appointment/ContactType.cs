/*
 * Appointment contact kinds. Teleconsultation is 5 here but 1 in CreateContactType.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment;

public enum ContactType
{
    Office,
    Home,
    OtherPerson,
    Phone,
    Other,
    Teleconsultation
}
