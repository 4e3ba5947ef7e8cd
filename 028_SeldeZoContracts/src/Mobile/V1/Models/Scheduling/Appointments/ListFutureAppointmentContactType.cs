/*
 * Contact types of a future appointment, matching ListAppointmentContactType in names and in the
 * values 0 to 5.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum ListFutureAppointmentContactType
    {
        OFFICE,
        HOME,
        OTHER_PERSON,
        PHONE,
        OTHER,
        TELECONSULTATION
    }
}
