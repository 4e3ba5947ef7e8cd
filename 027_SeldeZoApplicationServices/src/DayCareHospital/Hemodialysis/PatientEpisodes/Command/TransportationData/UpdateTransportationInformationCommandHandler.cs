/*
 * Validates and then applies a transportation update for one clinical episode. Handle collects
 * every validation failure in one list instead of stopping at the first, so a single reply can
 * carry several codes. Only when that list is empty does it load the stored record, overwrite each
 * field that carries a non-empty new value, pass the record to the repository and commit the unit
 * of work. The existence, permission and transportation checks call injected services, while the
 * length and email-format checks run locally on the request.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.TransportationData
{
    public class UpdateTransportationInformationCommandHandler :
        IRequestHandler<UpdateTransportationInformationCommand, ServiceResponseWithVoidOrError<UpdateTransportationInformationCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly ITransportationDataRepository transportationDataRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<UpdateTransportationInformationCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// All five dependencies are kept exactly as given, and no other state is held between
        /// calls.
        /// </summary>
        public UpdateTransportationInformationCommandHandler(ITransportationDataRepository transportationDataRepository,
            IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService,
            ILogger<UpdateTransportationInformationCommandHandler> logger, IUnitOfWork unitOfWork)
        {
            this.transportationDataRepository = transportationDataRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<UpdateTransportationInformationCommandErrorCode>> Handle(UpdateTransportationInformationCommand request, CancellationToken cancellationToken)
        {
            // Each check below adds at most one entry. The two email checks are chained, so email
            // contributes at most one entry in total.
            List<ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>> invalidRequestData = new List<ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>>();

            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.PkClinicalEpisode))
            {
                invalidRequestData.Add(
                    new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                        .invalid_hemodialysis_episode));
                logger.LogInformation("Couldn't update transportation information because episode {PkClinicalEpisode} doesn't exist", request.PkClinicalEpisode);
            }
            else if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.UserId, request.PkClinicalEpisode))
            {
                invalidRequestData.Add(
                    new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                        .invalid_organization));
                logger.LogInformation("The user {UserId} doesn't have access to organization episode {PkClinicalEpisode}", request.UserId, request.PkClinicalEpisode);
            }
            // This check is not chained to the two above. For example, a missing episode with no
            // transportation row returns both invalid_hemodialysis_episode and
            // invalid_transportation_information.
            if (!await validationOfExistenceService.TransportationInformationExistsAsync(request.PkClinicalEpisode))
            {
                invalidRequestData.Add(
                       new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                           .invalid_transportation_information));
                logger.LogWarning("Couldn't update transportation information because hemodialysis episode with {Id} doesn't exist", request.PkClinicalEpisode);
            }
            // The null-conditional access lets a null TransporterName wrapper count as no change.
            // A 150-character name passes and a 151-character name fails.
            if (!string.IsNullOrEmpty(request.TransporterName?.ModifiedValue) && request.TransporterName.ModifiedValue.Length > 150)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                        .invalid_transporter_name));
                logger.LogInformation("Transporter name is longer than 150 characters", request.PkClinicalEpisode);
            }
            // Because of the else-if, the format check runs only on emails of at most 100
            // characters. A 101-character malformed address therefore produces one
            // invalid_transporter_email entry, not two.
            if (!string.IsNullOrEmpty(request.TransporterEmail?.ModifiedValue) && request.TransporterEmail.ModifiedValue.Length > 100)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                        .invalid_transporter_email));
                logger.LogInformation("Transporter email is longer than 100 characters", request.PkClinicalEpisode);
            }
            else if (!string.IsNullOrEmpty(request.TransporterEmail?.ModifiedValue) && !new EmailAddressAttribute().IsValid(request.TransporterEmail.ModifiedValue))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                        .invalid_transporter_email));
                logger.LogInformation("Transporter email is not a valid email", request.PkClinicalEpisode);
            }
            // A 20-character phone passes and a 21-character phone fails.
            if (!string.IsNullOrEmpty(request.TransporterPhone?.ModifiedValue) && request.TransporterPhone.ModifiedValue.Length > 20)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateTransportationInformationCommandErrorCode>(UpdateTransportationInformationCommandErrorCode
                        .invalid_transporter_phone));
                logger.LogInformation("Transporter phone {TransporterPhone} is longer than 20 characters", request.TransporterPhone.ModifiedValue);
            }
            // All collected errors go back together, before anything is read from or written to
            // the repository.
            if (invalidRequestData.Any())
            {
                return ServiceResponseWithVoidOrError<UpdateTransportationInformationCommandErrorCode>.Error(invalidRequestData.ToArray());
            }

            // GetAsync is reached only after TransportationInformationExistsAsync has succeeded
            // for the same key.
            var transportationInformation = await transportationDataRepository.GetAsync(request.PkClinicalEpisode);

            // A null wrapper, a null ModifiedValue or an empty string leaves the stored value
            // unchanged, so this path cannot clear a field to empty. For example, name "X" with
            // email "" and phone null updates only the name.
            if (!string.IsNullOrEmpty(request.TransporterName?.ModifiedValue))
            {
                transportationInformation.TransporterName = request.TransporterName.ModifiedValue;
            }
            if (!string.IsNullOrEmpty(request.TransporterEmail?.ModifiedValue))
            {
                transportationInformation.TransporterEmail = request.TransporterEmail.ModifiedValue;
            }
            if (!string.IsNullOrEmpty(request.TransporterPhone?.ModifiedValue))
            {
                transportationInformation.TransporterPhone = request.TransporterPhone.ModifiedValue;
            }
            // The record goes to the repository and then the unit of work is committed. Success is
            // returned only after both awaits finish, so a throw from either surfaces as an
            // exception rather than as an error code.
            await transportationDataRepository.UpdateAsync(transportationInformation);
            await unitOfWork.CommitAsync();

            logger.LogInformation("Episode transportation information {PkClinicalEpisode} was update", request.PkClinicalEpisode);
            return ServiceResponseWithVoidOrError<UpdateTransportationInformationCommandErrorCode>.Success();
        }

    }
}
