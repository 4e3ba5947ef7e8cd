/*
 * Failures of updating a partner organization; code and name each have their own empty-value code,
 * and unknown_error is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    public enum UpdatePartnerOrganizationErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Partner organization doesn't exist")]
        invalid_partner_organization,

        [Description("Partner organization code cannot be empty")]
        empty_code,

        [Description("Partner organization name cannot be empty")]
        empty_name
    }
}
