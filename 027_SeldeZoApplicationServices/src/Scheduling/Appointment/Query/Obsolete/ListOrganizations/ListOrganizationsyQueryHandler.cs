/*
 * Lists the organizations linked to a specialty for the requested kind of vacancy search, using
 * one Dapper query against SQL Server views. The search type picks which permission flag on the
 * specialty-organization link must be set, and the specialty id is bound as a parameter. The row
 * count is logged before the rows are returned as a success. No error response is built here.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListOrganizations
{
    public class ListOrganizationsyQueryHandler : QueryBase, IRequestHandler<ListOrganizationsQuery, ServiceResponseWithSuccess<List<VacancySearchOrganization>>>
    {
        private readonly ILogger<ListOrganizationsyQueryHandler> logger;
        private readonly IUserPermissionService userPermissionService;
        
        public ListOrganizationsyQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILogger<ListOrganizationsyQueryHandler> logger, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.logger = logger;
            this.userPermissionService = userPermissionService;
        }
        
        public async Task<ServiceResponseWithSuccess<List<VacancySearchOrganization>>> Handle(ListOrganizationsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            var builder = new SqlBuilder();
            // DISTINCT folds identical id and name rows, so an organization linked through several
            // entries appears once. The left join on schedule rules keeps organizations that have
            // no rules row, and these fall back to their own name.
            var listTemplate = builder.AddTemplate(@"SELECT DISTINCT o.M1SysClKey AS Id
	                                                                    ,COALESCE(r.Nome_alternativo_organizacao, o.Nome) AS Name
                                                                    FROM M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink ol
                                                                    INNER JOIN M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink sl ON sl.PkSpecialty = ol.PkSchedulingSpecialtyClinicalProcedureLink
                                                                    INNER JOIN ViewORG_ORGANIZACOES o ON o.M1SysClKey = ol.PkOrganization
                                                                    LEFT JOIN ORG_REGRAS_AGENDA r ON r.Pk_organizacao = o.Pk
                                                /**where**/");
            
            // Any search type other than InPerson goes to the else branch and filters on the
            // teleconsultation permission instead.
            if (request.VacancySearchType == VacancySearchType.InPerson)
            {
                builder.Where("ol.AllowFaceToFaceAppointment = 1");
            }
            else
            {
                builder.Where("ol.AllowTeleconsultation = 1");
            }

            // The anonymous member is named SpecialtyId after request.SpecialtyId. That name is
            // what binds the @SpecialtyId placeholder.
            builder.Where("sl.PkSpecialty = @SpecialtyId", new { request.SpecialtyId });

            // The list is materialized once, so the logged count and the returned rows are the
            // same set.
            var organizations = (await connection.QueryAsync<VacancySearchOrganization>(listTemplate.RawSql, listTemplate.Parameters)).ToList();
            logger.LogInformation("Listed {Count} organizations for specialty {SpecialtyId}", organizations.Count, request.SpecialtyId);
            
            return ServiceResponseWithSuccess<List<VacancySearchOrganization>>.Success(organizations);
        }
    }
}
