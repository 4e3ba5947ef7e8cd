/*
 * Lists the reasons that starting a teleconsultation can fail. The teleconsultation may be missing
 * or in an invalid state, or the SOAP may be missing, with unknown_error at 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum StartTeleconsultationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Teleconsultation state is invalid")]
        invalid_teleconsultation_state,
        [Description("SOAP doesn't exist")]
        invalid_soap,
    }
}
