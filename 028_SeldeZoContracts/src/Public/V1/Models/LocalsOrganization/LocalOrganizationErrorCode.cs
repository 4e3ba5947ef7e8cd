/*
 * Error codes for local-of-organization lookups: unknown_error is 0 and
 * invalid_local_organization_id is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.LocalsOrganization;

public enum LocalOrganizationErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Local of the organization id doesn't exist")]
    invalid_local_organization_id
}
