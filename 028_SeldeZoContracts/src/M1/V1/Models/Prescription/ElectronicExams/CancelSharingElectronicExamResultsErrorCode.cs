/*
 * Lists the reasons that cancelling the sharing of electronic exam results can fail. Some are
 * local lookup failures and some are failures in an external system.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Prescription.ElectronicExams
{
    public enum CancelSharingElectronicExamResultsErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient doesn't exist")]
        invalid_patient,
        [Description("Organization doesn't exist")]
        invalid_organization,
        [Description("The electronic exam requisition is invalid")]
        invalid_electronic_requisition,
        /// <summary>
        /// The external_error_ values name, in order, the external configuration, getting an access
        /// token, and the cancel-sharing call itself.
        /// </summary>
        [Description("The configuration with the external system is not valid")]
        external_error_configuration,
        [Description("Error getting access token from the external system")]
        external_error_token,
        [Description("An error occured on the cancellation of sharing of the electronic exams results")]
        external_error_cancel_results_sharing
    }
}
