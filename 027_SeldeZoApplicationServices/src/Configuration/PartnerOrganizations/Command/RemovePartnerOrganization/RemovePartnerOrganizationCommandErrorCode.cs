/*
 * Lists the partner organization removal failures; invalid_partner_organization is 1.
 */
namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.RemovePartnerOrganization
{
    public enum RemovePartnerOrganizationCommandErrorCode
    {
        unknown_error,
        invalid_partner_organization
    }
}
