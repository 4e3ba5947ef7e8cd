/*
 * Error codes that a clinical document listing can report.
 */
namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListClinicalDocuments
{
    public enum ListClinicalDocumentsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_clinical_episode
    }
}
