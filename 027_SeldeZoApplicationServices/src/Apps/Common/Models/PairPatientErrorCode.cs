/*
 * Error codes returned by IAppUsersService.PairPatientWithTransactionAsync.
 */
namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public enum PairPatientErrorCode
    {
        invalid_device,
        invalid_patient,
        invalid_app_user_type
    }
}
