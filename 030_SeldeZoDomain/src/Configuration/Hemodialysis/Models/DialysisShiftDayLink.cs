/*
 * Links a dialysis shift to one day of the week, identified by a numeric id. Only the day id is
 * set at construction.
 */
namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    public class DialysisShiftDayLink
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }

        public int DialysisShiftId { get; private set; }
        public int DayOfWeekId { get; private set; }


        public DialysisShiftDayLink(int dayOfWeekId)
        {
            DayOfWeekId = dayOfWeekId;
        }
    }
}
