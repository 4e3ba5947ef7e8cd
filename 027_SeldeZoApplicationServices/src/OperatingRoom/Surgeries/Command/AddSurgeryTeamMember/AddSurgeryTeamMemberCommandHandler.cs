/*
 * Adds a health professional to a surgery team after checking that the surgery episode, its
 * clinical episode and its patient surgery exist, and that the patient surgery has an organic unit
 * and a specialty. It also checks that the role and the person exist, and each failure returns its
 * own AddSurgeryTeamMemberCommandErrorCode. The current team is read from the legacy service to
 * reject a professional who is already in that role. The member is then added against the patient
 * surgery's Pk, together with a national id taken from the person's specialties.
 */
using API.Services.Responses;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryTeamMember
{
    public class AddSurgeryTeamMemberCommandHandler : IRequestHandler<AddSurgeryTeamMemberCommand, ServiceResponse>
    {
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
        private readonly IFunctionSugeryTeamRepository functionSugeryTeamRepository;
        private readonly IPersonsRepository personsRepository;
        private readonly ILegacyService legacyService;

        public AddSurgeryTeamMemberCommandHandler(ISurgeryEpisodesRepository surgeryEpisodesRepository,
                                                  IClinicalEpisodesRepository clinicalEpisodesRepository, 
                                                  IPatientSurgeriesRepository patientSurgeriesRepository,
                                                  IFunctionSugeryTeamRepository functionSugeryTeamRepository,
                                                  IPersonsRepository personsRepository, 
                                                  ILegacyService legacyService)
        {
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
            this.functionSugeryTeamRepository = functionSugeryTeamRepository;
            this.personsRepository = personsRepository;
            this.legacyService = legacyService;
        }

        /// <summary>
        /// Nothing is written until every check has passed; the only write is the final legacy
        /// AddSurgeryTeamMemberAsync call.
        /// </summary>
        public async Task<ServiceResponse> Handle(AddSurgeryTeamMemberCommand request, CancellationToken cancellationToken)
        {

            SurgeryEpisode surgeryEpisode = await surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
            if (surgeryEpisode == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.invalid_episode));

            if (await clinicalEpisodesRepository.GetByEpisodePkAsync(surgeryEpisode.Pk) == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.invalid_clinical_episode));

            SeldeZo.Domain.OperatingRoom.Models.PatientSurgery patientSurgery = await patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryEpisode.Id);
            if (patientSurgery == null || surgeryEpisode.OrganicUnit == null || surgeryEpisode.Specialty == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.invalid_surgery_state));

            // Role and team-member errors include the offending id as text, so the caller sees
            // which value was rejected.
            if (await functionSugeryTeamRepository.GetByIdAsync(request.RoleId) == null) 
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.invalid_role, request.RoleId.ToString()));

            var personSurgery = await personsRepository.GetByIdAsync(request.HealthProfessionalId);
            if (personSurgery == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.invalid_team_member, request.HealthProfessionalId.ToString()));

            // A failed or empty team lookup is reported as error_add_team_member, the same code as
            // a failed insert, so the duplicate check below never runs against a missing list.
            ServiceResponse<List<SurgeryTeamMember>> teamMembers = await legacyService.GetSurgeryTeamMembersAsync(request.EpisodeId, request.InsertUser);
            if (teamMembers.HasError || teamMembers.Model == null)
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.error_add_team_member));

            // A duplicate is the same professional with the same role. For example, professional 7
            // already holding role 2 blocks another role 2, but a request for professional 7 with
            // role 5 goes through.
            if (teamMembers.Model.Any(x => x.HealthProfessionalId == request.HealthProfessionalId && x.HealthProfessionalRoleId == request.RoleId))
                return ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.error_add_team_member));

            // Uses the main specialty's national id and falls back to the secondary specialty's;
            // if the person has neither, or both ids are null, null is passed on.
            string specialtyExtNationalId = personSurgery.MainSpecialty?.HealthProfessionalNationalId ?? personSurgery.SecondarySpecialty?.HealthProfessionalNationalId;
            ServiceResponse<bool> response = await legacyService.AddSurgeryTeamMemberAsync(patientSurgery.Pk, request.SpecialtyId, request.RoleId, request.HealthProfessionalId, specialtyExtNationalId, request.InsertUser);

            // A service error or a false result both map to error_add_team_member.
            return response.HasError || !response.Model ? ServiceResponse.Error(new ServiceErrorDetail(AddSurgeryTeamMemberCommandErrorCode.error_add_team_member)) : ServiceResponse.Success();
        }
    }
}
