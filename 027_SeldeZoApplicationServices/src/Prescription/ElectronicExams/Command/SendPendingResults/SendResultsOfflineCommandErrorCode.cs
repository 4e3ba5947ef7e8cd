/*
 * Failure codes for sending results offline; the nine members match SendResultsCommandErrorCode in
 * name and order, so equal names have equal numbers, though converting between the two types needs
 * an explicit cast.
 */
namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendPendingResults
{
    public enum SendResultsOfflineCommandErrorCode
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
