/*
 * Resolves the single patient linked to an app user. It first checks that a signed-in app user
 * asks only about itself and that the app user exists, then reads a stored pairing. With a
 * pairing, it loads that patient by id through direct SQL. Without one, it asks the app user
 * service for candidates and maps them. Exactly one candidate must result, and the inserting user
 * must have access to it, before it is returned with IsPaired taken from whether a pairing
 * existed.
 */
using System.Collections.Generic;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Application.Services.Helpers;
using System.Linq;
using Dapper;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;
using API.Services.Responses;
using AutoMapper;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Apps.Query.FindAssociatedPatient
{
    public class FindAssociatedPatientQueryHandler : QueryBase, IRequestHandler<FindAssociatedPatientQuery, ServiceResponse<AppUserAssociatedPatient>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IAppUsersObsoleteService appUsersService;
        private readonly IMapper mapper;

        public FindAssociatedPatientQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IAppUserPatientsObsoleteRepository appUserPatientsRepository, IAppUsersRepository appUsersRepository, IAppUsersObsoleteService appUsersService, IMapper mapper) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.appUsersRepository = appUsersRepository;
            this.appUsersService = appUsersService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponse<AppUserAssociatedPatient>> Handle(FindAssociatedPatientQuery request, CancellationToken cancellationToken)
        {
            // Enforced only for authenticated app users. For example, AuthenticatedAppUserId 7
            // with AppUserId 9 is refused, while a null AuthenticatedAppUserId passes.
            if (request.AuthenticatedAppUserId.HasValue && request.AuthenticatedAppUserId != request.AppUserId)
                return ServiceResponse<AppUserAssociatedPatient>.Error("Unauthorized access", new ServiceErrorDetail(FindAssociatedPatientQueryErrorCode.unauthorized_access));

            var appUser = await appUsersRepository.GetByIdAsync(request.AppUserId);
            if (appUser is null)
                return ServiceResponse<AppUserAssociatedPatient>.Error(new ServiceErrorDetail(FindAssociatedPatientQueryErrorCode.invalid_app_user, request.AppUserId.ToString()));

            // Only the paired branch uses this connection, and Dapper opens a closed connection
            // for the query and closes it again. It is released in the finally block.
            SqlConnection? connection = new(GarvaTecConnectionString);
            try
            {
                var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
                List<AppUserAssociatedPatient> appUserAssociatedPatients;
                if (appUserPatient is not null)
                {
                    // A missing birth date comes back as the database's current date and a missing
                    // gender as 0, so DateOfBirth and Gender never receive null.
                    const string sql =
                        @"SELECT
                            Id = cu.M1SysClKey,
                            Name = cu.Nome,
                            OrganizationId = oo.M1SysClKey,
                            DateOfBirth = isnull(cu.Data_n, getdate()),
                            Gender = isnull(cu.Sexo, 0)
                        FROM
                            dbo.ViewCLI_UTENTES cu
                                INNER JOIN dbo.ViewORG_ORGANIZACOES oo ON cu.Pk_organizacao = oo.Pk
                        WHERE
                            cu.M1SysClKey = @patientId;";

                    // The inner join drops a patient with no matching organization row, which then
                    // surfaces below as associated_patient_not_found.
                    appUserAssociatedPatients = (await connection.QueryAsync<AppUserAssociatedPatient>(sql, new {patientId = appUserPatient.PatientId})).ToList();
                }
                else
                {
                    var found = await appUsersService.FindAssociatedPatientsAsync(appUser);
                    appUserAssociatedPatients = mapper.Map<List<AppUserAssociatedPatient>>(found);
                }

                // No candidates and several candidates give distinct errors, so a patient is
                // returned only when the lookup is unambiguous.
                if (!appUserAssociatedPatients.Any())
                    return ServiceResponse<AppUserAssociatedPatient>.Error(new ServiceErrorDetail(FindAssociatedPatientQueryErrorCode.associated_patient_not_found));

                if (appUserAssociatedPatients.Count > 1)
                    return ServiceResponse<AppUserAssociatedPatient>.Error(new ServiceErrorDetail(FindAssociatedPatientQueryErrorCode.found_multiple_possible_patients));

                var patient = appUserAssociatedPatients.First();
                // A patient the inserting user may not access gets the same not-found code as an
                // empty result.
                if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, patient.Id))
                    return ServiceResponse<AppUserAssociatedPatient>.Error(new ServiceErrorDetail(FindAssociatedPatientQueryErrorCode.associated_patient_not_found));

                // True only when the patient came from a stored pairing. The service fallback
                // gives false.
                patient.IsPaired = appUserPatient is not null;
                return ServiceResponse<AppUserAssociatedPatient>.Success(patient);
            }
            finally
            {
                // Runs on every path, including each early error return inside the try.
                if (connection is not null)
                    await connection.DisposeAsync();
            }
        }
    }
}
