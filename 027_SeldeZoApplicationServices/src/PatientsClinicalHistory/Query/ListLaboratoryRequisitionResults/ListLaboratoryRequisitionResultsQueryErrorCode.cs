/*
 * Failure codes for listing laboratory requisition results, rejecting either the patient or the
 * clinical episode.
 */
namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListLaboratoryRequisitionResults
{
    public enum ListLaboratoryRequisitionResultsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_clinical_episode
    }
}
