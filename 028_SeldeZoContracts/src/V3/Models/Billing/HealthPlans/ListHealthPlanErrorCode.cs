namespace SeldeZo.Contracts.V3.Models.Billing.HealthPlans
{
    using System.ComponentModel;

    /// <summary>
    /// List health plans error code
    /// </summary>
    public enum ListHealthPlanErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid organization id
        /// </summary>
        [Description("Invalid or inaccessible organization ID")]
        invalid_organization_id,
    }
}
