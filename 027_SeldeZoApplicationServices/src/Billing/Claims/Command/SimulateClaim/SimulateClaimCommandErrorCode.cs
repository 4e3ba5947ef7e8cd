/*
 * Lists the claim simulation failures in the create-claim command order, except that
 * invalid_organization is 4 and invalid_clinical_procedure is 5, the reverse of that enum.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaim
{
    public enum SimulateClaimCommandErrorCode
    {
        invalid_app_user,
        invalid_waiting_room,
        invalid_teleconsultation,
        invalid_health_plan,
        invalid_organization,
        invalid_clinical_procedure,
        invalid_billing_organization,
        error_creating_claim
    }
}
