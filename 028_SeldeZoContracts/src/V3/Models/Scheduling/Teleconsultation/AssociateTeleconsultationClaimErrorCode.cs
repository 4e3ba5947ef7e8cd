/*
 * Error codes for associating a teleconsultation claim: an invalid app user, an invalid
 * teleconsultation or unauthorized access, with unknown_error at 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum AssociateTeleconsultationClaimErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid app user")]
        invalid_app_user,
        [Description("Invalid teleconsultation")]
        invalid_teleconsultation,
        [Description("Unauthorized access")]
        unauthorized_access,
    }
}
