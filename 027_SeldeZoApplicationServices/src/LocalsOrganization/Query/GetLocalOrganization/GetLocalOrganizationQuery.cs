using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.LocalsOrganization.Models;

namespace SeldeZo.Application.Services.LocalsOrganization.Query.GetLocalOrganization
{
    /// <summary>
    /// Reads one place of an organization by its id.
    /// </summary>
    public class GetLocalOrganizationQuery : IRequest<ServiceResponseWithSuccessOrError<LocalOrganization, GetLocalOrganizationQueryErrorCode>>
    {
        public int LocalId { get; }

        public GetLocalOrganizationQuery(int localId)
        {
            LocalId = localId;
        }
    }
}
