/*
 * Ways pairing an app user with a patient can fail: one code for each missing record, plus a bad
 * code and an existing pairing.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum PairAppUserPatientErrorCode
    {
        /// <summary>
        /// Value 0, so an unset code is unknown_error.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Patient doesn't exist")]
        invalid_patient,

        [Description("App user doesn't exist")]
        invalid_app_user,

        [Description("Device doesn't exist")]
        invalid_device,

        [Description("Pairing code is invalid")]
        invalid_pairing_code,

        [Description("Patient is already paired")]
        patient_already_paired
    }
}
