/*
 * Answers a FAQ request with the FAQ URL stored on the application found by bundle id, or with an
 * error when either is missing.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Application.Services.Apps.Query.GetFaqs
{
    public class GetFaqsQueryHandler : IRequestHandler<GetFaqsQuery, ServiceResponse<string>>
    {
        private readonly IApplicationsRepository applicationsRepository;

        public GetFaqsQueryHandler(IApplicationsRepository applicationsRepository)
        {
            this.applicationsRepository = applicationsRepository;
        }

        public async Task<ServiceResponse<string>> Handle(GetFaqsQuery request, CancellationToken cancellationToken)
        {
            var application = await applicationsRepository.GetByBundleIdAsync(request.BundleId);
            if (application is null)
            {
                // The error detail carries the bundle id, so the caller can see which value was
                // rejected.
                return ServiceResponse<string>.Error("The request has some invalid data", new ServiceErrorDetail(GetFaqsQueryErrorCode.invalid_app, request.BundleId));
            }

            // Null and empty URLs both count as no FAQs, so an empty success is never returned.
            if (string.IsNullOrEmpty(application.FaqUrl))
            {
                return ServiceResponse<string>.Error("FAQs not found", new ServiceErrorDetail(GetFaqsQueryErrorCode.faqs_not_found));
            }

            return ServiceResponse<string>.Success(application.FaqUrl);
        }
    }
}
