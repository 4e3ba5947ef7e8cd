/*
 * Lists the distinct specialties that can be booked for a consultation mode, each with the
 * clinical procedure used for that mode, optionally limited to one organization. The mode picks
 * one of two near-identical templates, which differ only in the procedure column of the link view
 * they select and join on. A matching Where condition requires that column to be set and the
 * organization link to allow the mode. The organization filter is added after the template, which
 * works because the template's SQL is rebuilt when RawSql is read.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using MediatR;
using System.Data.SqlClient;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties
{
    public class ListSpecialtiesQueryHandler : QueryBase, IRequestHandler<ListSpecialtiesQuery, ServiceResponseWithSuccess<List<VacancySearchSpecialty>>>
    {
        private readonly ILogger<ListSpecialtiesQueryHandler> logger;

        public ListSpecialtiesQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ILogger<ListSpecialtiesQueryHandler> logger) : base(connectionStrings)

        {
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccess<List<VacancySearchSpecialty>>> Handle(ListSpecialtiesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var builder = new SqlBuilder();

            // Both branches assign a template, so the null start value is always replaced before
            // use.
            SqlBuilder.Template query = null;
            if (request.VacancySearchType == VacancySearchType.InPerson)
            {
                // The organization link join yields one row per organization. Since no
                // organization column is selected, DISTINCT folds these into one row per specialty
                // and procedure.
                query = builder.AddTemplate("SELECT DISTINCT l.PkSpecialty AS Id\r\n\t                                                    ,e.Nome AS Name\r\n\t                                                    ,l.PkFaceToFaceAppointmentClinicalProcedure AS ClinicalProcedureId\r\n\t                                                    ,cac.Nome AS ClinicalProcedureName\r\n                                                    FROM M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink l\r\n                                                    INNER JOIN ViewSTD_ESPECIALIDADES e ON l.PkSpecialty = e.M1SysClKey\r\n                                                    INNER JOIN ViewCLI_ACTOS_CLINICOS cac ON l.PkFaceToFaceAppointmentClinicalProcedure = cac.M1SysClKey\r\n                                                    INNER JOIN M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink o ON l.PkSpecialty = o.PkSchedulingSpecialtyClinicalProcedureLink\r\n                                                    /**where**/");

                builder.Where("l.PkFaceToFaceAppointmentClinicalProcedure IS NOT NULL AND o.AllowFaceToFaceAppointment = 1");
            }
            else
            {
                // Any mode other than InPerson lands here and selects the teleconsultation
                // procedure instead.
                query = builder.AddTemplate("SELECT DISTINCT l.PkSpecialty AS Id\r\n\t                                                    ,e.Nome AS Name\r\n\t                                                    ,l.PkTeleconsultationClinicalProcedure AS ClinicalProcedureId\r\n\t                                                    ,cac.Nome AS ClinicalProcedureName\r\n                                                    FROM M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink l\r\n                                                    INNER JOIN ViewSTD_ESPECIALIDADES e ON l.PkSpecialty = e.M1SysClKey\r\n                                                    INNER JOIN ViewCLI_ACTOS_CLINICOS cac ON l.PkTeleconsultationClinicalProcedure = cac.M1SysClKey\r\n                                                    INNER JOIN M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink o ON l.PkSpecialty = o.PkSchedulingSpecialtyClinicalProcedureLink\r\n                                                    /**where**/");
                
                builder.Where("l.PkTeleconsultationClinicalProcedure IS NOT NULL AND o.AllowTeleconsultation = 1");
            }

            if (request.OrganizationId.HasValue)
            {
                // This condition and the mode condition test the same link row, so the specialty
                // must allow the mode at that very organization.
                builder.Where("o.PkOrganization = @OrganizationId", new { OrganizationId = request.OrganizationId });
            }

            // With no organization given, a specialty is listed if any organization allows the
            // mode for it.
            var result = (await connection.QueryAsync<VacancySearchSpecialty>(query.RawSql, query.Parameters)).ToList();

            logger.LogInformation("Listed {Count} specialties for vacancy search type {VacancySearchType}", result.Count, request.VacancySearchType);
            
            return ServiceResponseWithSuccess<List<VacancySearchSpecialty>>.Success(result);
        }
    }
}
