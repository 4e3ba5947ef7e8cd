/*
 * Request with no data; its handler returns the identifier type configured for patients.
 */
using MediatR;
using API.Services.Responses;
namespace SeldeZo.Application.Services.Apps.Query.GetAppUserIdentifierType
{
    public class GetAppUserIdentifierTypeQuery : IRequest<ServiceResponseWithSuccess<Domain.Apps.Models.IdentifierType>>
    {
        public GetAppUserIdentifierTypeQuery()
        {
        }
    }
}
