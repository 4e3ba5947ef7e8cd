/*
 * Fetches an episode's surgery clinical consumptions from the legacy service and returns that list
 * unchanged in a success response. Any service error, or a missing model, becomes a single
 * unable_get_surgery_consumptions error, so a success never carries a null list. Connection
 * strings are handed to QueryBase, but the lookup itself goes only through the legacy service.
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

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryConsumptions
{
    public class ListSurgeryConsumptionsQueryHandler : QueryBase, IRequestHandler<ListSurgeryConsumptionsQuery, ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalConsumption>>>
    {
        private readonly ILegacyService legacyService;

        public ListSurgeryConsumptionsQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService) : base(connectionStrings)
        {
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalConsumption>>> Handle(ListSurgeryConsumptionsQuery request, CancellationToken cancellationToken)
        {
            var legacyResponse = await this.legacyService.GetSurgeryClinicalConsumptionsAsync(request.EpisodeId, request.InsertUser);

            // An empty list still counts as success; only HasError or a null Model fails.
            if (legacyResponse.HasError || legacyResponse.Model == null)
            {
                return ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalConsumption>>.Error(new ServiceErrorDetail(ListSurgeryConsumptionsQueryErrorCode.unable_get_surgery_consumptions));
            }

            return ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryClinicalConsumption>>.Success(legacyResponse.Model);
        }
    }
}
