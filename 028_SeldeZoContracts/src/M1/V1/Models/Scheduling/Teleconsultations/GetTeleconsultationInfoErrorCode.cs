/*
 * Lists the reasons that reading teleconsultation information can fail. unknown_error is 0 and
 * invalid_teleconsultation is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum GetTeleconsultationInfoErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
    }
}
