/*
 * Who cancelled an appointment. PATIENT is 0 and the default value, and OTHER is 1.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;

public enum AppointmentCancelledBy
{
    PATIENT,
    OTHER
}
