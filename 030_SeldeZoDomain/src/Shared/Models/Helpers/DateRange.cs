/*
 * A range of whole days whose end may be open; both ends are cut to midnight, and Contains
 * compares by date only, inclusive at both ends.
 */
using System;

namespace SeldeZo.Domain.Shared.Models.Helpers
{
    public class DateRange
    {
        public DateTime Start { get; private set; }

        public DateTime? End { get; private set; }

        private DateRange()
        {

        }

        public DateRange(DateTime start, DateTime? end)
        {
            // Compared before truncation, so a start later in the day than an end on the same day
            // still throws.
            if (end.HasValue && start.CompareTo(end.Value) > 0)
                throw new ArgumentException("start cannot be after end.");

            Start = start.Date;
            End = end?.Date;
        }

        public bool Contains(DateTime date)
        {
            if (Start.CompareTo(date.Date) <= 0)
            {
                // With no end, every day from Start onward is inside.
                if (End != null)
                    return End.Value.CompareTo(date.Date) >= 0;

                return true;
            }

            return false;
        }
    }
}
