/*
 * Fetches an episode's surgery clinical procedures from the legacy service and returns that list
 * unchanged in a success response. Any service error, or a missing model, becomes a single
 * unable_get_surgery_procedures error, so a success never carries a null list. The handler passes
 * the configured connection strings to QueryBase, yet its own work goes only through the legacy
 * service.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryClinicalProcedures
{
    public class ListSurgeryClinicalProceduresQueryHandler : QueryBase, IRequestHandler<ListSurgeryClinicalProceduresQuery, ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>>
    {
        private readonly ILegacyService legacyService;

        public ListSurgeryClinicalProceduresQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService) : base(connectionStrings)
        {
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>> Handle(ListSurgeryClinicalProceduresQuery request, CancellationToken cancellationToken)
        {
            var legacyResponse = await this.legacyService.GetSurgeryClinicalActsAsync(request.EpisodeId, request.InsertUser);

            // An empty list is not an error here; only HasError or a null Model fails the query.
            if (legacyResponse.HasError || legacyResponse.Model == null)
            {
                return ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>.Error(new ServiceErrorDetail(ListSurgeryClinicalProceduresQueryErrorCode.unable_get_surgery_procedures));
            }

            return ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalProcedure>>.Success(legacyResponse.Model);
        }
    }
}
