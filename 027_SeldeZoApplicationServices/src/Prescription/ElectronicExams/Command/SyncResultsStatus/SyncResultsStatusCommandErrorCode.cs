/*
 * Failure codes for syncing the results status; the members repeat the send codes exactly,
 * external_error_send_results and external_error_send_file included.
 */
namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SyncResultsStatus
{
    public enum SyncResultsStatusCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_patient_health_number,
        invalid_organization,
        invalid_patient_clinical_procedure,
        external_error_configuration,
        external_error_token,
        external_error_send_results,
        external_error_send_file
    }
}
