/*
 * Looks up an application by bundle id. If it is missing, returns an invalid-app error; otherwise
 * it projects each stored version into a VersionCompatibility row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Query.GetCompatibilities
{
    public class GetCompatibilitiesQueryHandler : IRequestHandler<GetCompatibilitiesQuery, ServiceResponse<List<VersionCompatibility>>>
    {
        private readonly IApplicationsRepository applicationsRepository;

        public GetCompatibilitiesQueryHandler(IApplicationsRepository applicationsRepository)
        {
            this.applicationsRepository = applicationsRepository;
        }

        public async Task<ServiceResponse<List<VersionCompatibility>>> Handle(GetCompatibilitiesQuery request, CancellationToken cancellationToken)
        {
            var application = await this.applicationsRepository.GetByBundleIdAsync(request.BundleId);

            // An unknown bundle id gives an error response whose detail carries the invalid_app
            // code and the bundle id that was sent, instead of an empty success.
            if (application is null)
            {
                return ServiceResponse<List<VersionCompatibility>>.Error(
                "The request has some invalid data",
                new ServiceErrorDetail(GetVersionCompatibilitiesQueryErrorCode.invalid_app, request.BundleId));
            }



            // One row per stored version. AppCode and Name come from the loaded application, not
            // from the request. An application with no versions gives a success with an empty
            // list.
            return ServiceResponse<List<VersionCompatibility>>.Success(application.ApplicationVersions.Select(x => new VersionCompatibility(application.BundleId, application.Name, x.Version, x.IsCompatible)).ToList());
        }
    }
}
