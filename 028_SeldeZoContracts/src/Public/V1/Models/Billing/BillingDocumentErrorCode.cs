/*
 * Failure codes for listing billing documents: an end date before the start date (1), a start date
 * not before the current date (2), or an invalid patient id (3), with unknown_error = 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Billing
{
    public enum BillingDocumentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("End date must be equal to or greater than start date")]
        end_date_before_start_date,
        [Description("Start date must smaller than current date")]
        start_date_after_current_date,
        [Description("Invalid patient id")]
        invalid_patient_id
    }
}
