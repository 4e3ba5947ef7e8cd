/*
 * Lists the organizations an app user can book at by combining a Dapper query over the link views
 * with organization ids gathered from the app user's linked patients. Only patients holding a
 * health plan from the requested financial entity contribute their link's organization. The query
 * then requires the consultation mode, those organizations and the specialty. Conditions are added
 * to the SqlBuilder after the template is created, which works because the template's SQL is
 * rebuilt when RawSql is read.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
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

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListOrganizationsByAppUser
{

    public class ListOrganizationsByAppUserQueryHandler : QueryBase, IRequestHandler<ListOrganizationsByAppUserQuery, ServiceResponseWithSuccess<List<VacancySearchOrganization>>>
    {
        private readonly ILogger<ListOrganizationsByAppUserQueryHandler> logger;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IPatientsRepository patientsRepository;

        public ListOrganizationsByAppUserQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ILogger<ListOrganizationsByAppUserQueryHandler> logger,
            IAppUserPatientsRepository appUserPatientsRepository,
            IPatientsRepository patientsRepository) : base(connectionStrings)
        {
            this.logger = logger;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.patientsRepository = patientsRepository;
        }

        public async Task<ServiceResponseWithSuccess<List<VacancySearchOrganization>>> Handle(ListOrganizationsByAppUserQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var builder = new SqlBuilder();

            // This is the same template as in ListOrganizationsyQueryHandler: DISTINCT collapses
            // repeated links per organization, and COALESCE prefers the alternative name from the
            // schedule rules.
            var query = builder.AddTemplate("SELECT DISTINCT o.M1SysClKey AS Id\r\n\t                                                                    ,COALESCE(r.Nome_alternativo_organizacao, o.Nome) AS Name\r\n                                                                    FROM M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink ol\r\n                                                                    INNER JOIN M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink sl ON sl.PkSpecialty = ol.PkSchedulingSpecialtyClinicalProcedureLink\r\n                                                                    INNER JOIN ViewORG_ORGANIZACOES o ON o.M1SysClKey = ol.PkOrganization\r\n                                                                    LEFT JOIN ORG_REGRAS_AGENDA r ON r.Pk_organizacao = o.Pk\r\n                                                /**where**/"
                                                );

            // appointment type
            if (request.VacancySearchType == VacancySearchType.InPerson)
            {
                builder.Where("ol.AllowFaceToFaceAppointment = 1");
            }
            else
            {
                // Any mode other than InPerson is treated as teleconsultation.
                builder.Where("ol.AllowTeleconsultation = 1");
            }

            // organizations of the app user's patients with the financial entity
            var availableApatients = await appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);

            // The list may hold repeats when several patients share an organization; the IN filter
            // is unaffected by them.
            var organizationIds = new List<int>();

            foreach (var appUserPatient in availableApatients)
            {
                // There is one repository lookup per linked patient, awaited in turn; a patient
                // that is not found is skipped.
                var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

                // The organization comes from the app-user-patient link, not from the patient
                // record. For example, patient A at organization 3 and patient B at organization
                // 5, with only B holding a plan from the entity, gives [5].
                if (patient != null && patient.HealthPlans.Any(x => x.FinancialEntityId == request.FinancialEntityId))
                {
                    organizationIds.Add(appUserPatient.OrganizationId);
                }
            }

            // Dapper expands the list into one parameter per id, and an empty list makes the
            // condition match nothing, so no organizations are returned.
            builder.Where("o.M1SysClKey in @organizationIds", new { organizationIds });
            // The anonymous member takes the name SpecialtyId, which matches @SpecialtyId.
            builder.Where("sl.PkSpecialty = @SpecialtyId", new { request.SpecialtyId });

            var result = (await connection.QueryAsync<VacancySearchOrganization>(query.RawSql, query.Parameters)).ToList();

            logger.LogInformation("Listed {Count} organizations for specialty {SpecialtyId} and financial entity {FinancialEntityId}", result.Count, request.SpecialtyId, request.FinancialEntityId);

            return ServiceResponseWithSuccess<List<VacancySearchOrganization>>.Success(result);
        }

    }
}
