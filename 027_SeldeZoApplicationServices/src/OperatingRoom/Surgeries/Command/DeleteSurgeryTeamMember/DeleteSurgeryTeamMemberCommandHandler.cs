/*
 * Removes a surgery team member by passing its key and the acting user to the legacy service. The
 * outcome becomes either a plain success or a single error_delete_team_member response.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.DeleteSurgeryTeamMember
{
    public class DeleteSurgeryTeamMemberCommandHandler : IRequestHandler<DeleteSurgeryTeamMemberCommand, ServiceResponse>
    {
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
        private readonly ILegacyService legacyService;

        public DeleteSurgeryTeamMemberCommandHandler(ISurgeryEpisodesRepository surgeryEpisodesRepository, 
                                                     IClinicalEpisodesRepository clinicalEpisodesRepository, 
                                                     IPatientSurgeriesRepository patientSurgeriesRepository, 
                                                     ILegacyService legacyService)
        {
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
            this.legacyService = legacyService;
        }

        public async Task<ServiceResponse> Handle(DeleteSurgeryTeamMemberCommand request, CancellationToken cancellationToken)
        {
            var deleteTeamMemberResult = await legacyService.DeleteSurgeryTeamMemberAsync(request.TeamMemberPk, request.InsertUser);

            // A result flagged with an error and a result whose Model is false are treated alike,
            // so callers cannot tell a failed call from a refused deletion.
            if (deleteTeamMemberResult.HasError || !deleteTeamMemberResult.Model)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(DeleteSurgeryTeamMemberCommandErrorCode.error_delete_team_member));
            }

            return ServiceResponse.Success();
        }
    }
}
