/*
 * Single failure code for organization creation when its code is duplicated.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateOrganization
{
    public enum CreateOrganizationCommandErrorCode
    {
        duplicated_organization_code
    }
}
