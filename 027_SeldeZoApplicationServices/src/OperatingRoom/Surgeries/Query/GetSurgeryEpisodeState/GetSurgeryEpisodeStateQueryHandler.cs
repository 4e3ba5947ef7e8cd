/*
 * Reads an episode's state entries from the legacy service and turns them into a
 * SurgeryEpisodeState. The service returns a list of typed states. A null or empty list becomes an
 * invalid_episode error. Otherwise each flag is taken from the first entry of its matching type.
 */
using API.Services.Responses;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState
{
    public class GetSurgeryEpisodeStateQueryHandler : IRequestHandler<GetSurgeryEpisodeStateQuery, ServiceResponse<SurgeryEpisodeState>>
    {
        private readonly ILegacyService legacyservice;

        public GetSurgeryEpisodeStateQueryHandler(ILegacyService legacyservice)
        {
            this.legacyservice = legacyservice;
        }

        public async Task<ServiceResponse<SurgeryEpisodeState>> Handle(GetSurgeryEpisodeStateQuery request, CancellationToken cancellationToken)
        {
            // The user id goes first here, before the episode id, which is the reverse of the
            // legacy list calls in the other handlers.
            var legacyResponse =  await this.legacyservice.GetEpisodeStatesAsync(request.InsertUser, request.EpisodeId);

            // An empty or null state list means the episode is unknown.
            if(legacyResponse == null || !legacyResponse.Any())
            {
                return ServiceResponse<SurgeryEpisodeState>.Error(new ServiceErrorDetail(GetSurgeryEpisodeStateQueryErrorCode.invalid_episode));
            }

            // A state type missing from the list yields false. For example, a list holding only a
            // true Consent entry gives IsConsented true and both other flags false.
            return ServiceResponse<SurgeryEpisodeState>.Success(new SurgeryEpisodeState { 
                       
                IsScheduled = legacyResponse.FirstOrDefault(x => x.Type== SurgeryEpisodeStateType.Surgery)?.State?? false,
                IsAuthorized = legacyResponse.FirstOrDefault(x => x.Type == SurgeryEpisodeStateType.Authorization)?.State?? false,
                IsConsented = legacyResponse.FirstOrDefault(x => x.Type == SurgeryEpisodeStateType.Consent)?.State?? false,

            
            });
        }
    }
}
