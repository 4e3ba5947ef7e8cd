/*
 * Failure codes for cancelling shared exam results; the external_error_ codes cover configuration,
 * token and the cancel call itself, apart from the patient, organization and requisition checks.
 */
namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.CancelSharingResults
{
    public enum CancelSharingResultsCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_organization,
        invalid_electronic_requisition,
        external_error_configuration,
        external_error_token,
        external_error_cancel_results_sharing
    }
}
