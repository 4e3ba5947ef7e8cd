/*
 * Carries the bundle id used to look up an application's FAQ link, which is returned as a string.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Application.Services.Apps.Query.GetFaqs
{
    public class GetFaqsQuery : IRequest<ServiceResponse<string>>
    {
        public string BundleId { get; }

        public GetFaqsQuery(string bundleId)
        {
            BundleId = bundleId;
        }
    }
}
