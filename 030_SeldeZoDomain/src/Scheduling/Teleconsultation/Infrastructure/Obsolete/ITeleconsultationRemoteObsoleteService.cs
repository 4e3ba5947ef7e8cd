/*
 * Teleconsultation contract marked obsolete in favour of ITeleconsultationService; every call
 * wraps its result in a ServiceResponse, with or without a payload.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure.Obsolete
{
    [System.Obsolete("Replace by ITeleconsultationService")]
    public interface ITeleconsultationRemoteObsoleteService
    {
        Task<ServiceResponse<TeleconsultationRemote>> CreateConsultationAsync(int doctorId, int roomId, int? userId = null);
        Task<ServiceResponse<TeleconsultationRemote>> GetConsultationAsync(int id);
        Task<ServiceResponse> CancelConsultationAsync(int id, string cancelCode);
        /// <summary>
        /// Records an event on a consultation, passing its type and data as plain strings.
        /// </summary>
        Task<ServiceResponse> CreateNewConsultationEvent(int id, string type, string data);
        Task<ServiceResponse> FinishConsultationAsync(int id, string terminationCode);
        Task<ServiceResponse> DoctorCheckIn(int doctorId, List<int?> roomIds);
        Task<ServiceResponse> DoctorCheckOut(int doctorId, List<int?> roomIds);
        Task<ServiceResponse<NationalWaitingRoom>> GetRoomAsync(int roomId);
    }
}
