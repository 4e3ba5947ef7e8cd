/*
 * Ways generating a pairing code can fail: missing records, a messaging failure, a missing patient
 * contact, an attempt limit and an access denial.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum GeneratePairingCodeErrorCode
    {
        /// <summary>
        /// Value 0 and the default. The other members are numbered in declaration order, so
        /// inserting one shifts every later number.
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App user doesn't exist")]
        invalid_appuser,

        [Description("Patient doesn't exist")]
        invalid_patient,

        [Description("Device doesn't exist")]
        invalid_device,

        [Description("Paring doesn't exist")]
        invalid_pairing,

        [Description("Error sending message")]
        send_message_error,

        [Description("Patient doesn't have contact")]
        missing_patient_contact,

        [Description("Exceeded number of authentication code request attempts")]
        exceeded_request_code_attempts,

        [Description("Unauthorized access")]
        unauthorized_access
    }
}
