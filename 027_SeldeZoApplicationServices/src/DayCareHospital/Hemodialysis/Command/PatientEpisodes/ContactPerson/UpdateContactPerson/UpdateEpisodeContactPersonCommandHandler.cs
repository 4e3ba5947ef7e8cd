/*
 * Updates an existing contact person attached to a day-care episode in response to a MediatR
 * command. Handle runs every validation check in turn. For each failure it records an error code
 * and logs a warning rather than stopping, so the caller receives all problems at once. Only when
 * no error was collected does it copy the request values onto the loaded contact person, pass it
 * to the repository and commit the unit of work. The result is either an error response carrying
 * the collected codes or a void success.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.PatientEpisodes.ContactPerson.UpdateContactPerson
{
    public class UpdateEpisodeContactPersonCommandHandler : IRequestHandler<UpdateEpisodeContactPersonCommand, ServiceResponseWithVoidOrError<UpdateEpisodeContactPersonCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IEpisodeContactPersonRepository episodeContactPersonRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<UpdateEpisodeContactPersonCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;

        public UpdateEpisodeContactPersonCommandHandler(IEpisodeContactPersonRepository episodeContactPersonRepository, IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService, ILogger<UpdateEpisodeContactPersonCommandHandler> logger, IUnitOfWork unitOfWork)
        {
            this.episodeContactPersonRepository = episodeContactPersonRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<UpdateEpisodeContactPersonCommandErrorCode>> Handle(UpdateEpisodeContactPersonCommand request, CancellationToken cancellationToken)
        {
            // Accumulates every failed check; whether this list is empty alone decides if the
            // update goes ahead.
            var invalidRequestData = new List<ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>>();

            // A failed permission check does not return early; the remaining checks still run so
            // their errors are reported alongside this one.
            if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.UserId, request.PkDayCareEpisode))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_organization));

                logger.LogWarning("The user {UserId} doesn't have access to organization episode {PkDayCareEpisode}", request.UserId, request.PkDayCareEpisode);
            }

            var contactPerson = await episodeContactPersonRepository.GetAsync(request.Id);

            // The contact person must both exist and belong to the episode named in the request; a
            // record from another episode is rejected exactly like a missing one.
            if (contactPerson == null || contactPerson.PkDayCareEpisode != request.PkDayCareEpisode)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_episode_contact_person));

                logger.LogWarning("Couldn't update episode contact person because {ContactPersonId} doesn't exist in episode {PkDayCareEpisode}", request.Id, request.PkDayCareEpisode);
            }

            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.PkDayCareEpisode))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_day_care_episode));

                logger.LogWarning("Couldn't update episode contact person because episode {PkDayCareEpisode} doesn't exist", request.PkDayCareEpisode);
            }

            // The relationship is looked up only when a non-null new value is supplied; a missing
            // wrapper or a null ModifiedValue skips the existence check.
            if (request.PkFamilyRelationship?.ModifiedValue != null && !await validationOfExistenceService.FamilyRelationshipExistsAsync(request.PkFamilyRelationship.ModifiedValue.Value))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_family_relationship));

                logger.LogWarning("Couldn't update episode contact person because FamilyRelationship {PkFamilyRelationship} doesn't exist", request.PkFamilyRelationship);
            }

            // Name must contain a non-whitespace character and be at most 150 characters long: 150
            // characters pass, 151 fail, and "   " fails.
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_name));

                logger.LogWarning("Name is null, empty, or longer than 150 characters");
            }

            // Contact information follows the same rule with a 100-character cap.
            if (string.IsNullOrWhiteSpace(request.ContactInformation) || request.ContactInformation.Length > 100)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_contact_information));

                logger.LogWarning("Contact information is null, empty, or longer than 100 characters");
            }

            // Occupation and Notes only face a length cap, and only when a non-empty value is
            // supplied, so an empty string passes.
            if (!string.IsNullOrEmpty(request.Occupation?.ModifiedValue) && (request.Occupation.ModifiedValue.Length > 100))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_occupation));

                logger.LogWarning("Occupation is longer than 100 characters");
            }

            if (!string.IsNullOrEmpty(request.Notes?.ModifiedValue) && (request.Notes.ModifiedValue.Length > 500))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeContactPersonCommandErrorCode>(UpdateEpisodeContactPersonCommandErrorCode.invalid_notes));

                logger.LogWarning("Notes is longer than 500 characters");
            }

            // If any check failed, the contact person is neither modified nor saved.
            if (invalidRequestData.Any())
            {
                return ServiceResponseWithVoidOrError<UpdateEpisodeContactPersonCommandErrorCode>.Error(invalidRequestData.ToArray());
            }

            // contactPerson cannot be null here, because a null record added an error and returned
            // above. Name, ContactInformation and IsCohabiting are always overwritten from the
            // request.
            contactPerson.Name = request.Name;
            contactPerson.ContactInformation = request.ContactInformation;

            // Optional fields arrive in a wrapper: a null wrapper leaves the stored value
            // untouched, while a wrapper whose ModifiedValue is null clears the stored value.
            if (request.PkFamilyRelationship != null)
            {
                contactPerson.PkFamilyRelationship = request.PkFamilyRelationship.ModifiedValue;
            }

            if (request.Occupation != null)
            {
                contactPerson.Occupation = request.Occupation.ModifiedValue;
            }

            contactPerson.IsCohabiting = request.IsCohabiting;

            if (request.Notes != null)
            {
                contactPerson.Notes = request.Notes.ModifiedValue;
            }

            // The repository update and the unit-of-work commit are awaited in sequence before
            // success is logged and returned.
            await episodeContactPersonRepository.UpdateAsync(contactPerson);
            await unitOfWork.CommitAsync();

            logger.LogInformation("Episode contact person {ContactId} was updated", request.Id);

            return ServiceResponseWithVoidOrError<UpdateEpisodeContactPersonCommandErrorCode>.Success();
        }
    }
}
