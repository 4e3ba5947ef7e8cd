/*
 * Failure codes for the ListMCDTs query, declared as ListMDCTsQueryErrorCode, with the same three
 * members as the laboratory results codes.
 */
namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public enum ListMDCTsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_clinical_episode
    }
}
