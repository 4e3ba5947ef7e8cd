/*
 * Defines a MediatR request for adding a contact person to a day care episode, together with its
 * handler. The handler runs every check in turn and collects each failure rather than stopping at
 * the first: episode access, episode existence, optional family relationship, and text lengths. If
 * any check failed, all errors go back together and nothing is stored. Only when all checks pass
 * does it build the entity, add it through the repository and commit the unit of work. It then
 * returns the Id of the added record.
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

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.CreateContactPerson
{
    public class AddContactPersonCommand : IRequest<ServiceResponseWithSuccessOrError<int, AddContactPersonCommandErrorCode>>
    {
        /// <summary>
        /// Public fields rather than properties, so any holder of the command can change them after
        /// construction, before the handler reads them.
        /// </summary>
        public Guid PkDayCareEpisode;
        public string Name;
        public Guid? PkFamilyRelationship;
        public string ContactInformation;
        public string Occupation;
        public bool IsCohabiting;
        public string Notes;
        public long UserId;

        public AddContactPersonCommand(Guid pkDayCareEpisode, string name, Guid? pkFamilyRelationship, string contactInformation, string occupation, bool isCohabiting, string notes, long userId)
        {
            PkDayCareEpisode = pkDayCareEpisode;
            Name = name;
            PkFamilyRelationship = pkFamilyRelationship;
            ContactInformation = contactInformation;
            Occupation = occupation;
            IsCohabiting = isCohabiting;
            Notes = notes;
            UserId = userId;
        }
    }

    public class AddContactPersonCommandHandler : IRequestHandler<AddContactPersonCommand, ServiceResponseWithSuccessOrError<int, AddContactPersonCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IEpisodeContactPersonRepository episodeContactPersonRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<AddContactPersonCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;

        public AddContactPersonCommandHandler(IEpisodeContactPersonRepository episodeContactPersonRepository, IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService, ILogger<AddContactPersonCommandHandler> logger, IUnitOfWork unitOfWork)
        {
            this.episodeContactPersonRepository = episodeContactPersonRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Example: a request with a 200-character Name and 600-character Notes, everything else
        /// valid, returns one error response carrying invalid_name and invalid_notes, and saves
        /// nothing.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<int, AddContactPersonCommandErrorCode>> Handle(AddContactPersonCommand request, CancellationToken cancellationToken)
        {
            var invalidRequestData = new List<ServiceErrorDetail<AddContactPersonCommandErrorCode>>();

            // The access check does not depend on the existence check below, so one request can
            // report both invalid_organization and invalid_day_care_episode.
            if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.UserId, request.PkDayCareEpisode))
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_organization));

                logger.LogWarning("The user {UserId} doesn't have access to organization episode {PkDayCareEpisode}", request.UserId, request.PkDayCareEpisode);
            }

            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.PkDayCareEpisode))
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_day_care_episode));

                logger.LogWarning("Couldn't add contact person episode because episode {PkDayCareEpisode} doesn't exist", request.PkDayCareEpisode);
            }

            // A null PkFamilyRelationship skips the lookup entirely, so the relationship is
            // optional; only a supplied key must exist.
            if (request.PkFamilyRelationship.HasValue && !await validationOfExistenceService.FamilyRelationshipExistsAsync(request.PkFamilyRelationship.Value))
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_family_relationship));

                logger.LogWarning("Couldn't add contact person because family relationship {PkFamilyRelationship} doesn't exist", request.PkFamilyRelationship);
            }

            // Name is required: null, empty or whitespace-only values fail, and so does anything
            // over 150 characters. Length counts surrounding spaces, since no trimming happens.
            if (string.IsNullOrWhiteSpace(request.Name) || request.Name.Length > 150)
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_name));

                logger.LogWarning("Name is null, empty, or longer than 150 characters");
            }

            // Same rule as Name with a 100-character limit, so contact information is also
            // mandatory.
            if (string.IsNullOrWhiteSpace(request.ContactInformation) || request.ContactInformation.Length > 100)
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_contact_information));

                logger.LogWarning("Contact information is null, empty, or longer than 100 characters");
            }

            // Occupation is optional: null or empty passes. Because IsNullOrEmpty is used here and
            // not IsNullOrWhiteSpace, a whitespace-only value also passes as long as it is at most
            // 100 characters.
            if (!string.IsNullOrEmpty(request.Occupation) && (request.Occupation.Length > 100))
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_occupation));

                logger.LogWarning("Occupation is longer than 100 characters");
            }

            // Notes follow the Occupation rule with a 500-character limit.
            if (!string.IsNullOrEmpty(request.Notes) && (request.Notes.Length > 500))
            {
                invalidRequestData.Add(new ServiceErrorDetail<AddContactPersonCommandErrorCode>(AddContactPersonCommandErrorCode.invalid_notes));

                logger.LogWarning("Notes is longer than 500 characters");
            }

            // Every collected error is returned at once, so the caller sees all problems in one
            // response, and nothing reaches the repository.
            if (invalidRequestData.Any())
            {
                return ServiceResponseWithSuccessOrError<int, AddContactPersonCommandErrorCode>.Error(invalidRequestData.ToArray());
            }
            
            // Values are passed exactly as received, without trimming, and in the argument order
            // Create expects, which differs from the command's field order.
            var contactPerson = DayEpisodeContactPerson.Create(request.UserId, request.PkDayCareEpisode, request.PkFamilyRelationship, request.Name, request.ContactInformation, request.Occupation, request.IsCohabiting, request.Notes);

            var result = episodeContactPersonRepository.Add(contactPerson);

            // The commit runs before result.Id is read below, so the returned Id is the one seen
            // after saving.
            await unitOfWork.CommitAsync();

            logger.LogInformation("Episode contact person {PkDayCareEpisode} was added", request.PkDayCareEpisode);

            return ServiceResponseWithSuccessOrError<int, AddContactPersonCommandErrorCode>.Success(result.Id);
        }
    }
}
