/*
 * Failure codes for a weekly vacancy search. The start date may not be before the current date.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum VacancySearchWeeklyErrorCode
{
    [Description("Unknown error")]
    unknown_error,

    [Description("Start date must be equal to or greater than current date")]
    start_date_before_current_date
}
