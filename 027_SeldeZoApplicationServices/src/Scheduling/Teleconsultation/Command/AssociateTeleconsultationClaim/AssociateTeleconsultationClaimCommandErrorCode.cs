/*
 * Three codes: invalid_app_user is 0 and the default, invalid_teleconsultation is 1, and
 * unauthorized_access is 2.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AssociateTeleconsultationClaim
{
    public enum AssociateTeleconsultationClaimCommandErrorCode
    {
        invalid_app_user,
        invalid_teleconsultation,
        unauthorized_access
    }
}
