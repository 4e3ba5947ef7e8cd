/*
 * Error codes CheckInAsync returns when no waiting room is available or when check-in fails.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum CheckInErrorCode
    {
        unavailable_waiting_rooms,

        error_check_in
    }
}
