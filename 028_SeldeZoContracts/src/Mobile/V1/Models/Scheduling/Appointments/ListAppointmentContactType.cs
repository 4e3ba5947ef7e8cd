/*
 * Contact types of a listed appointment, implicitly numbered from OFFICE = 0 to TELECONSULTATION =
 * 5.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum ListAppointmentContactType
    {
        OFFICE,
        HOME,
        OTHER_PERSON,
        PHONE,
        OTHER,
        TELECONSULTATION
    }
}
