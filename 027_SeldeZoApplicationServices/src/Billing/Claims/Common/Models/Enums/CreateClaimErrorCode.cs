/*
 * Lists the service-level claim failures, with the same names as CreateClaimCommandErrorCode but
 * the last two swapped: error_creating_claim is 6 here and 7 there, so casting by number between
 * the two enums pairs different names.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Common.Models.Enums
{
    public enum CreateClaimErrorCode
    {
        invalid_app_user,
        invalid_waiting_room,
        invalid_teleconsultation,
        invalid_health_plan,
        invalid_clinical_procedure,
        invalid_organization,
        error_creating_claim,
        invalid_billing_organization
    }
}
