/*
 * Builds one Dapper query over the specialty-procedure-organization link views and returns the
 * distinct organizations that match the requested consultation mode and, if one is given, the
 * specialty. Conditions are added to a SqlBuilder after the template is created; this works
 * because the template rebuilds its SQL when RawSql is read, so every Where call made before the
 * final query counts. When the requesting user's patient visibility is below EntireDatabase, a
 * second lookup narrows the result to the organization where the patient is registered.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using MediatR;
using System.Data.SqlClient;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizations
{

    public class ListOrganizationsyQueryHandler : QueryBase, IRequestHandler<ListOrganizationsQuery, ServiceResponseWithSuccess<List<VacancySearchOrganization>>>
    {
        private readonly ILogger<ListOrganizationsyQueryHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public ListOrganizationsyQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ILogger<ListOrganizationsyQueryHandler> logger,
            IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccess<List<VacancySearchOrganization>>> Handle(ListOrganizationsQuery request, CancellationToken cancellationToken)
        {
            // One connection serves both the organization lookup and the main query; Dapper opens
            // it for each call when it is closed and closes it again afterwards.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var builder = new SqlBuilder();

            // DISTINCT folds the many specialty and procedure links an organization can have into
            // one row. The LEFT JOIN keeps organizations without schedule rules, and COALESCE then
            // falls back to the organization's own name.
            var query = builder.AddTemplate("SELECT DISTINCT o.M1SysClKey AS Id\r\n\t                                                                    ,COALESCE(r.Nome_alternativo_organizacao, o.Nome) AS Name\r\n                                                                    FROM M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink ol\r\n                                                                    INNER JOIN M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink sl ON sl.PkSpecialty = ol.PkSchedulingSpecialtyClinicalProcedureLink\r\n                                                                    INNER JOIN ViewORG_ORGANIZACOES o ON o.M1SysClKey = ol.PkOrganization\r\n                                                                    LEFT JOIN ORG_REGRAS_AGENDA r ON r.Pk_organizacao = o.Pk\r\n                                                /**where**/"
                                                );

            // appointment type
            if (request.VacancySearchType == VacancySearchType.InPerson)
            {
                // Any mode other than InPerson is treated as teleconsultation.
                builder.Where("ol.AllowFaceToFaceAppointment = 1");
            }
            else
            {
                builder.Where("ol.AllowTeleconsultation = 1");
            }

            // specialty
            if (request.SpecialtyId.HasValue)
            {
                builder.Where("sl.PkSpecialty = @SpecialtyId", new { SpecialtyId = request.SpecialtyId });
            }

            // patient visibility level
            var patientVisibilityLevel = await userPermissionService.GetPatientVisibilityLevelAsync(request.InsertUser);

            // Users below EntireDatabase visibility only see the organization the patient is
            // registered at.
            if (patientVisibilityLevel != PatientVisibilityLevel.EntireDatabase)
            {
                const string sqlOrganization = "SELECT o.M1SysClKey\r\nFROM ORG_ORGANIZACOES o\r\n         INNER JOIN CLI_UTENTES cu ON o.Pk = cu.Pk_organizacao\r\nWHERE cu.M1SysClKey = @patientId";
                // QueryFirstOrDefaultAsync<int> yields 0 when the patient has no matching row, so
                // the filter below then compares against 0 rather than being skipped.
                var organizationId = await connection.QueryFirstOrDefaultAsync<int>(sqlOrganization, new { request.PatientId });
                builder.Where("o.M1SysClKey = @organizationId", new { organizationId });
            }

            // Each Where call adds one condition joined by AND. For example, an in-person search
            // with specialty 7 by a restricted user ends with three conditions: face-to-face
            // allowed, specialty equal to 7, and organization equal to the patient's.
            var result = (await connection.QueryAsync<VacancySearchOrganization>(query.RawSql, query.Parameters)).ToList();

            logger.LogInformation("Listed {Count} organizations for specialty {SpecialtyId}", result.Count, request.SpecialtyId);

            return ServiceResponseWithSuccess<List<VacancySearchOrganization>>.Success(result);
        }

    }
}
