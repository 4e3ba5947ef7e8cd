/*
 * Searches payment slip headers within a date range, optionally filtered by person and
 * organization, and returns one page plus the total count. Handle builds one SQL batch from
 * StringBuilder pieces. The first statement finds the key at the page's start row, the second
 * reads up to a page of rows from that key, and a count runs over the same filter. Dapper runs the
 * batch with QueryMultipleAsync, and the two result sets become a PagedModel.
 */
using API.Pagination;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders
{
    public class SearchPaymentSlipHeadersQueryHandler : QueryBase, IRequestHandler<SearchPaymentSlipHeadersQuery, ServiceResponse<PagedModel<SearchPaymentSlipHeaderResult>>>
    {

        public SearchPaymentSlipHeadersQueryHandler(IOptions<ConnectionStrings> connectionStrings)
                                                                            : base(connectionStrings) { }

        public async Task<ServiceResponse<PagedModel<SearchPaymentSlipHeaderResult>>> Handle(SearchPaymentSlipHeadersQuery request, CancellationToken cancellationToken)
        {
            // With SET ROWCOUNT @startRowIndex and the ORDER BY appended later, the variable
            // assignment stops after startRowIndex rows. @first_id and @startRow are left holding
            // the key and row number of the page's first row. This statement returns no result
            // set.
            var idFirstRow = new StringBuilder(@"DECLARE @first_id INT,@startRow int
                                                            SET ROWCOUNT @startRowIndex 
                                                            SELECT @first_id = f.M1SysClKey, @startRow = ROW_NUMBER() over (order by f.M1SysClKey) ");
            // Column aliases map onto SearchPaymentSlipHeaderResult. PersonName puts the title and
            // a space before the short name only when a title exists.
            var selectStatement = new StringBuilder(@"select f.M1SysClKey as PaymentSlipId,
                                                            o.M1SysClKey as OrganizationId,
                                                            o.Codigo as OrganizationCode,
                                                            o.Nome as OrganizationName,
                                                            p.M1SysClKey as PersonId,
                                                            isnull(p.Titulo+' ','')+ p.Nome_abreviado as PersonName,
                                                            p.num_mecanografico as PersonEmployeeNumber,
                                                            CAST(f.Data as date) as PaymentSlipDate,
                                                            f.Valor_total as PaymentSlipTotalAmount,
                                                            f.Valor_retencao_irs as PaymentSlipTaxReturnAmount,
                                                            f.Valor_iva as PaymentSlipVATAmount,
                                                            f.Anulada as IsCancelled,
                                                            f.Observacoes as Observations,
                                                            f.Data_integracao_sistema_externo as DateOfIntegrationWithExternalSystem ");

            // The count reuses fromJoinWhere, so the total follows the same filters as the page.
            var totalSelect = new StringBuilder(@"SELECT COUNT(*) ");

            var fromJoinWhere = new StringBuilder(@"FROM ViewFACT_GUIAS_PAGAMENTO_PRESTADORES f 
                                                            INNER JOIN ViewORG_PESSOAS p on f.Pk_pessoa = p.Pk
                                                            INNER JOIN ViewORG_ORGANIZACOES o on p.Pk_organizacao = o.Pk ");

            DynamicParameters queryParameters = new DynamicParameters();

            // Both bounds compare dates only and are inclusive; time parts of the request dates
            // are dropped by .Date.
            fromJoinWhere.Append($"WHERE CAST(f.Data as date) >= @startDate AND CAST(f.Data as date) <= @endDate ");
            queryParameters.AddDynamicParams(new { startDate = request.StartDate.Date, endDate = request.EndDate.Date });

            // The optional filters add both a SQL condition and a matching parameter, and the
            // shared builder carries them into all three statements.
            if (request.PersonId!=null)
            {
                fromJoinWhere.Append($"AND p.M1SysClKey = @personId ");
                queryParameters.AddDynamicParams(new { personId = request.PersonId});

            }
            if (request.OrganizationId != null)
            {
                fromJoinWhere.Append($"AND o.M1SysClKey = @organizationId ");
                queryParameters.AddDynamicParams(new { organizationId = request.OrganizationId });
            }
            

            var query = new StringBuilder();
            query.Append(idFirstRow);
            query.Append(fromJoinWhere);
            // Ends the locating statement, then limits the page query to maximumRows rows.
            query.Append("ORDER BY f.M1SysClKey " +
                         "SET ROWCOUNT @maximumRows " +
                         "");
            query.Append(selectStatement);
            query.Append(fromJoinWhere);
            // The page starts at @first_id. When fewer than startRowIndex rows match, @startRow
            // stays below @startRowIndex and the page is empty. SET ROWCOUNT 0 lifts the limit so
            // the count is not capped.
            query.Append(@"AND f.M1SysClKey >= @first_id and @startRow = @startRowIndex " +
                        @"ORDER BY f.M1SysClKey SET ROWCOUNT 0 ");
            query.Append(totalSelect);
            query.Append(fromJoinWhere);



            // For example, PageNumber 3 and PageSize 20 give startRowIndex 41 and maximumRows 20,
            // so the locating query stops at row 41 and the page returns rows 41 to 60.
            queryParameters.AddDynamicParams(new
            { startRowIndex = (request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize + 1,
                maximumRows = request.PaginationParameters.PageSize
            });

            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            var results = await connection.QueryMultipleAsync(query.ToString(), queryParameters);

            // The first result set read is the page query, because the variable-assigning
            // statement produces none.
            var searchPaymentSliptHeaders = await results.ReadAsync<SearchPaymentSlipHeaderResult>(true);
            // The third statement's single COUNT(*) becomes the total used by PagedModel.
            var totalCount = await results.ReadFirstAsync<int>();
            PagedModel<SearchPaymentSlipHeaderResult> result = new PagedModel<SearchPaymentSlipHeaderResult>(searchPaymentSliptHeaders.ToList(), totalCount, request.PaginationParameters);

            return ServiceResponse<PagedModel<SearchPaymentSlipHeaderResult>>.Success(result);

        }

        


    }
}
