/*
 * Error codes for organic unit lookups: unknown_error is 0 and invalid_organization_id is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.OrganicUnits;

public enum OrganicUnitErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Organization id doesn't exist")]
    invalid_organization_id
}
