/*
 * Returns a page of health plans for an organization after confirming that the requesting user can
 * access it. It uses the same ROWCOUNT-based SQL batch as the financial-entity listing, but over
 * the health-plan view joined to organizations. The permission check runs before any SQL is built,
 * and a failure returns an error carrying the organization id instead of an empty page. Dapper
 * reads the page and then the total count, and PagedModel combines them with the request's paging.
 */
using API.Pagination;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans
{
    public class ListHealthPlansQueryHandler : QueryBase, IRequestHandler<ListHealthPlansQuery, ServiceResponse<PagedModel<HealthPlan>>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListHealthPlansQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse<PagedModel<HealthPlan>>> Handle(ListHealthPlansQuery request, CancellationToken cancellationToken)
        {
            // InsertUser serves as the user id here; a denied or unknown organization returns
            // before the database is touched.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, request.OrganizationId))
            {
                return ServiceResponse<PagedModel<HealthPlan>>.Error(
                    "Organization doesn't exist or is inaccessible",
                    new ServiceErrorDetail(ListHealthPlansQueryErrorCode.invalid_organization_id, request.OrganizationId.ToString()));
            }

            var sb1 = new StringBuilder(@"DECLARE @first_id INT, @startRow int;
                                                                SET ROWCOUNT @startRowIndex 
                                                                SELECT @first_id = cps.M1SysClKey, @startRow = ROW_NUMBER() OVER (ORDER BY cps.M1SysClKey) ");
            var sb2 = new StringBuilder(@"SELECT Id = cps.M1SysClKey,
                                                            Name = cps.Nome,
                                                            Code = cps.Codigo,
                                                            OrganizationId = oo.M1SysClKey,
                                                            IsActive = ISNULL(cps.Activo, CAST(0 as BIT)) ");

            var sb3 = new StringBuilder("SELECT COUNT(*) ");

            var sb4 = new StringBuilder("FROM dbo.ViewCLI_PLANOS_SAUDE cps LEFT JOIN dbo.ViewORG_ORGANIZACOES oo on oo.Pk = cps.Pk_organizacao ");
            var dynamicParameters = new DynamicParameters();


            // Plans whose organization key is null are included for every organization, because
            // the LEFT JOIN keeps them and their OrganizationId comes back NULL. This clause opens
            // the WHERE so that the page statement's AND can follow it.
            sb4.Append("WHERE (oo.M1SysClKey = @OrganizationId or cps.Pk_organizacao is null) ");
            dynamicParameters.AddDynamicParams(new
            {
                OrganizationId = request.OrganizationId
            });

            // The anchor lookup sets @first_id to the M1SysClKey of the row at startRowIndex,
            // ROWCOUNT then caps the page at PageSize rows from that key, and ROWCOUNT 0 resets
            // the limit before the count. A start past the last row leaves @startRow short of
            // startRowIndex, so the page is empty.
            var sb = new StringBuilder();
            sb.Append(sb1);
            sb.Append(sb4);
            sb.Append(@"ORDER BY cps.M1SysClKey SET ROWCOUNT @maximumRows ");
            sb.Append(sb2);
            sb.Append(sb4);
            sb.Append(@"AND cps.M1SysClKey >= @first_id and @startRow = @startRowIndex ORDER BY cps.M1SysClKey SET ROWCOUNT 0 ");
            sb.Append(sb3);
            sb.Append(sb4);

            dynamicParameters.AddDynamicParams(new
            {
                startRowIndex = (request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize + 1,
                maximumRows = request.PaginationParameters.PageSize
            });


            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var results = await connection.QueryMultipleAsync(sb.ToString(), dynamicParameters);
            var healthPlans = await results.ReadAsync<HealthPlan>();
            var healthPlanCount = await results.ReadFirstAsync<int>();

            var pagedHealthPlans = new PagedModel<HealthPlan>(healthPlans.ToList(), healthPlanCount, request.PaginationParameters);
            return ServiceResponse<PagedModel<HealthPlan>>.Success(pagedHealthPlans);
        }
    }
}
