/*
 * Dialysis shift for an organization: a name, a start and end time, an optional cleaning time and
 * its treatment days. The constructor goes through the same update methods that callers use later,
 * so a new shift meets the same rules. On failure each check throws before assigning anything, so
 * the previous values remain.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Configuration.Hemodialysis.Models
{
    public class DialysisShift
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public bool IsDeleted { get; private set; }
        public int OrganizationId { get; private set; }
        public TimeSpan StartTime { get; private set; }
        public TimeSpan EndTime { get; private set; }
        public TimeSpan? CleaningTime { get; private set; }

        /// <summary>
        /// The constructor does not set this, so it stays null until `SetTreatmentDays` is called.
        /// </summary>
        public ICollection<DialysisShiftDayLink> TreatmentDays { get; private set; }


        public DialysisShift(string name, int organizationId, TimeSpan startTime, TimeSpan endTime, TimeSpan? cleaningTime)
        {
            // Set directly because there is no rule for it and no method changes it later.
            OrganizationId = organizationId;

            UpdateName(name);
            UpdateStartEndTimes(startTime, endTime);
            UpdateCleaningTime(cleaningTime);
        }


        /// <summary>
        /// Accepts 1 to 150 characters. A 150-character name passes and 151 throws.
        /// </summary>
        public void UpdateName(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Name cannot be empty or null", nameof(name));
            }

            if (name.Length > 150)
            {
                throw new ArgumentException("Name cannot be longer than 150 characters", nameof(name));
            }

            Name = name;
        }


        /// <summary>
        /// Both times are checked together so that start is strictly before end. 08:00–12:00
        /// passes, and 12:00–12:00 throws. A range past midnight such as 22:00–02:00 also throws,
        /// because start is greater than end.
        /// </summary>
        public void UpdateStartEndTimes(TimeSpan startTime, TimeSpan endTime)
        {
            if (startTime >= endTime)
            {
                throw new ArgumentException("StartTime cannot be equal or posterior to EndTime");
            }

            StartTime = startTime;
            EndTime = endTime;
        }


        /// <summary>
        /// Null is accepted and stored as is.
        /// </summary>
        public void UpdateCleaningTime(TimeSpan? cleaningTime)
        {
            CleaningTime = cleaningTime;
        }


        /// <summary>
        /// Replaces the whole collection with the reference passed in; a null or empty collection
        /// throws.
        /// </summary>
        public void SetTreatmentDays(ICollection<DialysisShiftDayLink> newTreatmentDays)
        {
            if (newTreatmentDays == null || newTreatmentDays.Count == 0)
            {
                throw new ArgumentException("TreatmentDays cannot be empty or null", nameof(newTreatmentDays));
            }

            TreatmentDays = newTreatmentDays;
        }
    }
}
