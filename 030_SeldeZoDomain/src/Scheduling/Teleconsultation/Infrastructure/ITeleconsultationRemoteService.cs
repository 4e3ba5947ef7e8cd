/*
 * Remote teleconsultation contract: read waiting rooms, check doctors in or out over lists of
 * nullable room ids, create, finish and cancel consultations, and let app users join or leave
 * rooms. Five calls report success only as a bool, while creating a consultation and looking up a
 * room's app user return a typed error code on failure.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure
{
    public interface ITeleconsultationRemoteService
    {
        /// <summary>
        /// Gets a room in MW interface
        /// </summary>
        /// <param name="roomId">Room id</param>
        /// <returns>Room</returns>
        Task<NationalWaitingRoom> GetRoomAsync(int roomId);
        Task<bool> DoctorCheckIn(int doctorId, List<int?> roomIds);
        Task<bool> DoctorCheckOut(int doctorId, List<int?> roomIds);
        /// <summary>
        /// Both take the consultation code plus a free-form termination or cancel code string.
        /// </summary>
        Task<bool> FinishConsultationAsync(int teleconsultationCode, string terminationCode);
        Task<bool> CancelConsultationAsync(int teleconsultationCode, string cancelCode);
        Task<ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>> CreateConsultationAsync(int doctorId, int roomId);
        Task<ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoomAppUser, GetRemoteWaitingRoomErrorCode>> GetRoomAppUserAsync(int roomId, int appUserId);
        /// <summary>
        /// Joining takes a priority and returns the user's waiting room entry; leaving takes the
        /// waiting room code rather than the room id.
        /// </summary>
        Task<TeleconsultationWaitingRoomAppUser> JoinRoomAsync(int roomId, int appUserId, TeleconsultationPriority priority);
        Task<bool> LeaveRoomAsync(int waitingRoomCode, int appUserId);
    }
}
