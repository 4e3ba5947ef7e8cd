/*
 * Error code GetAsync returns when the requested waiting room cannot be resolved.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum GetTeleconsultationWaitingRoomErrorCode
    {
        invalid_waiting_room
    }
}
