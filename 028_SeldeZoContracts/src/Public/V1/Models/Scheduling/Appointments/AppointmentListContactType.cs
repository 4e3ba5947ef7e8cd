/*
 * Contact types on listed appointments, numbered 0 to 5. TELECONSULTATION is 5 here but 1 in
 * CreateContactType.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum AppointmentListContactType
{
    OFFICE,
    HOME,
    OTHER_PERSON,
    PHONE,
    OTHER,
    TELECONSULTATION
}
