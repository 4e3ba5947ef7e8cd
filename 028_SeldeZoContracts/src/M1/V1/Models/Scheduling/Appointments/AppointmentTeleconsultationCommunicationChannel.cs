/*
 * Lists the call channels, stored as short. VIDEO is 0 and AUDIO is 1.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments
{
    public enum AppointmentTeleconsultationCommunicationChannel: short
    {
        VIDEO,
        AUDIO
    }
}
