/*
 * Error returned when the requested waiting room is invalid for this query.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationWaitingRoomQuery
{
    public enum GetTeleconsultationWaitingRoomQueryErrorCode
    {
        invalid_waiting_room,
    }
}
