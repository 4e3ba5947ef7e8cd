/*
 * Single failure code for cost center creation when the organization is not found.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateCostCenter
{
    public enum CreateCostCenterCommandErrorCode
    {
        organization_not_found
    }
}
