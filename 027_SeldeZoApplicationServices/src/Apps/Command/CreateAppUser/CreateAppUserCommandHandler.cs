/*
 * Handles CreateAppUserCommand in three stages. First, static validation in ValidateRequestAsync.
 * Second, a uniqueness check through GetByIdentifierAsync. Third, creation through AppUser.Create,
 * then Add and a commit. Both rejection paths use invalid_patient_identifier with the identifier
 * as the detail value, so callers cannot tell a blocked value from an existing user by the code
 * alone. On success, the created entity is returned inside the response.
 */
using MediatR;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.Apps.Command.CreateAppUser
{
    public class CreateAppUserCommandHandler : IRequestHandler<CreateAppUserCommand, ServiceResponseWithSuccessOrError<AppUser, CreateAppUserCommandErrorCode>>
    {
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IUnitOfWork unitOfWork;

        public CreateAppUserCommandHandler(IAppUsersRepository appUsersRepository,
            IUnitOfWork unitOfWork)
        {
            this.appUsersRepository = appUsersRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithSuccessOrError<AppUser, CreateAppUserCommandErrorCode>> Handle(CreateAppUserCommand request, CancellationToken cancellationToken)
        {
            // Static validation runs first, so a blocked identifier never reaches the repository.
            var errors = await ValidateRequestAsync(request);

            if (errors.Any())
                return ServiceResponseWithSuccessOrError<AppUser, CreateAppUserCommandErrorCode>.Error(errors.ToArray());

            // Uniqueness is checked per identifier and type, so the same string under a different
            // AppUserIdentifierType is not treated as a duplicate here.
            var patient = await appUsersRepository.GetByIdentifierAsync(request.PatientIdentifier, request.IdentifierType);

            if (patient != null)
            {
                return ServiceResponseWithSuccessOrError<AppUser, CreateAppUserCommandErrorCode>.Error(
                    new ServiceErrorDetail<CreateAppUserCommandErrorCode>(
                        CreateAppUserCommandErrorCode.invalid_patient_identifier,
                        request.PatientIdentifier.ToString()));
            }

            // The user is built only after both checks pass, and both the in-memory object and the
            // committed row come from this one instance.
            patient = AppUser.Create(request.IdentifierType, request.PatientIdentifier);

            this.appUsersRepository.Add(patient);
            // The commit persists the added user, so the instance returned in Success has already
            // been saved.
            await this.unitOfWork.CommitAsync();

            return ServiceResponseWithSuccessOrError<AppUser, CreateAppUserCommandErrorCode>.Success(patient);
        }
        /// <summary>
        /// Returns a list, empty when the request is acceptable, so Handle can test it with Any and
        /// convert it to an array for the error response.
        /// </summary>
        private async Task<List<ServiceErrorDetail<CreateAppUserCommandErrorCode>>> ValidateRequestAsync(CreateAppUserCommand request)
        {
            var errors = new List<ServiceErrorDetail<CreateAppUserCommandErrorCode>>();
            // A single specific identifier value is rejected only when the type is
            // PATIENT_TAX_NUMBER. The same string under another identifier type passes.
            // PatientIdentifier is dereferenced here, so it must not be null for tax-number
            // requests.
            if (request.IdentifierType == AppUserIdentifierType.PATIENT_TAX_NUMBER && request.PatientIdentifier.CompareTo("999999990") == 0)
            {
                errors.Add(new ServiceErrorDetail<CreateAppUserCommandErrorCode>(
                        CreateAppUserCommandErrorCode.invalid_patient_identifier,
                        request.PatientIdentifier.ToString()));
            }

            return errors;
        }
    }

}
