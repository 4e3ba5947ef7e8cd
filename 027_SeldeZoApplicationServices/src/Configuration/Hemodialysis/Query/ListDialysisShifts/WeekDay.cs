/*
 * Numbers the days 1 to 7 starting from Sunday, so each value is one more than System.DayOfWeek
 * (Monday is 2 here and 1 there), and default(WeekDay), which is 0, matches no named day.
 */
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListDialysisShifts
{
    public enum WeekDay
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7
    }
}
