/*
 * Reports whether one version of an application, found by bundle id, is marked as compatible. The
 * query carries the two lookup keys. The handler loads the application through the repository,
 * finds the matching version entry and copies its IsCompatible flag into an
 * ApplicationCompatibility result. Lookup failures are gathered as error details and returned
 * together in place of a result.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Query.CheckVersionCompatibility
{
    public class GetVersionCompatibilityQuery : IRequest<ServiceResponseWithSuccessOrError<ApplicationCompatibility, CheckVersionCompatibilityQueryErrorCode>>
    {
        public string BundleId { get; }
        public string Version { get; }

        public GetVersionCompatibilityQuery(string bundleId, string version)
        {
            BundleId = bundleId;
            Version = version;
        }
    }

    public class ApplicationCompatibility
    {
        /// <summary>
        /// Copied straight from the stored version entry; no version numbers are compared here.
        /// </summary>
        public bool IsCompatible { get; set; }
    }

    public class CheckVersionCompatibilityQueryHandler : IRequestHandler<GetVersionCompatibilityQuery, ServiceResponseWithSuccessOrError<ApplicationCompatibility, CheckVersionCompatibilityQueryErrorCode>>
    {
        private readonly IApplicationsRepository applicationsRepository;

        public CheckVersionCompatibilityQueryHandler(IApplicationsRepository applicationsRepository)
        {
            this.applicationsRepository = applicationsRepository;
        }

        public async Task<ServiceResponseWithSuccessOrError<ApplicationCompatibility, CheckVersionCompatibilityQueryErrorCode>> Handle(GetVersionCompatibilityQuery request, CancellationToken cancellationToken)
        {
            // Errors are collected here so that both lookup failures can be reported in one
            // response.
            List<ServiceErrorDetail<CheckVersionCompatibilityQueryErrorCode>> errors = new List<ServiceErrorDetail<CheckVersionCompatibilityQueryErrorCode>>();

            var result = await applicationsRepository.GetByBundleIdAsync(request.BundleId);
            if (result == null)
            {
                errors.Add(new ServiceErrorDetail<CheckVersionCompatibilityQueryErrorCode>(CheckVersionCompatibilityQueryErrorCode.invalid_application, request.BundleId));
            }

            // The null-conditional leaves version null whenever the application was not found, so
            // an unknown bundle id yields two errors: invalid_application carrying the bundle id
            // and invalid_version carrying the version. Matching is exact, case-sensitive string
            // equality, so "1.0" does not match "1.0.0". If several entries share a version
            // string, only the first is used.
            var version = result?.ApplicationVersions.FirstOrDefault(x => x.Version == request.Version);
            if (version == null)
            {
                errors.Add(new ServiceErrorDetail<CheckVersionCompatibilityQueryErrorCode>(CheckVersionCompatibilityQueryErrorCode.invalid_version, request.Version));
            }

            // Any collected error returns here, so version is known to be non-null when it is read
            // below.
            if (errors.Any()) return ServiceResponseWithSuccessOrError<ApplicationCompatibility, CheckVersionCompatibilityQueryErrorCode>.Error(errors.ToArray());


            return ServiceResponseWithSuccessOrError<ApplicationCompatibility, CheckVersionCompatibilityQueryErrorCode>.Success(new ApplicationCompatibility()
            {
                IsCompatible = version.IsCompatible
            });
        }
    }
}
