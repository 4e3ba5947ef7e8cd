/*
 * Lists the reasons that starting a call can fail. patient_left_teleconsultation, at 2, covers a
 * patient who has already left.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum StartCallErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Patient already left the teleconsultation")]
        patient_left_teleconsultation,
    }
}
