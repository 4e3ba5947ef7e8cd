/*
 * Holds a holiday date, which may recur yearly, marked national or tied to a county, and tests
 * whether a given date falls on it.
 */
using System;

namespace SeldeZo.Domain.Shared.Definition.Models
{
    public class Holiday
    {
        public Guid Pk { get; private set; }
        public byte? Day { get; private set; }
        public byte? Month { get; private set; }
        public short? Year { get; private set; }
        public bool IsNationalHoliday { get; private set; }
        public string County { get; private set; }

        private Holiday()
        {
        }
    
        public bool IsNationalHolidayOnDate(DateTime date)
        {
            // A null Year matches every year: Day 25, Month 12, Year null matches 25 December of
            // any year. A null Day or Month never equals the date's value, so such a row never
            // matches.
            if (IsNationalHoliday && Day == date.Day && Month == date.Month && (Year == null || Year == date.Year))
            {
                return true;
            }

            return false;
        }

        public bool IsCountyHolidayOnDate(string county, DateTime date)
        {
            // Needs a non-empty county equal to County by exact, case-sensitive comparison; the
            // national flag is not checked here.
            if (!string.IsNullOrEmpty(county) && County == county && Day == date.Day && Month == date.Month && (Year == null || Year == date.Year))
            {
                return true;
            }

            return false;
        }
    }
}
