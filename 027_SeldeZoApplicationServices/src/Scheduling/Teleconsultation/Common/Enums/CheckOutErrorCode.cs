/*
 * Error codes CheckOutAsync returns; they mirror the check-in codes for the check-out path.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums
{
    public enum CheckOutErrorCode
    {
        unavailable_waiting_rooms,

        error_check_out
    }
}
