using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Error codes for adding a consumption to a surgery. Values are implicit from 0 in declaration
    /// order. The stock_ group begins at 9 with stock_period_blocked_time and ends at 20 with
    /// stock_unknown_error. Inserting a member renumbers every later code, so add new codes at the
    /// end. The stock_ codes report stock-side failures, separate from the checks on episode,
    /// product and warehouse. stock_unknown_error is a catch-all for the stock step, distinct from
    /// unknown_error at 0. invalid_product and invalid_warehouse come from the request checks,
    /// while stock_product_invalid and stock_warehouse_invalid come from the stock step.
    /// </summary>
    public enum AddSurgeryConsumptionErrorCode
    {
        /// <summary>
        /// Unkown error
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,
        /// <summary>
        /// Episode doesn't exists
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,
        /// <summary>
        /// Episode surgery doesn't exists
        /// </summary>
        [Description("Episode surgery doesn't exist")]
        invalid_surgery_state,
        /// <summary>
        /// Can't get/create surgery patient contact
        /// </summary>
        [Description("Can't get/create surgery patient contact")]
        error_creating_contact,
        /// <summary>
        /// Can't add consumption
        /// </summary>
        [Description("Can't add consumption")]
        error_add_consumption,
        /// <summary>
        /// Clinical episode doesn't exists
        /// </summary>
        [Description("Clinical episode doesn't exist")]
        invalid_clinical_episode,
        /// <summary>
        /// Product doesn't exists
        /// </summary>
        [Description("Product doesn't exist")]
        invalid_product,
        /// <summary>
        /// Warehouse doesn't exists
        /// </summary>
        [Description("Warehouse doesn't exist")]
        invalid_warehouse,
        /// <summary>
        /// Validation of the consumption failed
        /// </summary>
        [Description("Validation of the consumption failed")]
        error_consumption_validation,
        /// <summary>
        /// The stock is blocked 
        /// </summary>
        [Description("Stock period blocked time")]
        stock_period_blocked_time,
        /// <summary>
        /// The stock consumption is billed
        /// </summary>
        [Description("Stock consumption billed")]
        stock_consumption_billed,
        /// <summary>
        /// Stock withous price
        /// </summary>
        [Description("Stock without price")]
        stock_without_price,
        /// <summary>
        /// Stock withous warehouse
        /// </summary>
        [Description("Stock without warehouse")]
        stock_without_warehouse,
        /// <summary>
        /// Stock without series document
        /// </summary>
        [Description("Stock no series document")]
        stock_no_series_document,
        /// <summary>
        /// No stock in the warehouse
        /// </summary>
        [Description("No stock in the warehouse")]
        no_stock_in_the_warehouse,
        /// <summary>
        /// Stock without batch
        /// </summary>
        [Description("Stock no batch")]
        stock_no_batch,
        /// <summary>
        /// Invalid warehouse
        /// </summary>
        [Description("Stock warehouse invalid")]
        stock_warehouse_invalid,
        /// <summary>
        /// Invalid product
        /// </summary>
        [Description("Stock product invalid")]
        stock_product_invalid,
        /// <summary>
        /// Invalid quantity in batch
        /// </summary>
        [Description("Stock quantity invalid batch")]
        stock_quantity_invalid_batch,
        /// <summary>
        /// Invalid quantity in warehouse
        /// </summary>
        [Description("Stock quantity invalid in warehouse")]
        stock_quantity_invalid_warehouse,
        /// <summary>
        /// Stock no access on warehouse
        /// </summary>
        [Description("Stock no access on warehouse")]
        stock_no_access_warehouse,
        /// <summary>
        /// Stock unknown error
        /// </summary>
        [Description("Stock unknown error")]
        stock_unknown_error
    }
}
