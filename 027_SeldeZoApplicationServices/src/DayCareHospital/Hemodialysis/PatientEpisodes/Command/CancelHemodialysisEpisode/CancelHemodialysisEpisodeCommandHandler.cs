/*
 * Cancels a hemodialysis episode through MediatR. It loads the episode from the day-care clinical
 * episode repository and checks that the user may access the episode's organization. It then asks
 * the domain object to cancel itself, saves the episode back and commits the unit of work.
 * Validation failures are gathered into a list and returned together before anything is changed. A
 * refusal from the domain object is returned as a separate single error, and nothing is saved in
 * that case.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using API.UnitOfWork;
using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using MediatR;
using Microsoft.Extensions.Logging;

using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.CancelHemodialysisEpisode
{
    public class CancelHemodialysisEpisodeCommandHandler : IRequestHandler<CancelHemodialysisEpisodeCommand, ServiceResponseWithVoidOrError<CancelHemodialysisEpisodeCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IDayCareClinicalEpisodeRepository dayCareClinicalEpisodeRepository;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<CancelHemodialysisEpisodeCommandHandler> logger;
        private readonly IUnitOfWork unitOfWork;

        public CancelHemodialysisEpisodeCommandHandler(
            IDayCareClinicalEpisodeRepository dayCareClinicalEpisodeRepository,
            IValidationOfExistenceService validationOfExistenceService,
            IUserPermissionService userPermissionService,
            ILogger<CancelHemodialysisEpisodeCommandHandler> logger,
            IUnitOfWork unitOfWork) 
        {
            this.dayCareClinicalEpisodeRepository = dayCareClinicalEpisodeRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<CancelHemodialysisEpisodeCommandErrorCode>> Handle(CancelHemodialysisEpisodeCommand request, CancellationToken cancellationToken)
        {
            var invalidRequestData = new List<ServiceErrorDetail<CancelHemodialysisEpisodeCommandErrorCode>>();

            // The lookup uses PkHemodialysisEpisode directly as the clinical episode key; a null
            // result is treated as a nonexistent episode.
            DayCareClinicalEpisode? dayCareClinicalEpisode = await dayCareClinicalEpisodeRepository.GetAsync(request.PkHemodialysisEpisode);
            if (dayCareClinicalEpisode is not null)
            {
                // The permission check runs only for an existing episode, so a missing episode
                // yields invalid_hemodialysis_episode alone and never also invalid_organization.
                if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.UserId, request.PkHemodialysisEpisode))
                {
                    logger.LogInformation("The user {UserId} doesn't have access to organization episode {PkHemodialyseEpisode}", request.UserId, request.PkHemodialysisEpisode);
                    invalidRequestData.Add(new ServiceErrorDetail<CancelHemodialysisEpisodeCommandErrorCode>(CancelHemodialysisEpisodeCommandErrorCode.invalid_organization));
                }
            }
            else
            {
                invalidRequestData.Add(new ServiceErrorDetail<CancelHemodialysisEpisodeCommandErrorCode>(CancelHemodialysisEpisodeCommandErrorCode.invalid_hemodialysis_episode));
                logger.LogInformation("Couldn't cancel hemodialysis episode because episode {PkHemodialyseEpisode} doesn't exist", request.PkHemodialysisEpisode);
            }

            // Any collected error stops the handler here, before the episode is touched or
            // anything is committed.
            if (invalidRequestData.Any())
            {
                return ServiceResponseWithVoidOrError<CancelHemodialysisEpisodeCommandErrorCode>.Error(invalidRequestData.ToArray());
            }
            
            // The episode is non-null here because the null branch always added an error and
            // returned above. TryToCancel returning false produces the single
            // error_cancelling_hemodialysis_episode code, and no update or commit follows.
            if (!dayCareClinicalEpisode.TryToCancel())
            {
                return ServiceResponseWithVoidOrError<CancelHemodialysisEpisodeCommandErrorCode>.Error(new ServiceErrorDetail<CancelHemodialysisEpisodeCommandErrorCode>(CancelHemodialysisEpisodeCommandErrorCode.error_cancelling_hemodialysis_episode));
            }

            // The updated episode is handed to the repository first, and CommitAsync on the unit
            // of work follows. The success log and result come only after the commit, so an
            // exception from the commit propagates and no success is returned.
            await dayCareClinicalEpisodeRepository.UpdateAsync(dayCareClinicalEpisode);

            await unitOfWork.CommitAsync();

            logger.LogInformation("Hemodialysis episode {PkHemodialyseEpisode} was cancel", request.PkHemodialysisEpisode);

            return ServiceResponseWithVoidOrError<CancelHemodialysisEpisodeCommandErrorCode>.Success();
        }
    }
}
