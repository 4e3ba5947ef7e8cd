/*
 * Four codes numbered 0 to 3: invalid_waiting_room is the default, and
 * invalid_next_teleconsultation is last.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.GetNextTeleconsultation
{
    public enum GetNextTeleconsultationCommandErrorCode
    {
        invalid_waiting_room,
        error_getting_next_teleconsultation,
        invalid_person,
        invalid_next_teleconsultation
    }
}
