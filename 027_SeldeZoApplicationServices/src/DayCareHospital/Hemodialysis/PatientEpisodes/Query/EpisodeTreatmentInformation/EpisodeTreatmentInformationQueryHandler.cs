/*
 * Answers EpisodePatientExternalInformationQuery with a direct SQL read through Dapper rather than
 * a repository. Handle checks the user's access to the episode's organization first. Only then
 * does it join the day-care episode, the clinical episode and the external-information view for
 * one episode key, mapping the first row onto EpisodeTreatmentInformation.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Models;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using System.Transactions;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Repositories;
using System;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation
{
    public class EpisodeTreatmentInformationQueryHandler : QueryBase, IRequestHandler<EpisodePatientExternalInformationQuery, ServiceResponseWithSuccessOrError<EpisodeTreatmentInformation, EpisodeTreatmentInformationQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        /// <summary>
        /// The options go to QueryBase, and Handle reads the connection string through the
        /// inherited connectionStrings member.
        /// </summary>
        public EpisodeTreatmentInformationQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<EpisodeTreatmentInformation, EpisodeTreatmentInformationQueryErrorCode>> Handle(EpisodePatientExternalInformationQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously when Handle returns on any path, including
            // the early permission error. Dapper opens the closed connection itself for the query.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // On an access failure the method returns invalid_organization and the SQL query never
            // runs.
            if (!await userPermissionService.UserHasAccessToEpisodeOrganizationAsync(request.UserId, request.PkEpisode))
            {
                return ServiceResponseWithSuccessOrError<EpisodeTreatmentInformation, EpisodeTreatmentInformationQueryErrorCode>.Error(
                    new ServiceErrorDetail<EpisodeTreatmentInformationQueryErrorCode>(EpisodeTreatmentInformationQueryErrorCode.invalid_organization));
            }

            // An episode without a day-care row or external-information row matches no row and
            // returns invalid_hemodialysis_episode.
            var result = await connection.QueryFirstOrDefaultAsync<EpisodeTreatmentInformation>(
                @"
                                      select einfo.ClinicGroupName,einfo.ClinicName,einfo.ExternalProcessId,
                                      einfo.GIDProcessId, einfo.ReferenceHospitalName, 
                                      dce.PkPerson as PersonId, dce.Observations, einfo.FamilyDoctor, ce.StartDate, 
                                      dce.PkClinicalEpisode
                                      from M1PATIENT.DayCareEpisode dce 
                                      join M1PATIENT.ClinicalEpisode ce on dce.PkClinicalEpisode = ce.Pk 
                                      join M1PATIENT.ViewDayCareEpisodePatientExternalInformation einfo on einfo.PkClinicalEpisode = ce.Pk 
                                      where ce.pk = @episodeId ", new { episodeId = request.PkEpisode });

            // QueryFirstOrDefaultAsync gives null when the joins match no row. If several rows
            // match, only the first is used.
            if (result == null)
            {
                return ServiceResponseWithSuccessOrError<EpisodeTreatmentInformation, EpisodeTreatmentInformationQueryErrorCode>.Error(
                    new ServiceErrorDetail<EpisodeTreatmentInformationQueryErrorCode>(EpisodeTreatmentInformationQueryErrorCode.invalid_hemodialysis_episode));
            }

            return ServiceResponseWithSuccessOrError<EpisodeTreatmentInformation, EpisodeTreatmentInformationQueryErrorCode>.Success(result, null);
        }
    }
}
