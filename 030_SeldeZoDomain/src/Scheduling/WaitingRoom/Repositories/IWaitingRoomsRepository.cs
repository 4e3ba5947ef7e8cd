/*
 * Waiting room repository: reads entries by appointment or pk, removes them, adds patients, saves
 * updates, and lists teleconsultation entries for a minutes value.
 */
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.WaitingRoom.Repositories
{
    public interface IWaitingRoomsRepository
    {
        Task<Models.WaitingRoom> GetByAppointmentIdAsync(long appointmentId);
        /// <summary>
        /// Returns a list for a waiting room pk, whereas GetByPkAsync returns a single room.
        /// </summary>
        Task<List<Models.WaitingRoom>> GetByWaitingRoomPkAsync(Guid waitingRoomWaitingRoomPk);
        /// <summary>
        /// Both removal methods are synchronous, while AddPatient and UpdateAsync return tasks to
        /// await.
        /// </summary>
        void RemoveByAppointmentId(long appointmentId);
        void RemoveByPk(Guid pk);
        Task AddPatient(WaitingRoomPatient waitingRoomPatient);

        Task UpdateAsync(Models.WaitingRoom roomPatient);
        Task<List<Models.WaitingRoom>> ListTeleconsultionsBeforeMinutesAsync(int minutes);

        Task<Models.WaitingRoom> GetByPkAsync(Guid waitingRoomPk);
    }
}
