/*
 * Answers ListFinancialEntitiesQuery by asking IPatientInfoService for the entities tied to the
 * app user, logging how many came back and mapping them into FinancialEntity objects. There is no
 * error path in this handler: an empty list is still returned as a success.
 */
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Query.ListFinancialEntities
{
    public class ListFinancialEntitiesQueryHandler : QueryBase, IRequestHandler<ListFinancialEntitiesQuery, ServiceResponseWithSuccess<List<FinancialEntity>>>
    {
        private readonly ILogger<ListFinancialEntitiesQueryHandler> logger;
        private readonly IPatientInfoService patientInfoService;
        private readonly IMapper mapper;

        public ListFinancialEntitiesQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ILogger<ListFinancialEntitiesQueryHandler> logger,
            IPatientInfoService patientInfoService,
            IMapper mapper
            )
            : base(connectionStrings)
        {
            this.logger = logger;
            this.patientInfoService = patientInfoService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponseWithSuccess<List<FinancialEntity>>> Handle(ListFinancialEntitiesQuery request, CancellationToken cancellationToken)
        {
            // The lookup happens entirely inside the service; this handler neither filters the
            // result nor checks access itself.
            var registry = await this.patientInfoService.ListFinancialEntitiesByAppUserAsync(request.AppUserId);

            // Structured logging with a Count placeholder; only the number is logged, not the
            // entities or the app user id.
            this.logger.LogInformation("Listed {Count} financial entities associated with app user", registry.Count);

            // The mapper converts the whole collection into a List<FinancialEntity>, which is then
            // wrapped as a success.
            return ServiceResponseWithSuccess<List<FinancialEntity>>.Success(this.mapper.Map<List<FinancialEntity>>(registry));
        }
    }
}
