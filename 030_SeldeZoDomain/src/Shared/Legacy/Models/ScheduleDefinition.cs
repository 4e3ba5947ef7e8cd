/*
 * One weekday block of a schedule: optional slot type, organization, unit, specialty and place,
 * start and end times with up to two pauses, a description, a color and a sharing flag.
 */
using System;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class ScheduleDefinition
    {
        public Guid Pk { get; set; }
        public Guid PkSchedule { get; set; }
        public DayOfWeek WeekDay { get; set; }
        public Guid? PkSlotType { get; set; }
        public Guid? PkOrganization { get; set; }
        public Guid? PkOrganicUnit { get; set; }
        public int? SpecialtyId { get; set; }
        public Guid? PkLocal { get; set; }
        /// <summary>
        /// A nullable byte, so a set duration ranges from 0 to 255.
        /// </summary>
        public byte? Duration { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Each pause is a start and end pair, both optional.
        /// </summary>
        public DateTime? FirstPauseStartTime { get; set; }
        public DateTime? FirstPauseEndTime { get; set; }
        public DateTime? SecondPauseStartTime { get; set; }
        public DateTime? SecondPauseEndTime { get; set; }
        public string Description { get; set; }
        public int? Color { get; set; }
        public bool IsSharedWithAllOrganizations { get; set; }
        public int Id { get; set; }
    }
}
