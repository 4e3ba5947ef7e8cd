/*
 * Records a patient's placement in a dialysis area, room, station and shift within a day-care
 * episode, from a start date to an optional end date. Load rebuilds a record from stored values.
 * CreateFromOldStation and CreateNewStationToTemporaryPatient derive a new record from an existing
 * one, copying the episode, unit and shift and stamping CreationDate from the local clock. Setters
 * are internal, so code in other assemblies changes a record only through SetEndDate, SetStartDate
 * and SetCreateUser.
 */
using System;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Model
{
    /// <summary>
    /// DayCareEpisodePatientStation
    /// </summary>
    public class DayCareEpisodePatientStation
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
        /// Load
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isDeleted"></param>
        /// <param name="patientId"></param>
        /// <param name="createUser"></param>
        /// <param name="organicUnitId"></param>
        /// <param name="dayCareEpisodeAreaId"></param>
        /// <param name="dayCareEpisodeRoomId"></param>
        /// <param name="dayCareEpisodeStationId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="pkDayCareEpisode"></param>
        /// <param name="dialysisShiftId"></param>
        /// <param name="creationDate"></param>
        /// <returns></returns>
        public static DayCareEpisodePatientStation Load(int id,
            bool isDeleted,
            int patientId,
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

            // Copies every argument one to one, Id and IsDeleted included, with no checks. A
            // stored end date earlier than the start date is therefore loaded as it is.
            return new DayCareEpisodePatientStation
            {
                Id = id,
                IsDeleted = isDeleted,
                PatientId = patientId,
                CreateUser = createUser,
                OrganicUnitId = organicUnitId,
                DayCareEpisodeAreaId = dayCareEpisodeAreaId,
                DayCareEpisodeRoomId = dayCareEpisodeRoomId,
                DayCareEpisodeStationId = dayCareEpisodeStationId,
                StartDate = startDate,
                EndDate = endDate,
                PkDayCareEpisode = pkDayCareEpisode,
                DialysisShiftId = dialysisShiftId,
                CreationDate = creationDate
            };
        }

        /// <summary>
        /// CreateFromOldStation
        /// </summary>
        /// <param name="station"></param>
        /// <param name="patientId"></param>
        /// <param name="startDate"></param>
        /// <param name="insertUser"></param>
        /// <returns></returns>
        public static DayCareEpisodePatientStation CreateFromOldStation(DayCareEpisodePatientStation station,
            int patientId,
            DateTime startDate,
            long insertUser)
        {

            // Keeps the old record's unit, area, room, station, episode and shift, but takes the
            // patient, start date and user from the arguments. Id, IsDeleted and EndDate are not
            // set, so the new record starts with 0, false and null, an open placement. A null
            // station argument throws NullReferenceException on the first property read.
            return new DayCareEpisodePatientStation(
            )
            {
                PatientId = patientId,
                OrganicUnitId = station.OrganicUnitId,
                DayCareEpisodeAreaId = station.DayCareEpisodeAreaId,
                DayCareEpisodeRoomId = station.DayCareEpisodeRoomId,
                DayCareEpisodeStationId = station.DayCareEpisodeStationId,
                PkDayCareEpisode = station.PkDayCareEpisode,
                DialysisShiftId = station.DialysisShiftId,
                CreationDate = DateTime.Now,
                StartDate = startDate,
                CreateUser = insertUser
            };
        }

        /// <summary>
        /// Moves the same patient to a new area, room and station, keeping the patient, unit,
        /// episode and shift from the given record. StartDate is not assigned, so it stays at
        /// default(DateTime), DateTime.MinValue, until SetStartDate is called. EndDate stays null.
        /// </summary>
        public static DayCareEpisodePatientStation CreateNewStationToTemporaryPatient(DayCareEpisodePatientStation station,
                                                                                      int areaId,
                                                                                      int roomId,
                                                                                      int stationId,
                                                                                      long createUser)
        {
            // roomId and stationId are plain ints, so this path always stores a room and a
            // station, even though both properties are nullable.
            return new DayCareEpisodePatientStation()
            {
                PatientId = station.PatientId,
                OrganicUnitId = station.OrganicUnitId,
                DayCareEpisodeAreaId = areaId,
                DayCareEpisodeRoomId = roomId,
                DayCareEpisodeStationId = stationId,
                PkDayCareEpisode = station.PkDayCareEpisode,
                DialysisShiftId = station.DialysisShiftId,
                CreationDate = DateTime.Now,
                CreateUser = createUser
            };
        }

        /// <summary>
        /// SetEndDate
        /// </summary>
        /// <param name="endDate"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void SetEndDate(DateTime endDate)
        {
            // The comparison is strict: an end equal to StartDate passes, while an end one minute
            // before it throws. The check uses the StartDate held at call time, so when both dates
            // change, call SetStartDate first.
            if (endDate < StartDate)
            {
                // An end before the start is raised as ArgumentNullException with ParamName
                // EndDate. Because that type derives from ArgumentException, a handler for either
                // type catches it.
                throw new ArgumentNullException($"{nameof(EndDate)}",
                    "The end date must be grate than start date");
            }
            // The assignment happens only after the check, so a rejected end date leaves the
            // previous EndDate, null or set, in place.
            EndDate = endDate;
        }

        /// <summary>
        /// SetStartDate
        /// </summary>
        /// <param name="startDate"></param>
        public void SetStartDate(DateTime startDate) => StartDate = startDate;

        /// <summary>
        /// Replaces the creating user with no check. Any long, zero or negative included, is
        /// accepted.
        /// </summary>
        public void SetCreateUser(long createUser) => CreateUser = createUser;
    }
}
