/*
 * Handles ChangeCompatibilityCommand by finding the application and the matching version,
 * collecting every validation error before deciding, and then setting the flag and committing. All
 * errors are reported together rather than stopping at the first one.
 */
using MediatR;
using SeldeZo.Domain.Apps.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.Apps.Command.ChangeCompatibility
{
    public class ChangeCompatibilityCommandHandler : IRequestHandler<ChangeCompatibilityCommand, API.Services.Responses.ServiceResponse>
    {
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public ChangeCompatibilityCommandHandler(IApplicationsRepository applicationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.applicationsRepository = applicationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<API.Services.Responses.ServiceResponse> Handle(ChangeCompatibilityCommand request, CancellationToken cancellationToken)
        {
            var invalidRequestData = new List<API.Services.Responses.ServiceErrorDetail>();

            // A missing application is recorded as an error instead of returning, so the version
            // check below still runs.
            var application = await this.applicationsRepository.GetByBundleIdAsync(request.BundleId);
            if (application == null)
            {
                invalidRequestData.Add(
                    new ServiceErrorDetail(ChangeCompatibilityCommandErrorCode.invalid_app, request.BundleId));
            }

            // The null-conditional makes version null when the application is missing. A request
            // for an unknown bundle "x" with version "2.0" therefore returns both invalid_app for
            // "x" and invalid_version for "2.0".
            var version = application?.ApplicationVersions.FirstOrDefault(x => x.Version == request.Version);
            if (version == null)
            {
                invalidRequestData.Add(
                    new ServiceErrorDetail(ChangeCompatibilityCommandErrorCode.invalid_version, request.Version));
            }

            if (invalidRequestData.Any())
                return ServiceResponse.Error("The request has some invalid data", invalidRequestData.ToArray());

            // This line is reached only when the error list is empty, which guarantees that
            // version is not null.
            version.SetCompatibility(request.IsCompatible);

            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
