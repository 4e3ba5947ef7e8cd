/*
 * Error returned when the person in a waiting room query is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetPersonAvailableWaitingRooms
{
    public enum GetPersonAvailableWaitingRoomsQueryErrorCode
    {
        invalid_person,
    }
}
