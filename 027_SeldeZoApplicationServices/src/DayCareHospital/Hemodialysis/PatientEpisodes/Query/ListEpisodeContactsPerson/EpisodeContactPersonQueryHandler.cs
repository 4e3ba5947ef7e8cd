/*
 * Builds the contact view of an episode from two SQL reads through Dapper. After the user's access
 * to the episode's organization is confirmed, Handle reads the transporter fields from the
 * external-information view. It then reads every contact row from the contact-person view and
 * fills both parts of one EpisodeContactsPerson result. Both reads share one connection and run
 * one after the other.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dapper;

#nullable disable annotations
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson
{
    public class EpisodeContactPersonQueryHandler : QueryBase, IRequestHandler<EpisodeContactPersonQuery, ServiceResponseWithSuccessOrError<EpisodeContactsPerson, EpisodeContactPersonQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private ILogger<EpisodeContactPersonQueryHandler> logger;

        public EpisodeContactPersonQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, ILogger<EpisodeContactPersonQueryHandler> logger) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<EpisodeContactsPerson, EpisodeContactPersonQueryErrorCode>> Handle(EpisodeContactPersonQuery request, CancellationToken cancellationToken)
        {
            // The connection is created before the access check and disposed when Handle returns
            // on either path.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // A user without access receives invalid_hemodialysis_episode, the episode error code
            // rather than an organization code, and the refusal is logged as a warning.
            if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.UserId, request.PkEpisode))
            {
                logger.LogWarning("The user {UserId} doesn't have access to episode {PkHemodialyseEpisode}", request.UserId, request.PkEpisode);
                return ServiceResponseWithSuccessOrError<EpisodeContactsPerson, EpisodeContactPersonQueryErrorCode>.Error(
                    new ServiceErrorDetail<EpisodeContactPersonQueryErrorCode>(EpisodeContactPersonQueryErrorCode.invalid_hemodialysis_episode));
            }
            EpisodeContactsPerson episodeContacts = new EpisodeContactsPerson();
            // transportationData stays null when the view has no row for the episode. The contacts
            // are still read and the call still succeeds.
            EpisodeTransportationData personContactsHemodialysisEpisode = await connection.QueryFirstOrDefaultAsync<EpisodeTransportationData>(
                @"select PkClinicalEpisode, TransporterName, TransporterPhone, TransporterEmail
                                                                                                      from M1PATIENT.ViewDayCareEpisodePatientExternalInformation
                                                                                                      where PkClinicalEpisode = @episodeId", new { episodeId = request.PkEpisode });
            episodeContacts.transportationData = personContactsHemodialysisEpisode;
            // Contacts are matched on PkDayCareEpisode using the same key as the clinical-episode
            // lookup above.
            var result = await connection.QueryAsync<EpisodeContactPerson>(
                @"select Pk as Id, Name, PkFamilyRelationship, ContactInformation, Occupation,  
                                                                                     IsCohabiting, Notes, PkDayCareEpisode, M1SysInsertUser, M1SysInsertDate
                                                                                     from M1PATIENT.ViewDayCareEpisodeContactPerson
                                                                                     where PkDayCareEpisode = @episodeId", new { episodeId = request.PkEpisode });
            // Materializing the result into a list means an episode with no contacts gets an empty
            // list rather than null, and the log line then reports 0.
            episodeContacts.episodeContacts = result.ToList();

            logger.LogInformation("Listed {Count} episode contact person", episodeContacts.episodeContacts.Count);
            return ServiceResponseWithSuccessOrError<EpisodeContactsPerson, EpisodeContactPersonQueryErrorCode>.Success(episodeContacts, null);
        }
    }
}
