/*
 * Lists the reasons that reading a teleconsultation's billing rules can fail. unknown_error is 0
 * and invalid_teleconsultation is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum GetTeleconsultationBillingRulesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
    }
}
