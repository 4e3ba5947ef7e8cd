/*
 * Waiting room lookup failures: invalid user session 0, other error 1.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums
{
    public enum GetRemoteWaitingRoomErrorCode
    {
        invalid_user_session, 
        other_error
    }
}
