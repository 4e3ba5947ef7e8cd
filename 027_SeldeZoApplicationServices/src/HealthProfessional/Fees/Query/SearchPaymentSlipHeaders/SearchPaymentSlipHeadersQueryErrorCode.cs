/*
 * Lists the payment slip search failures; end_date_before_start_date is 1.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders
{ 
    public enum SearchPaymentSlipHeadersQueryErrorCode
    {
        unknown_error,
        end_date_before_start_date
    }
}
