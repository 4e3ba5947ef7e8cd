/*
 * Single failure code for listing a surgery's consumptions.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryConsumptions
{
    public enum ListSurgeryConsumptionsQueryErrorCode
    {
        unable_get_surgery_consumptions
    }
}
