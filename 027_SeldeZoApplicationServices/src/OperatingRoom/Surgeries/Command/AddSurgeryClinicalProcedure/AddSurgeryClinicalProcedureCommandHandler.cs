/*
 * Attaches a clinical procedure to a surgery episode through the legacy service. Handle loads the
 * surgery episode, its clinical episode, the patient surgery and the procedure, and returns a
 * specific error code at the first one that is missing. It also rejects an episode without an
 * organic unit or specialty. It then gets a patient encounter from the legacy service and builds
 * Quantity copies of the procedure, each carrying billing ids from the clinical episode. It hands
 * these over together with that encounter, and returns Success only when the legacy service
 * reports the acts as added.
 */
using MediatR;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Repositories;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryClinicalProcedure
{
    public class AddSurgeryClinicalProcedureCommandHandler : IRequestHandler<AddSurgeryClinicalProcedureCommand, ServiceResponse>
    {
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
        private readonly ILegacyService legacyService;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;

        public AddSurgeryClinicalProcedureCommandHandler(
            ISurgeryEpisodesRepository surgeryEpisodesRepository,
            IClinicalEpisodesRepository clinicalEpisodesRepository,
            IPatientSurgeriesRepository patientSurgeriesRepository,
            ILegacyService legacyService,
            IClinicalProceduresRepository clinicalProceduresRepository
            )
        {
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
            this.legacyService = legacyService;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
        }

        public async Task<ServiceResponse> Handle(AddSurgeryClinicalProcedureCommand request, CancellationToken cancellationToken)
        {
            var surgeryEpisode = await surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
            if (surgeryEpisode == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryClinicalProcedureCommandErrorCode.invalid_episode));
            }

            // The clinical episode is found by the surgery episode's Pk, while the patient surgery
            // below is found by its Id.
            var clinicalEpisode = await clinicalEpisodesRepository.GetByEpisodePkAsync(surgeryEpisode.Pk);
            if (clinicalEpisode == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryClinicalProcedureCommandErrorCode.invalid_clinical_episode));
            }

            var patientSurgery = await patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryEpisode.Id);
            // All three checks share invalid_surgery_state, so a caller cannot tell from the code
            // alone which one failed.
            if (patientSurgery == null || surgeryEpisode.OrganicUnit == null || surgeryEpisode.Specialty == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryClinicalProcedureCommandErrorCode.invalid_surgery_state));
            }

            var clinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(request.ClinicalProcedureId);

            if (clinicalProcedure == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryClinicalProcedureCommandErrorCode.invalid_clinical_procedure));
            }

            // The encounter is fetched or created for the patient, organization, episode and
            // surgery date. Its Model is the encounter later passed to
            // AddSurgeryClinicalActsAsync, and any error stops here with error_creating_contact
            // before any act is built.
            var encounterRes = await legacyService.GetOrCreateSurgeryPatientEncounterAsync(
                surgeryEpisode.PatientId,
                request.InsertUser,
                request.EpisodeId,
                surgeryEpisode.OrganizationId.Value,
                patientSurgery.Date);

            if (encounterRes.HasError)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryClinicalProcedureCommandErrorCode.error_creating_contact));
            }

            // Builds one act per unit of Quantity, and all of them are identical. Quantity 3
            // yields three entries with the same procedure, laterality and billing ids. Quantity 0
            // or less leaves the list empty, and the empty list is still sent to the legacy
            // service.
            var clinicalActs = new List<SurgeryClinicalProcedure>();
            for (int i = 0; i < request.Quantity; i++)
            {
                var clinicalAct = new SurgeryClinicalProcedure
                {
                    ClinicalProcedureId = request.ClinicalProcedureId,
                    HealthSystemId = clinicalEpisode.ClinicalEpisodeBilling.FinancialEntityId,
                    IsMainProcedure = request.IsMain,
                    LateralityId = request.LateralityId,
                    PatientHealthPlanId = clinicalEpisode.ClinicalEpisodeBilling.PatientHealthPlanId
                };
                clinicalActs.Add(clinicalAct);
            }

            var isSuccess = await legacyService.AddSurgeryClinicalActsAsync(
                clinicalActs,
                request.InsertUser,
                request.EpisodeId,
                surgeryEpisode.OrganizationId.Value,
                encounterRes.Model);

            // A false result from the legacy call becomes error_add_clinical_procedure.
            return isSuccess ?
                ServiceResponse.Success() :
                ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryClinicalProcedureCommandErrorCode.error_add_clinical_procedure));
        }
    }
}
