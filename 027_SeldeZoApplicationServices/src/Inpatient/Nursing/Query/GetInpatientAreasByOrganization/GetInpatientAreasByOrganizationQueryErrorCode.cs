/*
 * Lists the failures of the inpatient area lookup; invalid_organization is 1.
 */
namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization
{
    public enum GetInpatientAreasByOrganizationQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
