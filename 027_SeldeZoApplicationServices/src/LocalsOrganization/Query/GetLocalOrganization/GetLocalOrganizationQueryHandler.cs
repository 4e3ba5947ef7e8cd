/*
 * Loads one place of an organization by id from the repository. It returns the place as a typed
 * success, or a typed error that carries the id as text when the repository returns null.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.LocalsOrganization.Models;
using SeldeZo.Domain.LocalsOrganization.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.LocalsOrganization.Query.GetLocalOrganization
{
    /// <summary>
    /// An id that matches no place gives invalid_local_organization_id.
    /// </summary>
    public class GetLocalOrganizationQueryHandler : IRequestHandler<GetLocalOrganizationQuery, ServiceResponseWithSuccessOrError<LocalOrganization, GetLocalOrganizationQueryErrorCode>>
    {
        private readonly ILocalOrganizationRepository localOrganizationRepository;

        public GetLocalOrganizationQueryHandler(ILocalOrganizationRepository localOrganizationRepository)
        {
            this.localOrganizationRepository = localOrganizationRepository;
        }

        public async Task<ServiceResponseWithSuccessOrError<LocalOrganization, GetLocalOrganizationQueryErrorCode>> Handle(GetLocalOrganizationQuery request, CancellationToken cancellationToken)
        {
            var localOrganization = await localOrganizationRepository.GetByIdAsync(request.LocalId);

            if (localOrganization == null)
            {
                // The error detail holds the requested id as a string, so the caller can see which
                // id missed; for example, id 42 gives the detail '42'.
                return ServiceResponseWithSuccessOrError<LocalOrganization, GetLocalOrganizationQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetLocalOrganizationQueryErrorCode>(GetLocalOrganizationQueryErrorCode.invalid_local_organization_id, request.LocalId.ToString()));
            }

            // The place is returned as the repository gave it, without further checks on its
            // content.
            return ServiceResponseWithSuccessOrError<LocalOrganization, GetLocalOrganizationQueryErrorCode>.Success(localOrganization);
        }
    }
}
