/*
 * Failure codes for patient search, including one for empty filter fields.
 */
namespace SeldeZo.Application.Services.Patients.Query.SearchPatients
{
    public enum SearchPatientsQueryErrorCode
    {
        unknown_error,
        filter_fields_empty
    }
}
