/*
 * Lists the partner update failures; empty_code (2) and empty_name (3) report the two text fields
 * separately.
 */
namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.UpdatePartnerOrganization
{
    public enum UpdatePartnerOrganizationCommandErrorCode
    {
        unknown_error,
        invalid_partner_organization,
        empty_code,
        empty_name
    }
}
