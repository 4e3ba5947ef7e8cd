/*
 * Older waiting room contract that takes a person id instead of a Person and returns plain
 * ServiceResponse objects instead of typed error codes. Its lookup takes the same id-or-code
 * arguments as GetAsync.
 */
using System.Threading.Tasks;

using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{
    public interface ITeleconsultationWaitingRoomsObsoleteService
    {
        Task<ServiceResponse> CheckIn(int personId, long insertUser);

        Task<ServiceResponse> CheckOut(int personId, long insertUser);

        Task<ServiceResponse<TeleconsultationWaitingRoom>> GetTeleconsultationWaitingRoomAsync(int? waitingRoomId, string waitingRoomCode, long insertUser);
    }
}
