/*
 * Defines a MediatR request for the surgery team members of an episode, and the handler that
 * answers it by delegating to the legacy service. The handler passes both request fields on
 * unchanged. It maps any failed or empty legacy reply to a single local error code and otherwise
 * wraps the returned list as a success.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryTeamMembers
{
    public class ListSurgeryTeamMembersQuery : IRequest<ServiceResponse<List<SurgeryTeamMember>>>
    {
        public ListSurgeryTeamMembersQuery(int episodeId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
        }

        public int EpisodeId { get; }
        public long InsertUser { get; }
    }

    public class ListSurgeryTeamMembersQueryHandler : 
        QueryBase,
        IRequestHandler<ListSurgeryTeamMembersQuery, ServiceResponse<List<SurgeryTeamMember>>>
    {
        private readonly ILegacyService legacyService;

        public ListSurgeryTeamMembersQueryHandler(IOptions<ConnectionStrings> connectionStrings, 
            ILegacyService legacyService) : base(connectionStrings)
        {
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse<List<SurgeryTeamMember>>> Handle(ListSurgeryTeamMembersQuery request, CancellationToken cancellationToken)
        {
            // Only the two ids reach the legacy call; the cancellation token is not passed on.
            var response = await legacyService.GetSurgeryTeamMembersAsync(request.EpisodeId, request.InsertUser);

            // A null Model counts as failure, so callers never receive a success that holds null;
            // an empty list still counts as a success.
            if (response.HasError || response.Model == null)
            {
                // Any error detail from the legacy reply is dropped, and only this handler's own
                // error code goes back.
                return ServiceResponse<List<SurgeryTeamMember>>.Error(
                    new ServiceErrorDetail(ListSurgeryTeamMembersQueryErrorCode.unable_get_surgery_team_members));
            }

            return ServiceResponse<List<SurgeryTeamMember>>.Success(response.Model);
        }


    }
}
