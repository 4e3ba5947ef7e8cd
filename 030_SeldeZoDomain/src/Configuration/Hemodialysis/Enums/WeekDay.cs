/*
 * Days run from Sunday = 1 to Saturday = 7, one above System.DayOfWeek.
 */
namespace SeldeZo.Domain.Configuration.Hemodialysis.Enums
{
    public enum WeekDay
    {
        Sunday =1,
        Monday,
        Tuesday, 
        Wednesday, 
        Thursday,
        Friday,
        Saturday,

    }
}
