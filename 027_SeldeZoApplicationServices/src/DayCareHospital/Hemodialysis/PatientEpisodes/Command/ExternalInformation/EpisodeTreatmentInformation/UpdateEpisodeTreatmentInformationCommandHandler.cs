/*
 * Validates and applies an update to the external treatment information of a hemodialysis episode.
 * Every check runs, and each failure adds its own error code to one list, so a single response can
 * report several problems. The checks cover the episode's existence and the user's access to its
 * organization, the person's existence, a required reference hospital name, and length limits on
 * five text fields. Only when the list is empty does the handler load the record by the clinical
 * episode key, overwrite its fields from the request, save it and commit the unit of work.
 */
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using API.UnitOfWork;
using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System;
using MediatR;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Command.ExternalInformation.EpisodeTreatmentInformation
{
    public class UpdateEpisodeTreatmentInformationCommandHandler : IRequestHandler<UpdateEpisodeTreatmentInformationCommand, ServiceResponseWithVoidOrError<UpdateEpisodeTreatmentInformationCommandErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientExternalInformationRepository patientExternalInformationRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<UpdateEpisodeTreatmentInformationCommandHandler> logger;

        public UpdateEpisodeTreatmentInformationCommandHandler(
            IPatientExternalInformationRepository patientExternalInformationRepository,
            IValidationOfExistenceService validationOfExistenceService,
            IUserPermissionService userPermissionService,
            ILogger<UpdateEpisodeTreatmentInformationCommandHandler> logger,
            IUnitOfWork unitOfWork) 
        {
            this.patientExternalInformationRepository = patientExternalInformationRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<UpdateEpisodeTreatmentInformationCommandErrorCode>> Handle(UpdateEpisodeTreatmentInformationCommand request, CancellationToken cancellationToken)
        {
            var invalidRequestData = new List<ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>>();

            // The acting user for the permission check below is request.InsertUser; the else-if
            // means that check runs only once the episode is known to exist.
            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.PkClinicalEpisode))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_hemodialysis_episode));
                logger.LogInformation("Couldn't update treatment information of hemodialysis episode because episode {HemodialyseEpisode} doesn't exist", request.PkClinicalEpisode);
            }
            else if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.InsertUser, request.PkClinicalEpisode))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_organization));
                logger.LogInformation("The user {UserId} doesn't have access to organization episode {HemodialyseEpisode}", request.InsertUser, request.PkClinicalEpisode);
            }

            // The person check runs whatever the episode outcome was. A missing episode plus an
            // unknown PersonId therefore returns two errors together.
            if (!await validationOfExistenceService.PersonExistsAsync(request.PersonId))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_person));
                logger.LogInformation("Couldn't update treatment information of hemodialysis episode because PersonId {PersonId} doesn't exist", request.PersonId);
            }
            // IsNullOrEmpty rejects null and "" but accepts a whitespace-only name such as "   ".
            // Because this check and the 150-character check below test opposite cases, at most
            // one of the two hospital name codes can appear.
            if (String.IsNullOrEmpty(request.ReferenceHospitalName))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_hospital_name));
                logger.LogWarning("Reference hospital name is null", request.PkClinicalEpisode);
            }
            // The optional text fields are allowed to be null, and only their length is limited.
            // For example, a 120-character family doctor fails this 100 limit, while a
            // 120-character clinic name passes its 150 limit.
            if (request.FamilyDoctor is not null && request.FamilyDoctor.Length > 100)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_family_doctor));
                logger.LogInformation("Family doctor is longer than 100 characters", request.PkClinicalEpisode);
            }
            if (request.ClinicName is not null && request.ClinicName.Length > 150)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_clinic_name));
                logger.LogInformation("Clinic name is longer than 150 characters", request.PkClinicalEpisode);
            }
            if (request.ClinicGroupName is not null && request.ClinicGroupName.Length > 150)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_clinic_group_name));
                logger.LogInformation("Clinic group name is longer than 150 characters", request.PkClinicalEpisode);
            }
            // Both process ids share a 50-character limit, which is tighter than the 150 used for
            // the clinic and hospital names.
            if (request.ExternalProcessId is not null && request.ExternalProcessId.Length > 50)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_external_processId));
                logger.LogInformation("External process id is longer than 50 characters", request.PkClinicalEpisode);
            }
            if (request.GIDProcessId is not null && request.GIDProcessId.Length > 50)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_gid_processId));
                logger.LogInformation("GID process id is longer than 50 characters", request.PkClinicalEpisode);
            }
            if (request.ReferenceHospitalName is not null && request.ReferenceHospitalName.Length > 150)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdateEpisodeTreatmentInformationCommandErrorCode>(UpdateEpisodeTreatmentInformationCommandErrorCode.invalid_reference_hospital_name));
                logger.LogInformation("Reference hospital name is longer than 150 characters", request.PkClinicalEpisode);
            }

            // Any collected error returns every code at once, before the record is loaded or
            // changed.
            if (invalidRequestData.Any())
            {
                return ServiceResponseWithVoidOrError<UpdateEpisodeTreatmentInformationCommandErrorCode>.Error(invalidRequestData.ToArray());
            }

            // The external information is fetched using the clinical episode key, not an id of its
            // own.
            var externalInformation = await patientExternalInformationRepository.GetAsync(request.PkClinicalEpisode);

            // All nine fields are overwritten from the request, including Observations and
            // StartDate, which are never validated above. A null optional field in the request
            // replaces the stored value with null rather than keeping it.
            externalInformation.ReferenceHospitalName = request.ReferenceHospitalName;
            externalInformation.ClinicGroupName = request.ClinicGroupName;
            externalInformation.ClinicName = request.ClinicName;
            externalInformation.ExternalProcessId = request.ExternalProcessId;
            externalInformation.FamilyDoctor = request.FamilyDoctor;
            externalInformation.GIDProcessId = request.GIDProcessId;
            externalInformation.Observations = request.Observations;
            externalInformation.PersonId = request.PersonId;
            externalInformation.StartDate = request.StartDate;

            // The repository update is followed by the unit-of-work commit, and success is logged
            // and returned only after the commit completes.
            await patientExternalInformationRepository.UpdateAsync(externalInformation);
            await unitOfWork.CommitAsync();

            logger.LogInformation("Treatment information of hemodialysis episode {PkClinicalEpisode} was updated", request.PkClinicalEpisode);

            return ServiceResponseWithVoidOrError<UpdateEpisodeTreatmentInformationCommandErrorCode>.Success();
        }


    }
}
