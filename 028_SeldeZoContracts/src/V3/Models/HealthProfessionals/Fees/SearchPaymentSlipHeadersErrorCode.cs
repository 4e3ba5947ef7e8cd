/*
 * Payment slip header search failures. Value 1 rejects a date range that ends before it starts.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees
{
	public enum SearchPaymentSlipHeadersErrorCode
	{
		[Description("Something unexpected occurred")]
		unknown_error,
        [Description("End date must be equal to or greater than start date")]
        end_date_before_start_date
    }
}
