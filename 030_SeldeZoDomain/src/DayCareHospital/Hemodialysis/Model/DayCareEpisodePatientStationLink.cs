/*
 * Carries the same placement fields as DayCareEpisodePatientStation but is built through a public
 * constructor that takes every value except Id and IsDeleted, which stay 0 and false. After
 * construction, only SetEndDate can change it, and that method refuses an end earlier than the
 * start.
 */
using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Model
{
    /// <summary>
    /// Setters are internal, so code in other assemblies can read these values but fill them only
    /// through the constructor and SetEndDate.
    /// </summary>
    public class DayCareEpisodePatientStationLink
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; internal set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; internal set; }

        /// <summary>
        /// PatientId
        /// </summary>
        public int PatientId { get; internal set; }

        /// <summary>
        /// CreateUser
        /// </summary>
        public long CreateUser { get; internal set; }

        /// <summary>
        /// OrganicUnitId
        /// </summary>
        public int OrganicUnitId { get; internal set; }

        /// <summary>
        /// DayCareEpisodeAreaId
        /// </summary>
        public int DayCareEpisodeAreaId { get; internal set; }

        /// <summary>
        /// DayCareEpisodeRoomId
        /// </summary>
        public int? DayCareEpisodeRoomId { get; internal set; }

        /// <summary>
        /// DayCareEpisodeStationId
        /// </summary>
        public int? DayCareEpisodeStationId { get; internal set; }

        /// <summary>
        /// StartDate
        /// </summary>
        public DateTime StartDate { get; internal set; }

        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime? EndDate { get; internal set; }

        /// <summary>
        /// PkDayCareEpisode
        /// </summary>
        public Guid PkDayCareEpisode { get; internal set; }

        /// <summary>
        /// DialysisShiftId
        /// </summary>
        public int? DialysisShiftId { get; internal set; }

        /// <summary>
        /// CreationDate
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        /// <summary>
        /// No argument is checked here: endDate may precede startDate, because the date comparison
        /// exists only in SetEndDate. creationDate comes from the caller rather than from the
        /// clock.
        /// </summary>
        public DayCareEpisodePatientStationLink(int patientId,
            long createUser,
            int organicUnitId,
            int dayCareEpisodeAreaId,
            int? dayCareEpisodeRoomId,
            int? dayCareEpisodeStationId,
            DateTime startDate,
            DateTime? endDate,
            Guid pkDayCareEpisode,
            int? dialysisShiftId,
            DateTime creationDate)
        {
            PatientId = patientId;
            CreateUser = createUser;
            OrganicUnitId = organicUnitId;
            DayCareEpisodeAreaId = dayCareEpisodeAreaId;
            DayCareEpisodeRoomId = dayCareEpisodeRoomId;
            DayCareEpisodeStationId = dayCareEpisodeStationId;
            StartDate = startDate;
            EndDate = endDate;
            PkDayCareEpisode = pkDayCareEpisode;
            DialysisShiftId = dialysisShiftId;
            CreationDate = creationDate;
        }
        /// <summary>
        /// SetEndDate
        /// </summary>
        /// <param name="endDate"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void SetEndDate(DateTime endDate)
        {
            // Same strict rule as in the station class: an equal date passes and an earlier one
            // throws, measured against the StartDate given to the constructor.
            if (endDate < StartDate)
            {
                throw new ArgumentNullException($"{nameof(EndDate)}",
                    "The end date must be grate than start date");
            }
            // Reached only when the check passes, so a rejected value leaves the earlier end date,
            // possibly the one passed to the constructor, unchanged.
            EndDate = endDate;
        }
    }
}
