/*
 * Call participant roles as short: DOCTOR 0, PATIENT 1, RELATIVE 2.
 */
namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum ParticipantType : short
    {
        DOCTOR,
        PATIENT,
        RELATIVE
    }
}
