/*
 * Looks up the end-user agreement link for an application found by bundle id. The handler loads
 * the application from the repository and returns its EulaUrl as a plain string on success.
 * Otherwise it returns an error response with a message and a GetAgreementQueryErrorCode detail.
 */
using SeldeZo.Domain.Apps.Repositories;
using API.Services.Responses;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Query.GetAgreement
{
    public class GetAgreementQuery : IRequest<ServiceResponse<string>>
    {
        public string BundleId { get; }

        public GetAgreementQuery(string bundleId)
        {
            BundleId = bundleId;
        }
    }

    public class GetAgreementQueryHandler : IRequestHandler<GetAgreementQuery, ServiceResponse<string>>
    {
        private readonly IApplicationsRepository applicationsRepository;

        public GetAgreementQueryHandler(IApplicationsRepository applicationsRepository)
        {
            this.applicationsRepository = applicationsRepository;
        }

        public async Task<ServiceResponse<string>> Handle(GetAgreementQuery request, CancellationToken cancellationToken)
        {
            var application = await applicationsRepository.GetByBundleIdAsync(request.BundleId);

            // This check must come first because the next check reads a property of the
            // application.
            if (application == null)
            {
                return ServiceResponse<string>.Error("The request has some invalid data",
                    new ServiceErrorDetail(GetAgreementQueryErrorCode.invalid_app, request.BundleId));
            }

            // Null and empty URLs both count as no agreement. A value made only of whitespace
            // passes this check and is returned as it is.
            if (string.IsNullOrEmpty(application.EulaUrl))
            {
                return ServiceResponse<string>.Error("Agreement not found",
                    new ServiceErrorDetail(GetAgreementQueryErrorCode.agreement_not_found));
            }

            return ServiceResponse<string>.Success(application.EulaUrl);
        }
    }
}
