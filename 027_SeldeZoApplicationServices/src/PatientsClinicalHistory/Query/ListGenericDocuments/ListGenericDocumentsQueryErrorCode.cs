/*
 * Error codes that a generic document listing query can report.
 */
namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListGenericDocuments
{
    public enum ListGenericDocumentsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_date_range
    }
}
