/*
 * Reads the links between teleconsultation waiting rooms and specialties from either side: by
 * specialty id or by waiting room id. Both return lists.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Repositories
{
    public interface ITeleconsultationWaitingRoomSpecialtyLinksRepository
    {
        Task<List<TeleconsultationWaitingRoomSpecialtyLink>> GetBySpecialtyIdAsync(int specialtyId);

        Task<List<TeleconsultationWaitingRoomSpecialtyLink>> GetByWaitingRoomIdAsync(int waitingRoomId);
    }
}
