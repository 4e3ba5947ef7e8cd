/*
 * Lists one patient's hemodialysis day-care episodes for a user. It resolves the patient key,
 * checks patient access and reads the user's visibility level. It then runs one SQL query that
 * returns each episode with its earliest movement type. When visibility is filtered by
 * organization, it drops episodes of organizations the user may not see. The result is sorted
 * newest first.
 */
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using API.Services.Responses;
using SeldeZo.Application.Services.Patients.Query.GetSociodemographicProfile;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using System.Collections.Generic;


namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListPatientHemodialysisEpisodes
{
    public class ListPatientHemodialysisEpisodesQueryHandler : QueryBase, IRequestHandler<ListPatientHemodialysisEpisodesQuery ,ServiceResponseWithSuccess<List<DayCareHemodialiseEpisode>>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IIdentifiersService identifiersService;

        public ListPatientHemodialysisEpisodesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IIdentifiersService identifiersService)
            : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.identifiersService = identifiersService;
        }

        public async Task<ServiceResponseWithSuccess<List<DayCareHemodialiseEpisode>>> Handle(ListPatientHemodialysisEpisodesQuery request, CancellationToken cancellationToken)
        {
            int patientId = await identifiersService.GetPatientIdByPkAsync(request.PkPatient);

            if (!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, patientId))
            {
                // Denied access returns a successful empty list, which has the same shape as the
                // answer for a patient without episodes.
                return ServiceResponseWithSuccess<List<DayCareHemodialiseEpisode>>.Success(new List<DayCareHemodialiseEpisode>(), null);
            }

            // Visibility is read only after patient access passes, and it decides below whether
            // organization checks run at all.
            PatientVisibilityLevel patientVisibilityLevel = await userPermissionService.GetPatientVisibilityLevelAsync(request.UserId);

            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The first CTE keeps the patient's episodes of day-care type 2. The `in (0,
            // @showDeleted)` test always keeps undeleted rows and keeps deleted ones only when the
            // flag is true. The second CTE numbers each episode's movement history by insert date,
            // so ordem = 1 is the earliest movement, named by its alternative name when set. The
            // inner joins drop episodes with no history or no movement type in their organization.
            // The parameter named patientId carries the Guid key and is compared with cu.Pk.
            var hemodialiseEpisodes = await connection.QueryAsync<DayCareHemodialiseEpisode>(
                        @"
                                                         ;with ctePatientHemodialysisEpisodes  as 
                                                         (
                                                         select dce.PkClinicalEpisode as Pk, dce.PkPerson as ResponsibleDoctorId, 
                                                         ce.StartDate, ce.EndDate as EndDate, Observations, ce.M1SysDeleted as Canceled,ce.M1SysInsertDate, 
                                                         ce.PkOrganization as OrganizationId
                                                         from M1PATIENT.DayCareEpisode dce
                                                         join M1PATIENT.ClinicalEpisode ce on dce.PkClinicalEpisode = ce.Pk 
                                                         join CLI_UTENTES cu on ce.PkPatient = cu.M1SysClKey
                                                         where ce.M1SysDeleted in (0, @showDeleted) and cu.Pk = @patientId and dce.PkDayCareEpisodeType = 2 
                                                         )
                                                         ,cteHisory AS
                                                         (
                                                         select ROW_NUMBER() over(partition by hist.PkDayCareEpisode order by hist.M1SysInsertDate asc) ordem, 
                                                         epis.Pk, coalesce(mt.AlternativeName,mt.Name) as DayCareMovementType, epis.ResponsibleDoctorId, epis.StartDate, epis.EndDate, epis.Observations, 
                                                         epis.Canceled, epis.OrganizationId
                                                         from ctePatientHemodialysisEpisodes epis  
                                                         join M1PATIENT.DayCareEpisodeMovementTypeHistory hist on hist.PkDayCareEpisode = epis.Pk 
                                                         join M1ORGANIZATION.ViewDayCareMovementType mt on hist.PkDayCareMovementType = mt.Pk and mt.PkOrganization = epis.OrganizationId
                                                         ) 
                                                         select* from cteHisory where ordem = 1",
                        new { patientId = request.PkPatient, showDeleted = request.ShowDeletedEpisode });

            // Each distinct organization is checked once. A patient with twenty episodes in three
            // organizations costs three permission calls, not twenty.
            var listOrganizations = hemodialiseEpisodes.Select(x => x.OrganizationId).Distinct().ToList();

            // For any other visibility level, every returned episode is kept without organization
            // checks.
            if (patientVisibilityLevel == PatientVisibilityLevel.FilteredByOrganization)
            {
                foreach (var org in listOrganizations)
                {
                    if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, org))
                    {
                        // A denied organization removes all of its episodes. The loop still walks
                        // the distinct list taken before any filtering.
                        hemodialiseEpisodes = hemodialiseEpisodes.Where(o => o.OrganizationId != org).ToList();
                    }
                }
            }

            // A descending start date puts the latest episode first, and the movement type breaks
            // ties between episodes that start at the same moment.
            var episodes = hemodialiseEpisodes.OrderByDescending(x => x.StartDate).ThenBy(x => x.DayCareMovementType).ToList();

            return ServiceResponseWithSuccess<List<DayCareHemodialiseEpisode>>.Success(episodes, null);
            }
    }
}
