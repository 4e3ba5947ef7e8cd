/*
 * Fetches several teleconsultation waiting rooms by id, making one service call per id, and
 * returns the rooms that were found. Lookups run one after another in list order. The result
 * therefore follows the input order and repeats a room as often as its id is given.
 */
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.SearchWaitingRooms
{
    public class SearchWaitingRoomsQuery : IRequest<ServiceResponse<List<TeleconsultationWaitingRoom>>>
    {
        public SearchWaitingRoomsQuery(List<int> waitingRoomIds, long insertUser)
        {
            WaitingRoomIds = waitingRoomIds;
            InsertUser = insertUser;
        }

        public List<int> WaitingRoomIds { get; }
        public long InsertUser { get; internal set; }
    }

    public class SearchWaitingRoomsQueryHandler : IRequestHandler<SearchWaitingRoomsQuery, ServiceResponse<List<TeleconsultationWaitingRoom>>>
    {
        private readonly ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService;

        public SearchWaitingRoomsQueryHandler(ITeleconsultationWaitingRoomsObsoleteService teleconsultationWaitingRoomsService)
        {
            this.teleconsultationWaitingRoomsService = teleconsultationWaitingRoomsService;
        }

        public async Task<ServiceResponse<List<TeleconsultationWaitingRoom>>> Handle(SearchWaitingRoomsQuery request, CancellationToken cancellationToken)
        {
            var teleconsultationWaitingRooms = new List<TeleconsultationWaitingRoom>();

            // WaitingRoomIds must not be null; an empty list gives an empty successful result.
            foreach (var waitingRoomId in request.WaitingRoomIds)
            {
                // The code argument is null, so each room is looked up by its id alone.
                var result = await teleconsultationWaitingRoomsService.GetTeleconsultationWaitingRoomAsync(waitingRoomId, null, request.InsertUser);
                // Failed lookups are skipped silently, so the response is always Success. For
                // example, ids [1, 2, 3] with room 2 missing return rooms 1 and 3.
                if (!result.HasError)
                {
                    teleconsultationWaitingRooms.Add(result.Model);
                }
            }

            return ServiceResponse<List<TeleconsultationWaitingRoom>>.Success(teleconsultationWaitingRooms);
        }
    }
}
