/*
 * Builds and runs one SQL Server batch against the health-system view that returns a page of
 * financial entities and the total match count. Three statements share one FROM/WHERE tail (sb4),
 * so the anchor lookup, the page select and the count all filter the same way. Dapper reads the
 * two result sets in batch order, and PagedModel combines them with the request's paging.
 */
using API.Pagination;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.HealthPlan.Query.ListFinancialEntities
{
    public class ListFinancialEntitiesQueryHandler : QueryBase, IRequestHandler<ListFinancialEntitiesQuery, ServiceResponse<PagedModel<FinancialEntity>>>
    {
        public ListFinancialEntitiesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<PagedModel<FinancialEntity>>> Handle(ListFinancialEntitiesQuery request, CancellationToken cancellationToken)
        {
            var sb1 = new StringBuilder(@"DECLARE @first_id INT, @startRow int;
                                                                SET ROWCOUNT @startRowIndex 
                                                                SELECT @first_id = vcss.Codigo, @startRow = ROW_NUMBER() OVER (ORDER BY vcss.Codigo) ");
            var sb2 = new StringBuilder(@"SELECT Id = vcss.Codigo,
                                                            Name = vcss.Descricao,
                                                            ExternalCode = vcss.Codigo_sistema_externo,
                                                            IsActive = ISNULL(vcss.Activo, CAST(0 as BIT)) ");

            var sb3 = new StringBuilder("SELECT COUNT(*) ");

            var sb4 = new StringBuilder("FROM dbo.ViewCT_SISTEMAS_SAUDE vcss ");
            var dynamicParameters = new DynamicParameters();

            if (!string.IsNullOrWhiteSpace(request.Code))
            {
                sb4.Append("WHERE vcss.Codigo_sistema_externo = @code ");
                dynamicParameters.AddDynamicParams(new
                {
                    code = request.Code
                });
            }
            else
            {
                // The page statement appends an AND condition after this tail, so an always-true
                // WHERE is needed when no code filter applies.
                sb4.Append("WHERE 1 = 1 ");
            }

            // With ROWCOUNT set to startRowIndex, the variable assignment walks rows by Codigo and
            // ends holding the code and row number of the row at startRowIndex. ROWCOUNT then
            // drops to PageSize for the page select, which starts at that code, and ROWCOUNT 0
            // lifts the limit before the count. If fewer rows than startRowIndex match, @startRow
            // stays below it (or NULL when nothing matches), so the page is empty while the count
            // is still returned.
            var sb = new StringBuilder();
            sb.Append(sb1);
            sb.Append(sb4);
            sb.Append(@"ORDER BY vcss.Codigo SET ROWCOUNT @maximumRows ");
            sb.Append(sb2);
            sb.Append(sb4);
            sb.Append(@"AND vcss.Codigo >= @first_id and @startRow = @startRowIndex ORDER BY vcss.Codigo SET ROWCOUNT 0 ");
            sb.Append(sb3);
            sb.Append(sb4);

            dynamicParameters.AddDynamicParams(new
            {
                startRowIndex = (request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize + 1,
                maximumRows = request.PaginationParameters.PageSize
            });


            await using var connection = new SqlConnection(GarvaTecConnectionString);

            var results = await connection.QueryMultipleAsync(sb.ToString(), dynamicParameters);
            // The assignment SELECT yields no result set, so the first read gets the page rows and
            // the second gets the COUNT.
            var financialEntities = await results.ReadAsync<FinancialEntity>();
            var financialEntityCount = await results.ReadFirstAsync<int>();

            var pagedFinancialEntities = new PagedModel<FinancialEntity>(financialEntities.ToList(), financialEntityCount, request.PaginationParameters);
            return ServiceResponse<PagedModel<FinancialEntity>>.Success(pagedFinancialEntities);
        }
    }
}
