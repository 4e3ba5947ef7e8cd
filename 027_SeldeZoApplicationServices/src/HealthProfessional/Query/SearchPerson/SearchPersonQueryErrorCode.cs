/*
 * Lists the person search failures: filter_fields_empty is 1 and invalid_organization_id is 2.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson
{
    public enum SearchPersonQueryErrorCode
    {
        unknown_error,
        filter_fields_empty,
        invalid_organization_id
    }
}
