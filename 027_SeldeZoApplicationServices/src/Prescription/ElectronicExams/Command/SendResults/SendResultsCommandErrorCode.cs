/*
 * Failure codes for sending exam results, plus SendingMode, which chooses between sending
 * synchronously and through a background job; with no explicit values, SYNCHRONOUS is 0 and so the
 * default mode.
 */
namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendResults
{
    public enum SendResultsCommandErrorCode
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

    public enum SendingMode
    {
        SYNCHRONOUS,
        BACKGROUND_JOB
    }
}
