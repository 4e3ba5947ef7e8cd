/*
 * Rejects a weekly search whose SearchDate falls on a day before today, using the
 * start_date_before_current_date code. Only date parts are compared, so any time today passes.
 */
using FluentValidation;
using System;
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.SearchVacanciesWeekly
{
    public class SearchVacanciesWeeklyQueryValidator : AbstractValidator<SearchVacanciesWeeklyQuery>
    {
        public SearchVacanciesWeeklyQueryValidator()
        {
            RuleFor(x => x.SearchDate.Date).GreaterThanOrEqualTo(x => DateTime.Today).WithErrorCode(SearchVacanciesWeeklyQueryErrorCode.start_date_before_current_date.ToString());
        }
    }
}
