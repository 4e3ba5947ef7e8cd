/*
 * Validates the between-dates search by date part. StartDate must be today or later, and EndDate
 * must fall on a later day. A start and end both on the 10th fail, while an end on the 11th
 * passes.
 */
using FluentValidation;
using System;
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.SearchVacanciesBetweenDates.V2
{
    public class SearchVacanciesBetweenDatesQueryValidation : AbstractValidator<SearchVacanciesBetweenDatesQuery>
    {
        public SearchVacanciesBetweenDatesQueryValidation()
        {
            RuleFor(x => x.StartDate.Date).GreaterThanOrEqualTo(x => DateTime.Today).WithErrorCode(SearchVacanciesBetweenDatesQueryErrorCode.start_date_before_current_date.ToString());
            RuleFor(x => x.EndDate.Date).GreaterThan(x => x.StartDate.Date).WithErrorCode(SearchVacanciesBetweenDatesQueryErrorCode.end_date_before_or_equal_start_date.ToString());
        }
    }
}
