/*
 * Teleconsultation waiting room settings and live statistics. The derived properties read the
 * loaded link lists. The schedule descriptions come from the first SCHEDULED or FOR_NOW type link,
 * TeleconsultationFormat reduces the type links to one format, and NightSchedule and SpecialtyLink
 * take the first entry of their lists. Counts and the expected time change only through
 * UpdateStatistics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationWaitingRoom
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public string Name { get; private set; }
        public string Code { get; private set; }
        public int PatientsCount { get; private set; }
        public int PersonsCount { get; private set; }
        public DateTime? ExpectedDateTime { get; private set; }
        public Guid? ScheduleLocalId { get; private set; }
        public short DurationSlot { get; private set; }
        public short MinimumWaitingTime { get; private set; }
        public short MaxRetry { get; private set; }
        public bool AllowTeleconsultationsNow { get; private set; }

        /// <summary>
        /// Null when the list is null or has no SCHEDULED link; if several match, the first wins.
        /// </summary>
        public string AppointmentsScheduleDescription => TeleconsultationWaitingRoomTeleconsultationTypeLinks?.FirstOrDefault(x =>
            x.TeleconsultationType == TeleconsultationType.SCHEDULED)?.ScheduleDescription;

        public string WaitingRoomScheduleDescription => TeleconsultationWaitingRoomTeleconsultationTypeLinks?.FirstOrDefault(x =>
            x.TeleconsultationType == TeleconsultationType.FOR_NOW)?.ScheduleDescription;

        /// <summary>
        /// Null links, zero links or exactly two links count as BOTH. With one link, its type
        /// decides.
        /// </summary>
        public TeleconsultationFormat TeleconsultationFormat
        {
            get
            {
                // Calculate TeleconsultationFormat based on all configs.
                if
                    (
                        TeleconsultationWaitingRoomTeleconsultationTypeLinks == null ||
                        TeleconsultationWaitingRoomTeleconsultationTypeLinks.Count == 0 ||
                        TeleconsultationWaitingRoomTeleconsultationTypeLinks.Count == 2
                    )
                {
                    return TeleconsultationFormat.BOTH; // By default, both.
                }

                // With one link, any type other than SCHEDULED maps to FOR_NOW. Three or more
                // links also reach here and only the first counts, e.g. [FOR_NOW, SCHEDULED,
                // SCHEDULED] gives FOR_NOW. IsDeleted is not checked, so deleted links count too.
                return TeleconsultationWaitingRoomTeleconsultationTypeLinks.First().TeleconsultationType !=
                TeleconsultationType.SCHEDULED
                    ? TeleconsultationFormat.FOR_NOW
                    : TeleconsultationFormat.SCHEDULED;
            }
        }

        // Aggregates:
        public List<TeleconsultationWaitingRoomSchedule> TeleconsultationWaitingRoomSchedules { get; private set; }

        /// <summary>
        /// Returns the first schedule in list order, or null when the list is null or empty; no
        /// time-of-day check is made.
        /// </summary>
        public TeleconsultationWaitingRoomSchedule NightSchedule => TeleconsultationWaitingRoomSchedules?.FirstOrDefault();

        public List<TeleconsultationWaitingRoomSpecialtyLink> TeleconsultationWaitingRoomSpecialtyLinks { get; private set; }

        public List<TeleconsultationWaitingRoomTeleconsultationTypeLink> TeleconsultationWaitingRoomTeleconsultationTypeLinks { get; private set; }
        /// <summary>
        /// Unlike the other derived properties, this has no null check, so LINQ throws
        /// ArgumentNullException when the specialty links are not loaded.
        /// </summary>
        public TeleconsultationWaitingRoomSpecialtyLink SpecialtyLink => TeleconsultationWaitingRoomSpecialtyLinks.FirstOrDefault();

        // Prohibitions.
        public List<Requirement> Requirements { get; set; } = new List<Requirement>();

        private TeleconsultationWaitingRoom()
        {

        }

        /// <summary>
        /// Sets only one value per call, by priority: patientsCount if given, else personsCount,
        /// else ExpectedDateTime. E.g. UpdateStatistics(5, 2) sets PatientsCount to 5 and leaves
        /// PersonsCount unchanged.
        /// </summary>
        public void UpdateStatistics
        (
            int? patientsCount,
            int? personsCount = null,
            DateTime? expectedDatetime = null
        )
        {
            if (patientsCount.HasValue)
            {
                PatientsCount = patientsCount.Value;
                return;
            }

            if (personsCount.HasValue)
            {
                PersonsCount = personsCount.Value;
                return;
            }

            // Reached only when both counts are null; a null expectedDatetime clears the stored
            // time.
            ExpectedDateTime = expectedDatetime;
        }

        public void SetAllowTeleconsultationsNow(bool allow)
        {
            AllowTeleconsultationsNow = allow;
        }
    }
}
