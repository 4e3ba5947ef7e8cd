
/*
 * Lists teleconsultation formats, stored as int. FOR_NOW is 0, SCHEDULED is 1 and BOTH is 2.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum AppointmentTeleconsultationFormat
    {
        FOR_NOW,
        SCHEDULED,
        BOTH
    }
}
