/*
 * FluentValidation rule that rejects a search whose end date falls before its start date,
 * comparing dates only, so equal days pass. Failures carry the end_date_before_start_date code.
 */
using FluentValidation;

namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders
{
    public class SearchPaymentSlipHeadersQueryValidator : AbstractValidator<SearchPaymentSlipHeadersQuery>
    {
        public SearchPaymentSlipHeadersQueryValidator()
        {
            RuleFor(x => x.EndDate.Date).GreaterThanOrEqualTo(x=>x.StartDate.Date)
                .WithErrorCode(SearchPaymentSlipHeadersQueryErrorCode.end_date_before_start_date.ToString());
        }
    }
}
