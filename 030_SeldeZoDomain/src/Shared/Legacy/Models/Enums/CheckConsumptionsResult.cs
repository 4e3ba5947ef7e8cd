/*
 * Result of checking surgery consumptions. OK is 0, so an unassigned value reads as OK, and each
 * later member names one failure, ending with UnknownError.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models.Enums
{
    public enum CheckConsumptionsResult
    {
        OK=0,
        PeriodBlockedTime,
        ConsumptionBilled,
        WithoutPrice,
        WithoutArmazem,
        NoSeriesDocument,
        NoStockInTheWarehouse,
        NoBatch,
        WarehouseInvalid,
        ProductInvalid,
        QuantityInvalidBatch,
        QuantityInvalidWarehouse,
        NoAccessWarehouse,
        UnknownError
    }
}
