/*
 * Contract for patient station occupations in day care: lookups of a patient's open or last
 * occupation in an episode, by Guid, and a method to add an occupation.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.DayCareHospital.Hemodialysis
{
    public interface IHemodialysisPatientStationRepository
    {
        Task<DayCareEpisodePatientStation> GetOpenDayCareEpisodePatientStation(int patientId, Guid pkDayCareEpisode);
        Task<DayCareEpisodePatientStation> GetLastDayCareEpisodePatientStation(int patient, Guid pkDaycareEpisode);
        /// <summary>
        /// Keyed by location and shift rather than by patient, using area, room, station and shift
        /// ids.
        /// </summary>
        Task<DayCareEpisodePatientStation> GetDayCareLastMovementAtStation(int areaId, int roomId, int stationId, int shiftId);
        void AddPatientStationOcupation(DayCareEpisodePatientStation patientStation);
    }
}
