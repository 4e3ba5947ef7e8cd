/*
 * Registers a patient surgery for a surgical episode through the legacy service. Handle loads the
 * episode and refuses when it is missing or already has a patient surgery. It then calls one of
 * two legacy creation methods, depending on IgnoreSurgeryRequest, and maps the outcome to a
 * response. The lookups come first, so a repeated registration for the same episode is rejected
 * before any legacy call.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RegisterPatientSurgery
{
    public class RegisterPatientSurgeryCommandHandler : IRequestHandler<RegisterPatientSurgeryCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ILegacyService legacyService;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;

        public RegisterPatientSurgeryCommandHandler(IUnitOfWork unitOfWork, 
                                                    ILegacyService legacyService,
                                                    IPatientSurgeriesRepository patientSurgeriesRepository, 
                                                    ISurgeryEpisodesRepository surgeryEpisodesRepository)
        {
            this.unitOfWork = unitOfWork;
            this.legacyService = legacyService;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
        }

        public async Task<ServiceResponse> Handle(RegisterPatientSurgeryCommand request, CancellationToken cancellationToken)
        {
            var surgeryEpisode = await surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
            if (surgeryEpisode == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RegisterPatientSurgeryCommandErrorCode.invalid_episode));
            }

            // Looked up by the loaded episode's Id. Any existing patient surgery blocks a new one,
            // so repeating the command returns episode_with_existing_patient_surgery.
            var patientSurgery = await patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryEpisode.Id);
            if (patientSurgery != null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RegisterPatientSurgeryCommandErrorCode.episode_with_existing_patient_surgery));
            }

            // True calls CriarCirurgiaUtenteIgnoraDadosPropostaAsync and false calls
            // CriarCirurgiaUtenteAsync, both with the episode id, its organization and the user.
            // OrganizationId must have a value, or .Value throws InvalidOperationException.
            var createSurgeryResult = request.IgnoreSurgeryRequest 
                ? await legacyService.CriarCirurgiaUtenteIgnoraDadosPropostaAsync(surgeryEpisode.Id, surgeryEpisode.OrganizationId.Value, request.InsertUser)
                : await legacyService.CriarCirurgiaUtenteAsync(surgeryEpisode.Id, surgeryEpisode.OrganizationId.Value, request.InsertUser);
            if (createSurgeryResult.HasError)
            {
                // The legacy message is passed through alongside the fixed error code.
                return ServiceResponse.Error(createSurgeryResult.Message, new ServiceErrorDetail(RegisterPatientSurgeryCommandErrorCode.error_creating_patient_surgery));
            }

            return ServiceResponse.Success();
        }
    }
}
