/*
 * Removes one episode contact person through MediatR. It loads the contact by id and checks that
 * the user has access to it. If either check fails, it returns an error without changing anything.
 * Otherwise it removes the contact through the repository and commits the unit of work. Both
 * failures report the same error code, so a caller cannot tell a missing contact from one it may
 * not access; only the log messages differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ContactPerson.RemoveContactPerson
{
    public class RemoveEpisodeContactPersonCommandHandler : IRequestHandler<RemoveEpisodeContactPersonCommand, ServiceResponseWithVoidOrError<RemoveEpisodeContactPersonCommandErrorCode>>
    {
        private readonly IEpisodeContactPersonRepository episodeContactPersonRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<RemoveEpisodeContactPersonCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;

        public RemoveEpisodeContactPersonCommandHandler(
            IEpisodeContactPersonRepository episodeContactPersonRepository,
            IUserPermissionService userPermissionService,
            ILogger<RemoveEpisodeContactPersonCommandHandler> logger,
            IUnitOfWork unitOfWork)
        {
            this.episodeContactPersonRepository = episodeContactPersonRepository;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<RemoveEpisodeContactPersonCommandErrorCode>> Handle(RemoveEpisodeContactPersonCommand request, CancellationToken cancellationToken)
        {
            var invalidRequestData = new List<ServiceErrorDetail<RemoveEpisodeContactPersonCommandErrorCode>>(); ;
            // A null result from this lookup is treated as a nonexistent contact person.
            var episodeContact = await episodeContactPersonRepository.GetAsync(request.EpisodeContactPersonId);

            if (episodeContact == null)
            {
                invalidRequestData.Add(new ServiceErrorDetail<RemoveEpisodeContactPersonCommandErrorCode>(RemoveEpisodeContactPersonCommandErrorCode.invalid_episode_contact_person));
                
                logger.LogWarning("Couldn't remove episode contact person because {ContactPersonId} doesn't exist", request.EpisodeContactPersonId);
            }
            else if (!await userPermissionService.UserHasAccessToEpisodeContactAsync(request.UserId, request.EpisodeContactPersonId))
            {
                invalidRequestData.Add(new ServiceErrorDetail<RemoveEpisodeContactPersonCommandErrorCode>(RemoveEpisodeContactPersonCommandErrorCode.invalid_episode_contact_person));

                logger.LogWarning("The user {UserId} doesn't have access to episode {EpisodeContactPersonId}", request.UserId, request.EpisodeContactPersonId);
            }

            if (invalidRequestData.Any())
            {
                return ServiceResponseWithVoidOrError<RemoveEpisodeContactPersonCommandErrorCode>.Error(invalidRequestData.ToArray());
            }

            // episodeContact is non-null here because the null case returned above. Remove is not
            // awaited, and the commit that follows it is what the handler awaits before logging
            // success.
            episodeContactPersonRepository.Remove(episodeContact);

            await unitOfWork.CommitAsync();

            logger.LogInformation("Episode contact person {EpisodeContactPersonId} was removed", request.EpisodeContactPersonId);

            return ServiceResponseWithVoidOrError<RemoveEpisodeContactPersonCommandErrorCode>.Success();
        }
    }
}
