/*
 * Fetches an episode's surgery diagnoses from the legacy service and returns that list unchanged
 * in a success response. Any service error, or a missing model, becomes a single
 * unable_get_surgery_diagnosis error, so a success never carries a null list. Connection strings
 * go to QueryBase, while the lookup uses only the legacy service.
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

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryDiagnosis
{
    public class ListSurgeryDiagnosisQueryHandler : QueryBase, IRequestHandler<ListSurgeryDiagnosisQuery, ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryDiagnosis>>>
    {
        private readonly ILegacyService legacyService;

        public ListSurgeryDiagnosisQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService) : base(connectionStrings)
        {
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryDiagnosis>>> Handle(ListSurgeryDiagnosisQuery request, CancellationToken cancellationToken)
        {
            var legacyResponse = await this.legacyService.GetSurgeryDiagnosisAsync(request.EpisodeId, request.InsertUser);

            // An empty diagnosis list is returned as success; only HasError or a null Model fails.
            if (legacyResponse.HasError || legacyResponse.Model == null)
            {
                return ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryDiagnosis>>.Error(new ServiceErrorDetail(ListSurgeryDiagnosisQueryErrorCode.unable_get_surgery_diagnosis));
            }

            return ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OperatingRoom.Models.SurgeryDiagnosis>>.Success(legacyResponse.Model);
        }
    }
}
