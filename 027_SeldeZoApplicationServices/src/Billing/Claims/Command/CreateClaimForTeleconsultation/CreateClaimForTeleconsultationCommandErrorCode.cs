/*
 * Lists the teleconsultation claim failures; invalid_teleconsultation is the default, and
 * error_creating_claim is 3 here but 7 in the create-claim command enum.
 */
namespace SeldeZo.Application.Services.Billing.Claims.Command.CreateClaimForTeleconsultation
{
    public enum CreateClaimForTeleconsultationCommandErrorCode
    {
        invalid_teleconsultation,
        invalid_teleconsultation_type,
        invalid_specialty_configuration,
        error_creating_claim
    }
}
