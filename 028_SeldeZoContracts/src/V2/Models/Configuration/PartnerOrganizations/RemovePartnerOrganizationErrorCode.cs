/*
 * Failures of removing a partner organization: unknown_error (0) or an organization that doesn't
 * exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public enum RemovePartnerOrganizationErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Partner organization doesn't exist")]
        invalid_partner_organization
    }
}
