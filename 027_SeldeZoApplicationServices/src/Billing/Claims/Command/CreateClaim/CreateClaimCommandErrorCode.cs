/*
 * Lists the create-claim command failures; with no unknown_error member, invalid_app_user is 0 and
 * the default, and error_creating_claim is last at 7.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.CreateClaim
{
    public enum CreateClaimCommandErrorCode
    {
        invalid_app_user,
        invalid_waiting_room,
        invalid_teleconsultation,
        invalid_health_plan,
        invalid_clinical_procedure,
        invalid_organization,
        invalid_billing_organization,
        error_creating_claim
    }
}
