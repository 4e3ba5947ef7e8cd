/*
 * A time span stored either as start plus minutes or as start plus end; whichever part was not
 * given is computed on demand by Duration or EndDate.
 */
using System;
using SeldeZo.Domain.Shared.Models.Exceptions;

namespace SeldeZo.Domain.Shared.Models.Helpers
{
    public class Period
    {
        /// <summary>
        /// Exactly one of these two is set, depending on which constructor ran.
        /// </summary>
        private int? duration;
        private DateTime? endDate;

        public Period(DateTime date, int duration)
        {
            if (duration <= 0) throw new InvalidPeriodException($"{nameof(duration)} cannot be less or equal than 0");
            if (date.CompareTo(DateTime.MinValue) < 0) throw new InvalidPeriodException($"{nameof(date)} cannot be less or equal than ${DateTime.MinValue}");

            StartDate = date;
            this.duration = duration;
        }

        public Period(DateTime startDate, DateTime endDate)
        {
            if (startDate.CompareTo(DateTime.MinValue) < 0) throw new InvalidPeriodException($"{nameof(startDate)} cannot be less or equal than ${DateTime.MinValue}");
            if (endDate.CompareTo(DateTime.MinValue) < 0) throw new InvalidPeriodException($"{nameof(endDate)} cannot be less or equal than ${DateTime.MinValue}");
            // End must be strictly after start, so a zero-length span is refused.
            if (endDate.CompareTo(startDate) <= 0) throw new InvalidPeriodException($"{nameof(endDate)} cannot be less or equal than ${startDate}");

            StartDate = startDate;
            this.endDate = endDate;
        }

        /// <summary>
        /// From an end date the minutes are truncated by the cast: a span of 90.5 minutes gives 90.
        /// </summary>
        public int Duration => duration ?? (int)endDate.Value.Subtract(StartDate).TotalMinutes;

        /// <summary>
        /// From a duration, a start of 08:00 with 45 minutes gives 08:45.
        /// </summary>
        public DateTime EndDate => endDate ?? StartDate.AddMinutes(duration.Value);

        public DateTime StartDate { get; }
    }
}
