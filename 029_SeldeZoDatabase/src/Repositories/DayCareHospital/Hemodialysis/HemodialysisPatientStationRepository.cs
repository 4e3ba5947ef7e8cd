/*
 * Reads and inserts patient-to-station links for day-care hemodialysis episodes. Each link ties a
 * patient and episode to an area, room, station and dialysis shift, with a start date and an
 * optional end date; a link with no end date counts as open. The three reads differ only in filter
 * and order, map the row through the same Load call, and return null when no row matches.
 * AddPatientStationOcupation only queues the insert.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.DayCareHospital.Hemodialysis;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.DayCareHospital.Hemodialysis
{
    public class HemodialysisPatientStationRepository : RepositoryBase, IHemodialysisPatientStationRepository
    {
        public HemodialysisPatientStationRepository(GarvaTecContext dbContext) : base(dbContext) { }

        /// <summary>
        /// Finds the patient's open link for the episode. No order is given, so if several open
        /// links exist, which one comes back is not fixed.
        /// </summary>
        public async Task<DayCareEpisodePatientStation> GetOpenDayCareEpisodePatientStation(int patientId, Guid pkDayCareEpisode)
        {
            var episodePatientStation = await this.dbContext.DayCareEpisodePatientStationLink
                .FirstOrDefaultAsync(x =>
                    x.PatientId == patientId && x.PkDayCareEpisode == pkDayCareEpisode &&
                    !x.EndDate.HasValue);

            if (episodePatientStation == null) return null;

            // Load takes the values by position, so this argument order has to match its parameter
            // list; the other two reads repeat the same order.
            return DayCareEpisodePatientStation
                .Load(episodePatientStation.Id, episodePatientStation.IsDeleted,
                 episodePatientStation.PatientId, episodePatientStation.CreateUser,
                 episodePatientStation.OrganicUnitId, episodePatientStation.DayCareEpisodeAreaId,
                 episodePatientStation.DayCareEpisodeRoomId, episodePatientStation.DayCareEpisodeStationId,
                 episodePatientStation.StartDate, episodePatientStation.EndDate,
                 episodePatientStation.PkDayCareEpisode, episodePatientStation.DialysisShiftId,
                 episodePatientStation.CreationDate);

        }
        /// <summary>
        /// Returns the link with the latest StartDate for this patient and episode, open or closed.
        /// For links starting at 08:00 and 14:00, the 14:00 one is chosen.
        /// </summary>
        public async Task<DayCareEpisodePatientStation> GetLastDayCareEpisodePatientStation(int patientId, Guid pkDayCareEpisode)
        {
            var episodePatientStation = await this.dbContext.DayCareEpisodePatientStationLink
                .OrderByDescending(x => x.StartDate)
                .FirstOrDefaultAsync(x =>
                    x.PatientId == patientId && x.PkDayCareEpisode == pkDayCareEpisode);

            if (episodePatientStation == null) return null;

            return DayCareEpisodePatientStation
                .Load(episodePatientStation.Id, episodePatientStation.IsDeleted,
                 episodePatientStation.PatientId, episodePatientStation.CreateUser,
                 episodePatientStation.OrganicUnitId, episodePatientStation.DayCareEpisodeAreaId,
                 episodePatientStation.DayCareEpisodeRoomId, episodePatientStation.DayCareEpisodeStationId,
                 episodePatientStation.StartDate, episodePatientStation.EndDate,
                 episodePatientStation.PkDayCareEpisode, episodePatientStation.DialysisShiftId, episodePatientStation.CreationDate);

        }
        /// <summary>
        /// Finds the most recently created link on one station in one shift, for any patient or
        /// episode. Ended links count too, so the result may be closed.
        /// </summary>
        public async Task<DayCareEpisodePatientStation> GetDayCareLastMovementAtStation(int areaId, int roomId,
            int stationId,int shiftId)
        {
            
            var episodePatientStation = await this.dbContext.DayCareEpisodePatientStationLink
               .OrderByDescending(x=>x.CreationDate)
               .FirstOrDefaultAsync(x =>
                   x.DayCareEpisodeAreaId == areaId &&
                   x.DayCareEpisodeRoomId == roomId &&
                   x.DayCareEpisodeStationId == stationId
                   && x.DialysisShiftId == shiftId);

            if (episodePatientStation == null) return null;

            return DayCareEpisodePatientStation
                .Load(episodePatientStation.Id, episodePatientStation.IsDeleted,
                 episodePatientStation.PatientId, episodePatientStation.CreateUser,
                 episodePatientStation.OrganicUnitId, episodePatientStation.DayCareEpisodeAreaId,
                 episodePatientStation.DayCareEpisodeRoomId, episodePatientStation.DayCareEpisodeStationId,
                 episodePatientStation.StartDate, episodePatientStation.EndDate,
                 episodePatientStation.PkDayCareEpisode, episodePatientStation.DialysisShiftId, episodePatientStation.CreationDate);

        }

        public void AddPatientStationOcupation(DayCareEpisodePatientStation patientStation)
        {
            // Builds the link through its constructor from the domain values. An EndDate left null
            // makes it an open link that GetOpenDayCareEpisodePatientStation will find.
            var patienStationEntity = new DayCareEpisodePatientStationLink(
              patientStation.PatientId,
              patientStation.CreateUser,
              patientStation.OrganicUnitId,
              patientStation.DayCareEpisodeAreaId,
              patientStation.DayCareEpisodeRoomId,
              patientStation.DayCareEpisodeStationId,
              patientStation.StartDate,
              patientStation.EndDate,
              patientStation.PkDayCareEpisode,
              patientStation.DialysisShiftId,
              patientStation.CreationDate
              );
            // Marks the row as Added; it is inserted when the context is saved.
            dbContext.DayCareEpisodePatientStationLink.Add(patienStationEntity);
        }
    }
}
