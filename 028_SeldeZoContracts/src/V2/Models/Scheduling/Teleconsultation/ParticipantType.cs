/*
 * Teleconsultation participant roles stored as short: DOCTOR 0, PATIENT 1, RELATIVE 2.
 */
namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum ParticipantType : short
{
    DOCTOR,
    PATIENT,
    RELATIVE
}
