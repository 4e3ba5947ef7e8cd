/*
 * Failures of listing health plans: unknown_error (0) or an organization ID that is invalid or
 * inaccessible.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Billing.HealthPlan
{
    public enum ListHealthPlanErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid or inaccessible organization ID")]
        invalid_organization_id
    }
}
