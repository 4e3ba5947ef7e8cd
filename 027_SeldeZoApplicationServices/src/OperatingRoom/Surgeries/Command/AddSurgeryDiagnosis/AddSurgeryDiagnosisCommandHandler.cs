/*
 * Adds a diagnosis to a surgery by checking the episode chain, making sure the patient has the
 * health problem on record, and then linking that record to the surgery through the legacy
 * service. Handle validates, in order, the surgery episode, its clinical episode, the patient
 * surgery with organic unit and specialty, the health problem and an optional body part, and stops
 * at the first failure with its own error code. It then looks up the patient's pathology for that
 * health problem. If there is none, it gets or creates an encounter, inserts the health problem
 * and reads it back. A pathology already linked to this surgery is rejected.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SurgeryDiagnosis = SeldeZo.Domain.Shared.Legacy.Models.SurgeryDiagnosis;
using SeldeZo.Domain.Shared.Models;
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryDiagnosis
{
    public class AddSurgeryDiagnosisCommandHandler : IRequestHandler<AddSurgeryDiagnosisCommand, ServiceResponse>
    {
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
        private readonly ILegacyService legacyService;
        private readonly IPatientHealthProblemsRepository patientHealthProblemsRepository;
        private readonly IHealthProblemsRepository healthProblemsRepository;
        private readonly ISurgeryHealthProblemLinkRepository surgeryHealthProblemLinkRepository;
        private readonly IHumanBodyPartsRepository humanBodyPartsRepository;
        private readonly IUnitOfWork unitOfWork;

        public AddSurgeryDiagnosisCommandHandler(ISurgeryEpisodesRepository surgeryEpisodesRepository,
                                                IClinicalEpisodesRepository clinicalEpisodesRepository,
                                                IPatientSurgeriesRepository patientSurgeriesRepository, 
                                                ILegacyService legacyService, 
                                                IPatientHealthProblemsRepository patientHealthProblemsRepository,
                                                IHealthProblemsRepository healthProblemsRepository,
                                                ISurgeryHealthProblemLinkRepository surgeryHealthProblemLinkRepository,
                                                IHumanBodyPartsRepository humanBodyPartsRepository, 
                                                IUnitOfWork unitOfWork)
        {
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
            this.legacyService = legacyService;
            this.patientHealthProblemsRepository = patientHealthProblemsRepository;
            this.healthProblemsRepository = healthProblemsRepository;
            this.surgeryHealthProblemLinkRepository = surgeryHealthProblemLinkRepository;
            this.humanBodyPartsRepository = humanBodyPartsRepository;
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Each early return carries one AddSurgeryDiagnosisCommandErrorCode, so callers can tell
        /// which lookup failed. Only the body-part branch commits through the unit of work; every
        /// other write goes through ILegacyService.
        /// </summary>
        public async Task<ServiceResponse> Handle(AddSurgeryDiagnosisCommand request, CancellationToken cancellationToken)
        {

            SurgeryEpisode surgeryEpisode = await surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
            if (surgeryEpisode == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.invalid_episode));

            // The clinical episode is looked up by the surgery episode's Pk, not by the request's
            // EpisodeId.
            if (await clinicalEpisodesRepository.GetByEpisodePkAsync(surgeryEpisode.Pk) == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.invalid_clinical_episode));

            PatientSurgery patientSurgery = await patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryEpisode.Id);
            // A surgery without an organic unit or specialty is treated the same as a missing
            // patient surgery.
            if (patientSurgery == null || surgeryEpisode.OrganicUnit == null || surgeryEpisode.Specialty == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.invalid_surgery_state));

            var healthProblem = await healthProblemsRepository.GetByIdAsync(request.HealthProblemId);
            if (healthProblem == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.invalid_health_problem));

            // A body part is checked only when one is requested; a null HumanBodyPartId skips this
            // lookup.
            if (request.HumanBodyPartId != null)
            {
                var humanBodyPart = await humanBodyPartsRepository.GetByIdAsync(request.HumanBodyPartId.Value);
                if (humanBodyPart == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.invalid_body_part));
            }


            // Ver si el paciente ya está asociado con el problema de salud, en cuyo caso no es necesario
            // volver a insertarlo en la tabla paciente
            var patientPatology = await GetPatology(surgeryEpisode.PatientId, healthProblem.Id, humanBodyPartId: null);
            // The pathology is matched by health problem only, whatever its body part. If the
            // patient already has it, the link table is checked with the surgery Pk and the
            // pathology Id to detect a diagnosis that is already on this surgery.
            if (patientPatology != null)
            {
                // Comprobamos si ya está añadido como problema de salud en la cirugía
                var existingSurgeryDiagnosis = await surgeryHealthProblemLinkRepository.GetByIdAsync(patientSurgery.Pk, patientPatology.Id);
                if (existingSurgeryDiagnosis != null)
                {
                    // A duplicate link reuses invalid_health_problem rather than a separate code.
                    return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.invalid_health_problem));
                }
            }

            
            // Only a pathology that did not exist yet gets created here, and only that new record
            // receives the requested body part; an existing pathology keeps its current one.
            if (patientPatology == null)
            {
                
                // The health problem insert needs an encounter, so one is fetched or created for
                // the patient, episode, organization and surgery date. OrganizationId must have a
                // value here, since .Value is read directly.
                var encounterResponse = await legacyService.GetOrCreateSurgeryPatientEncounterAsync(surgeryEpisode.PatientId, request.InsertUser, request.EpisodeId, surgeryEpisode.OrganizationId.Value, patientSurgery.Date);
                if (encounterResponse.HasError)
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.error_creating_contact));
                }

                var insertPatientHealthProblemResponse = await legacyService.InsertPatientHealthProblemAsync(surgeryEpisode.PatientId, healthProblem.Id, request.InsertUser, encounterResponse.Model);
                // Both a service error and a false result count as a failed insert.
                if (insertPatientHealthProblemResponse.HasError || !insertPatientHealthProblemResponse.Model)
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.error_add_diagnosis));
                }

                // The record is read back from the repository to obtain the Id that the surgery
                // link needs, because the insert call only reports success as a boolean.
                patientPatology = await GetPatology(surgeryEpisode.PatientId, healthProblem.Id, humanBodyPartId: null);

                // Si tenemos que añadir la parte del cuerpo, es necesario actualizar
                // el problema de salud recién guardado en el paciente con la nueva parte del cuerpo
                if (request.HumanBodyPartId != null)
                {
                    patientPatology.SetHumanBodyPart((short)request.HumanBodyPartId);
                    await patientHealthProblemsRepository.Update(patientPatology);
                    // Committed immediately, so the body-part change is persisted before the
                    // diagnosis is linked through the legacy service.
                    await unitOfWork.CommitAsync();
                }
                
            }

            // A single-item list, because the legacy call accepts a batch of diagnoses; it carries
            // the patient pathology Id and its health problem.
            var diagnosis = new List<SurgeryDiagnosis>() {
                new SurgeryDiagnosis
                {
                    IsMainHealthProblem = request.IsMainHealthProblem,
                    PatientHealthProblemId = patientPatology.Id,
                    HealthProblem = patientPatology.HealthProblem
                }
            };

            bool result = await legacyService.AddSurgeryDiagnosisAsync(diagnosis, request.InsertUser, request.EpisodeId);


            // A false result from the legacy call maps to error_add_diagnosis; true maps to
            // success.
            return !result ? ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryDiagnosisCommandErrorCode.error_add_diagnosis)) : ServiceResponse.Success();
        }


        /// <summary>
        /// Loads all of the patient's pathologies and returns the first match in repository order,
        /// or null. With a body part, both ids must match, and the comparison is done as int?. For
        /// example, a request for body part 3 never matches a record whose body part is null, while
        /// a null argument ignores body parts entirely. Handle always passes null here.
        /// </summary>
        private async Task<PatientHealthProblem> GetPatology(int patientId, int healthProblemId, short? humanBodyPartId)
        {
            var patologies = await GetPatologies(patientId);
            if (humanBodyPartId != null)
                return patologies.FirstOrDefault(x => x.HealthProblem.Id == healthProblemId && ((int?)x.HumanBodyPartId == (int?)humanBodyPartId));

            return patologies.FirstOrDefault(x => x.HealthProblem.Id == healthProblemId);
        }

        private async Task<List<PatientHealthProblem>> GetPatologies(int patientId)
        {
            return await patientHealthProblemsRepository.GetByPatientAsync(patientId);
        }

    }
}
