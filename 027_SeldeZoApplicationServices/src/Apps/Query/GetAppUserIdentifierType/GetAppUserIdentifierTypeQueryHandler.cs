/*
 * Answers the parameterless identifier-type request from configuration and a repository. It takes
 * the patient id type number from the constant identifiers settings, casts it to the identifier
 * enum, fetches the matching record and wraps it as a success.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using System.Threading.Tasks;
using System.Threading;
using SeldeZo.Domain.Apps.Models;

namespace SeldeZo.Application.Services.Apps.Query.GetAppUserIdentifierType
{
    public class GetAppUserIdentifierTypeQueryHandler : IRequestHandler<GetAppUserIdentifierTypeQuery, ServiceResponseWithSuccess<Domain.Apps.Models.IdentifierType>>
    {
        private readonly IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository;
        private readonly IRootApiSettings rootApiSettings;

        public GetAppUserIdentifierTypeQueryHandler(
            IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository,
            IRootApiSettings rootApiSettings
            )
        {
            this.appUserIdentifierTypesRepository = appUserIdentifierTypesRepository;
            this.rootApiSettings = rootApiSettings;
        }
        public async Task<ServiceResponseWithSuccess<Domain.Apps.Models.IdentifierType>> Handle(GetAppUserIdentifierTypeQuery request, CancellationToken cancellationToken)
        {
            // The request object is never read. An enum cast does not check its value, so a
            // configured number with no named member is still passed to the repository. Whatever
            // the repository returns, including null, is wrapped in Success.
            return ServiceResponseWithSuccess<Domain.Apps.Models.IdentifierType>.Success(await this.appUserIdentifierTypesRepository.GetByAppUserIdentifierType((Domain.Apps.Models.Enums.AppUserIdentifierType)rootApiSettings.ConstantIdentifiers.PatientIdType));
        }
    }
}
