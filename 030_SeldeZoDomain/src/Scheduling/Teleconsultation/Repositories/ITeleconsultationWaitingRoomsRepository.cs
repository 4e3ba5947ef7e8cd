/*
 * Teleconsultation waiting room repository: adds rooms, finds one by string code or by id, lists
 * all rooms, or lists those available to a person.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationWaitingRoomsRepository
    {
        void Add(TeleconsultationWaitingRoom teleconsultationWaitingRoom);
        Task<TeleconsultationWaitingRoom> GetByCodeAsync(string code);
        /// <summary>
        /// Takes a person id and can return several rooms.
        /// </summary>
        Task<List<TeleconsultationWaitingRoom>> GetAvailableToPersonAsync(int personId);

        Task<TeleconsultationWaitingRoom> GetByIdAsync(int id);
        Task<List<TeleconsultationWaitingRoom>> ListAsync();
    }
}
