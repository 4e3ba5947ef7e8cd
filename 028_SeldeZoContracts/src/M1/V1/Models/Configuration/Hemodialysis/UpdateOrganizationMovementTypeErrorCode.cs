/*
 * Errors for updating an organization's movement type: unknown_error is 0, the default, and
 * invalid_organization_movement_type is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum UpdateOrganizationMovementTypeErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid movement type")]
        invalid_organization_movement_type
    }
}
