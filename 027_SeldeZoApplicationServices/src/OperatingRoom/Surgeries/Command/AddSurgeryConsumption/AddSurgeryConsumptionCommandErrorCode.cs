/*
 * Failure codes for recording a consumption against a surgery, covering the episode and surgery
 * state, the contact and add steps, the product and warehouse, and a block of stock outcomes.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryConsumption
{
    public enum AddSurgeryConsumptionCommandErrorCode
    {
        invalid_episode,
        invalid_surgery_state,
        error_creating_contact,
        error_add_consumption,
        error_consumption_validation,
        invalid_clinical_episode,
        invalid_product,
        invalid_warehouse,
        /// <summary>
        /// The stock outcomes, with no_stock_in_the_warehouse placed among them, run from 8 to 20;
        /// stock_unknown_error is last at 20, and the trailing comma after it is allowed in C#.
        /// </summary>
        stock_period_blocked_time,
        stock_consumption_billed,
        stock_without_price,
        stock_without_armazem,
        stock_no_series_document,
        no_stock_in_the_warehouse,
        stock_no_batch,
        stock_warehouse_invalid,
        stock_product_invalid,
        stock_quantity_invalid_batch,
        stock_quantity_invalid_warehouse,
        stock_no_access_warehouse,
        stock_unknown_error,
    }
}
