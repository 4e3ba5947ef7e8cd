/*
 * Error returned when billing rules are requested for an invalid teleconsultation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationBillingRules
{
    public enum GetTeleconsultationBillingRulesQueryErrorCode
    {
        invalid_teleconsultation,
    }
}
