/*
 * Failure codes for registering that the patient's call is ringing, with unknown_error = 0 as the
 * default of any unset value.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    public enum RegisterPatientRingingCallErrorCode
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
