/*
 * Answers the sociodemographic profile request for one patient. It turns the patient key into the
 * internal numeric id and asks the permission service whether the user may see that patient. Only
 * then does it open a connection on the inherited connection string and run one SQL query. A
 * denied user gets an error with invalid_patient, not an empty profile, and no database work is
 * done for them.
 */
using MediatR;
using API.Services.Responses;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using Dapper;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Application.Services.Patients.Query.GetSociodemographicProfile;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile
{
    public class GetSociodemographicProfileQueryHandler : QueryBase, IRequestHandler<GetSociodemographicProfileQuery, ServiceResponseWithSuccessOrError<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile.GetSociodemographicProfile, GetSociodemographicProfileQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IIdentifiersService identifiersService;

        public GetSociodemographicProfileQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IIdentifiersService identifiersService)
            : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.identifiersService = identifiersService;
        }

        public async Task<ServiceResponseWithSuccessOrError<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile.GetSociodemographicProfile, GetSociodemographicProfileQueryErrorCode>> Handle(GetSociodemographicProfileQuery request, CancellationToken cancellationToken)
        {
            // The permission check works on the numeric id, so the Guid key has to be resolved
            // first. What happens for an unknown key is decided by the identifiers service.
            int patientId = await identifiersService.GetPatientIdByPkAsync(request.PkPatient);

            // This check must stay before the query. Moving it later would read profile data for
            // users who are not allowed to see the patient.
            if (!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, patientId))
            {
                return ServiceResponseWithSuccessOrError<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile.GetSociodemographicProfile, GetSociodemographicProfileQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetSociodemographicProfileQueryErrorCode>(GetSociodemographicProfileQueryErrorCode.invalid_patient)
                );
            }

            // The connection is disposed asynchronously when Handle returns or throws.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The query starts from the patient table and left-joins the profile view. A patient
            // without a profile row still yields one row, with null profile fields and filled Guid
            // fields. QueryFirstAsync throws when no patient matches the key rather than returning
            // null, and takes only the first row if the view holds several for one patient. The
            // column aliases must match the result class's property names, because Dapper maps by
            // name.
            var sociodemographicProfile = await connection.QueryFirstAsync<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile.GetSociodemographicProfile>(
                @"SELECT socio.PkKarnofskyPerformanceScale as KarnofskyPerformanceScaleId, 
                                                                                                         socio.PartnerProfession, socio.PkHabitationType as HabitationTypeId,
                                                                                                         socio.PkHabitationConfortLevel as PkHabitationConfortLevel, socio.FreeTimeActivities, socio.SocialResponse, 
                                                                                                         socio.PartnerName, ut.Pk_estado_civil as PkMaritalStatus, ut.Pk_escolaridade as PkEducation, 
                                                                                                         ut.Pk_estado_profissional as PkProfessionalStatus, ut.Pk_profissao as PkProfession
                                                                                                         from CLI_UTENTES ut 
                                                                                                         left join M1PATIENT.ViewSociodemographicProfile socio on ut.Pk = socio.PkPatient
                                                                                                         where ut.Pk = @PkPatient",
                new { request.PkPatient });

            // The profile is returned as read; no field is checked or given a default.
            return ServiceResponseWithSuccessOrError<SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile.GetSociodemographicProfile, GetSociodemographicProfileQueryErrorCode>
               .Success(sociodemographicProfile);

        }
    }
}
