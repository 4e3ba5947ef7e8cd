/*
 * Single failure code for creating an absent reason, raised for a duplicated code, value 0.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.AbsentReason.Command.CreateAbsentReason
{
    public enum CreateAbsentReasonCommandErrorCode
    {
        duplicated_code
    }
}
