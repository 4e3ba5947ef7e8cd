/*
 * Failures of searching payment slip headers: unknown_error (0) or an end date before the start
 * date; equal dates are allowed.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees
{
    public enum SearchPaymentSlipHeadersErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("End date must be equal to or greater than start date")]
        end_date_before_start_date
    }
}
