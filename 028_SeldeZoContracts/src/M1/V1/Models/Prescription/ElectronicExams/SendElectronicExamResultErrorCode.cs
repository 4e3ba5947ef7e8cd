/*
 * Lists the reasons that sending electronic exam results to an external system can fail. The
 * invalid_ values cover local data, and the external_error_ values cover the external system.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams
{
    public enum SendElectronicExamResultErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient doesn't exist")]
        invalid_patient,
        [Description("Patient national health number is not valid")]
        invalid_patient_health_number,
        [Description("Organization doesn't exist")]
        invalid_organization,
        [Description("Patient clinical procedure doesn't exist")]
        invalid_patient_clinical_procedure,
        /// <summary>
        /// The external_error_ values name, in order, the configuration, getting an access token,
        /// sending results, and sending a media file.
        /// </summary>
        [Description("The configuration with the external system is not valid")]
        external_error_configuration,
        [Description("Error getting access token from the external system")]
        external_error_token,
        [Description("Error sending results to the external system")]
        external_error_send_results,
        [Description("Error sending media file to the external system")]
        external_error_send_file,
    }
}
