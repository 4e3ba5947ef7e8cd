/*
 * Identifies who cancelled an appointment: the patient, or anyone else through OTHER.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum AppointmentCancelledBy
    {
        PATIENT,

        OTHER
    }
}
