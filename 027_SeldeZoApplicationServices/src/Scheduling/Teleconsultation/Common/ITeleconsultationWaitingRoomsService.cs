/*
 * Contract for looking up and listing teleconsultation waiting rooms and for checking people in
 * and out of them. Every call takes the inserting user. Lookup, check-in and check-out return
 * typed error codes, while listing returns only a success result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ITeleconsultationWaitingRoomsService
    {
        /// <summary>
        /// A room is identified by a nullable id or by a code.
        /// </summary>
        Task<ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoom, GetTeleconsultationWaitingRoomErrorCode>> GetAsync(int? waitingRoomId, string waitingRoomCode,
                                                                                        long insertUser);

        Task<ServiceResponseWithSuccess<List<TeleconsultationWaitingRoom>>> ListAsync(long insertUser);

        Task<ServiceResponseWithVoidOrError<CheckInErrorCode>> CheckInAsync(Person person, long insertUser);

        Task<ServiceResponseWithVoidOrError<CheckOutErrorCode>> CheckOutAsync(Person person, long insertUser);
    }
}
