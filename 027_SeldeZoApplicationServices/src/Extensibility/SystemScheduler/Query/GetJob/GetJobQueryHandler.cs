/*
 * Fetches one scheduler job through the job service and wraps it in a response. A request holding
 * a JobId is looked up by id, and any other request by JobCode. When the service returns null, the
 * handler answers with the error "Cannot get the job" instead of success.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Extensibility.SystemScheduler.Query.GetJob
{
    public class GetJobQueryHandler : QueryBase, IRequestHandler<GetJobQuery, ServiceResponse<SeldeZo.Domain.Extensibility.SystemScheduler.Models.Job>>
    {
        private readonly IExtensionJobService jobsService;
        public GetJobQueryHandler(Microsoft.Extensions.Options.IOptions<ConnectionStrings> connectionStrings, IExtensionJobService jobsService) : base(connectionStrings)
        {
            this.jobsService = jobsService;
        }

        public async Task<ServiceResponse<SeldeZo.Domain.Extensibility.SystemScheduler.Models.Job>> Handle(GetJobQuery request, CancellationToken cancellationToken)
        {
            Domain.Extensibility.SystemScheduler.Models.Job? job;
            // A GetJobQuery built from a code has a null JobId, so it falls through to the code
            // lookup.
            if (request.JobId.HasValue)
                job = await jobsService.GetByIdAsync(request.JobId.Value);
            else
                job = await jobsService.GetByCodeAsync(request.JobCode);

            if (job == null)
                return ServiceResponse<SeldeZo.Domain.Extensibility.SystemScheduler.Models.Job>.Error("Cannot get the job");
            else
                return ServiceResponse<SeldeZo.Domain.Extensibility.SystemScheduler.Models.Job>.Success(job);
        }
    }
}
