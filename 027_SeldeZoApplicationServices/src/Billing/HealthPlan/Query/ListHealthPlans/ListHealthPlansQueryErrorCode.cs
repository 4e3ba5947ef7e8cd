/*
 * Lists the health plan list failures; invalid_organization_id is 1.
 */
namespace SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans
{
    public enum ListHealthPlansQueryErrorCode
    {
        unknown_error,
        invalid_organization_id
    }
}
