/*
 * Validates and applies an update to a patient's sociodemographic data, which is split between a
 * separate profile record keyed by the patient's Guid and fields on the patient record itself,
 * which is loaded by its integer id. Handle first gathers every validation error into one list
 * instead of stopping at the first, and returns them all together before anything is written. When
 * the request is valid, the profile is updated in place if one exists or created otherwise. Then
 * the patient's marital status, education level, employment status and profession are set, and a
 * single unit-of-work commit saves both changes together.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Command.UpdatePatientSociodemographicProfile
{
    /// <summary>
    /// Handler to update patient's sociodemographic profile
    /// </summary>
    public class UpdatePatientSociodemographicProfileCommandHandler
                                    : IRequestHandler<UpdatePatientSociodemographicProfileCommand, ServiceResponseWithVoidOrError<UpdatePatientSociodemographicProfileCommandErrorCode>>
    {
        /// <summary>
        /// Answers the existence checks for the patient and for each referenced lookup value, all
        /// of which run before any data is changed.
        /// </summary>
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly ISociodemographicProfileRepository sociodemographicProfileRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IUserPermissionService userPermissionService;
        /// <summary>
        /// Translates Guid keys into the integer ids used by the permission check, by the patient
        /// repository and by the patient's marital status field.
        /// </summary>
        private readonly IIdentifiersService identifiersService;
        private readonly ILogger<UpdatePatientSociodemographicProfileCommandHandler> logger;
        /// <summary>
        /// Changes made through both repositories in Handle are persisted by the one CommitAsync
        /// call at its end.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;

        /// <summary>
        /// UpdatePatientSociodemographicProfileCommandHandler constructor
        /// </summary>
        public UpdatePatientSociodemographicProfileCommandHandler(ISociodemographicProfileRepository sociodemographicProfileRepository, IPatientsRepository patientsRepository, IUserPermissionService userPermissionService, IValidationOfExistenceService validationOfExistenceService, IIdentifiersService identifiersService, ILogger<UpdatePatientSociodemographicProfileCommandHandler> logger, IUnitOfWork unitOfWork)
        {
            this.sociodemographicProfileRepository = sociodemographicProfileRepository;
            this.patientsRepository = patientsRepository;
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
            this.identifiersService = identifiersService;
            this.logger = logger;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponseWithVoidOrError<UpdatePatientSociodemographicProfileCommandErrorCode>> Handle(UpdatePatientSociodemographicProfileCommand request, CancellationToken cancellationToken)
        {
            // The integer id is resolved before validation because both the access check and the
            // later patient load take the integer id rather than the Guid.
            int patientId = await identifiersService.GetPatientIdByPkAsync(request.PkPatient);
            List<ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>> invalidRequestData = new List<ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>>();

            // Existence and access are chained with else-if, so access is checked only for a
            // patient that exists, and a missing patient yields one invalid_patient error rather
            // than two.
            if (!await validationOfExistenceService.PatientExistsAsync(request.PkPatient))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_patient));
                logger.LogInformation("Couldn't update patient sociodemographic profile because patient {PkPatient} doesn't exist", request.PkPatient);
            }
            else if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, patientId))
            {
                // Uses the same invalid_patient code as a missing patient, but this detail also
                // carries the patient's Guid as text.
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_patient, request.PkPatient.ToString()));
                logger.LogInformation("The user {UserId} doesn't have access to patient {PkPatient}", request.InsertUser, request.PkPatient);
            }

            // Each lookup is checked only when a value is supplied; a null value skips the check
            // and passes, and further down it clears the matching field.
            if (request.KarnofskyPerformanceScaleId != null && !await validationOfExistenceService.KarnofskyPerformanceScaleExistsAsync(request.KarnofskyPerformanceScaleId.Value))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_karnofsky_performance_scale));
                logger.LogInformation("Couldn't update patient sociodemographic profile because karnofsky performance scale {KarnofskyPerformanceScaleId} doesn't exist", request.KarnofskyPerformanceScaleId);
            }
            if (request.HabitationConfortLevelId != null && !await validationOfExistenceService.HabitationConfortLevelExistsAsync((int)request.HabitationConfortLevelId))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_habitation_confort_level));
                logger.LogInformation("Couldn't update patient sociodemographic profile because habitation confort level {HabitationConfortLevelId} doesn't exist", request.HabitationConfortLevelId);
            }
            if (request.HabitationTypeId != null && !await validationOfExistenceService.HabitationTypeExistsAsync((int)request.HabitationTypeId))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_habitation_type));
                logger.LogInformation("Couldn't update patient sociodemographic profile because habitation type {HabitationTypeId} doesn't exist", request.HabitationTypeId);
            }
            if (request.PkMaritalStatus != null && !await validationOfExistenceService.MaritalStatusExistsAsync((System.Guid)request.PkMaritalStatus))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_marital_status));
                logger.LogInformation("Couldn't update patient sociodemographic profile because marital status {PkMaritalStatus} doesn't exist", request.PkMaritalStatus);
            }
            if (request.PkEducation != null && !await validationOfExistenceService.EducationLevelExistsAsync((System.Guid)request.PkEducation))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_education_level));
                logger.LogInformation("Couldn't update patient sociodemographic profile because education {PkEducation} doesn't exist", request.PkEducation);
            }
            if (request.PkProfessionalStatus != null && !await validationOfExistenceService.ProfessionalStateExistsAsync((System.Guid)request.PkProfessionalStatus))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_employment_status));
                logger.LogInformation("Couldn't update patient sociodemographic profile because professional status {PkProfessionalStatus} doesn't exist", request.PkProfessionalStatus);
            }
            if (request.PkProfession != null && !await validationOfExistenceService.ProfessionExistsAsync((System.Guid)request.PkProfession))
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_profession));
                logger.LogInformation("Couldn't update patient sociodemographic profile because profession {PkProfession} doesn't exist", request.PkProfession);
            }
            // Text limits are 100 characters for partner profession and partner name and 250 for
            // free time activities and social response, with null allowed. For example, a
            // 101-character partner profession adds invalid_partner_profession while the remaining
            // checks still run and can add their own errors.
            if (request.PartnerProfession != null && request.PartnerProfession.Length > 100)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_partner_profession));
                logger.LogInformation("Partner profession is longer than 100 characters", request.PkPatient);
            }
            if (request.FreeTimeActivities != null && request.FreeTimeActivities.Length > 250)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_free_time_activities));
                logger.LogInformation("Free time activities is longer than 250 characters", request.PkPatient);
            }
            if (request.SocialResponse != null && request.SocialResponse.Length > 250)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_social_response));
                logger.LogInformation("Social response is longer than 250 characters", request.PkPatient);
            }
            if (request.PartnerName != null && request.PartnerName.Length > 100)
            {
                invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientSociodemographicProfileCommandErrorCode>(UpdatePatientSociodemographicProfileCommandErrorCode.invalid_partner_name));
                logger.LogInformation("Partner name is longer than 100 characters", request.PkPatient);
            }

            // Every error gathered above is returned in one response, and since nothing has been
            // written yet, a rejected request leaves the stored data unchanged.
            if (invalidRequestData.Any())
                return ServiceResponseWithVoidOrError<UpdatePatientSociodemographicProfileCommandErrorCode>.Error(invalidRequestData.ToArray());

            // The profile is looked up by the patient's Guid, so a patient has at most the one
            // profile this call returns or none.
            SociodemographicProfile sociodemographicProfile = await sociodemographicProfileRepository.GetAsync(request.PkPatient);

            if (sociodemographicProfile != null)
            {
                // Every profile field is overwritten with the request value, including nulls, so a
                // field the request leaves null is cleared rather than kept.
                sociodemographicProfile.KarnofskyPerformanceScaleId = request.KarnofskyPerformanceScaleId;
                sociodemographicProfile.HabitationConfortLevelId = request.HabitationConfortLevelId;
                sociodemographicProfile.HabitationTypeId = request.HabitationTypeId;
                sociodemographicProfile.PartnerName = request.PartnerName;
                sociodemographicProfile.PartnerProfession = request.PartnerProfession;
                sociodemographicProfile.FreeTimeActivities = request.FreeTimeActivities;
                sociodemographicProfile.SocialResponse = request.SocialResponse;

                await sociodemographicProfileRepository.UpdateAsync(sociodemographicProfile);
            }
            else
            {
                // Creates the profile from the same request values used for an update, so the
                // result is the same whether or not a profile existed before.
                SociodemographicProfile sociodemographicProfileToCreate = SociodemographicProfile.Create(request.PkPatient, request.KarnofskyPerformanceScaleId, request.PartnerProfession,
                    request.HabitationTypeId, request.HabitationConfortLevelId, request.FreeTimeActivities, request.SocialResponse, request.PartnerName);
                // Add is not awaited; the new profile is saved by the commit below together with
                // the patient changes.
                sociodemographicProfileRepository.Add(sociodemographicProfileToCreate);
            }

            // The patient is loaded by the integer id resolved at the start, after validation has
            // confirmed the patient exists and the user may access it.
            Patient patient = await patientsRepository.GetByIdAsync(patientId);

            // Marital status is the only one of these four stored on the patient as an integer id,
            // so its Guid is translated here, and a null Guid sets it to null. The other three
            // fields keep the Guid keys from the request directly.
            patient.MaritalStatusId = request.PkMaritalStatus != null ? await identifiersService.GetMaritalStatusIdByPkAsync((System.Guid)request.PkMaritalStatus) : (int?)null;
            patient.EducationLevelId = request.PkEducation;
            patient.PkEmploymentStatus = request.PkProfessionalStatus;
            patient.PkProfession = request.PkProfession;

            // InsertUser is passed along as the user making the change, the same id that the
            // access check used.
            await patientsRepository.UpdateAsync(patient, request.InsertUser);

            // One commit persists both the profile and the patient updates; if it throws, the
            // success log and the success response below are never reached.
            await unitOfWork.CommitAsync();

            logger.LogInformation("Patient sociodemographic profile {PkPatient} was updated", request.PkPatient);

            // Success carries no payload, because the response type holds either nothing or the
            // error details.
            return ServiceResponseWithVoidOrError<UpdatePatientSociodemographicProfileCommandErrorCode>.Success();
        }
    }
}
