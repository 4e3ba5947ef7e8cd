/*
 * Failure codes for registering that the patient answered a call. They report a missing
 * teleconsultation or device, or a teleconsultation in an invalid state, with unknown_error = 0 as
 * the fallback.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum RegisterPatientAnswerCallErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
        [Description("Teleconsultation is in an invalid state")]
        invalid_teleconsultation_state,
        [Description("Device doesn't exist")]
        invalid_device
    }
}
