/*
 * Returns the app user matching a patient identifier and identifier type. The request first passes
 * the same fixed tax-number check that the pairing-code handler uses; a rejected identifier stops
 * it before any lookup. An identifier with no stored app user is reported as
 * invalid_patient_identifier, the same code the validation uses, so callers cannot tell those two
 * failures apart by code.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.GetAppUser
{
    public class GetAppUserCommandHandler : IRequestHandler<GetAppUserCommand, ServiceResponseWithSuccessOrError<AppUser, GetAppUserCommandErrorCode>>
    {
        private readonly IAppUsersRepository appUsersRepository;

        public GetAppUserCommandHandler(IAppUsersRepository appUsersRepository)
        {
            this.appUsersRepository = appUsersRepository;
        }

        public async Task<ServiceResponseWithSuccessOrError<AppUser, GetAppUserCommandErrorCode>> Handle(
            GetAppUserCommand request,
            CancellationToken cancellationToken)
        {
            var errors = await ValidateRequestAsync(request);

            // Validation errors are returned together, and the repository is not queried.
            if (errors.Any())
            {
                return ServiceResponseWithSuccessOrError<AppUser, GetAppUserCommandErrorCode>.Error(errors.ToArray());
            }
            
            var appUser = await appUsersRepository.GetByIdentifierAsync(request.PatientIdentifier, request.IdentifierType);

            if (appUser == null)
            {
                return ServiceResponseWithSuccessOrError<AppUser, GetAppUserCommandErrorCode>.Error(new ServiceErrorDetail<GetAppUserCommandErrorCode>(GetAppUserCommandErrorCode.invalid_patient_identifier, request.PatientIdentifier.ToString()));
            }

            return ServiceResponseWithSuccessOrError<AppUser, GetAppUserCommandErrorCode>.Success(appUser);
        }

        private async Task<List<ServiceErrorDetail<GetAppUserCommandErrorCode>>> ValidateRequestAsync(
            GetAppUserCommand request)
        {
            var errors = new List<ServiceErrorDetail<GetAppUserCommandErrorCode>>();

            // Only the one fixed tax-number value is rejected, and only when the identifier type
            // is the tax number. Other types with the same digits pass.
            if (request.IdentifierType == AppUserIdentifierType.PATIENT_TAX_NUMBER && request.PatientIdentifier.CompareTo("999999990") == 0)
            {
                errors.Add(new ServiceErrorDetail<GetAppUserCommandErrorCode>(GetAppUserCommandErrorCode.invalid_patient_identifier, request.PatientIdentifier.ToString()));
            }
            
            return errors;
        }
    }
}
