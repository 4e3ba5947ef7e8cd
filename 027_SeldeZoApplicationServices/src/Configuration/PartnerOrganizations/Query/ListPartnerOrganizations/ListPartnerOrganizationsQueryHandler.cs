/*
 * Serves one page of partner organizations together with the total count, in a single SQL batch
 * read as two result sets. The batch finds the first key of the page with SET ROWCOUNT, then reads
 * up to a page of rows from that key on, then lifts the limit and counts all rows. The page rows
 * are then sorted by name in memory and wrapped with the count and the original pagination
 * parameters in a PagedModel.
 */
using Dapper;
using API.Pagination;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations
{
    public class ListPartnerOrganizationsQueryHandler : QueryBase, IRequestHandler<ListPartnerOrganizationsQuery, ServiceResponse<PagedModel<PartnerOrganization>>>
    {
        public ListPartnerOrganizationsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings) :
            base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<PagedModel<PartnerOrganization>>> Handle(ListPartnerOrganizationsQuery request, CancellationToken cancellationToken)
        {
            await using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {
                // Example: PageNumber 3, PageSize 10 gives startRowIndex (2*10)+1 = 21 and
                // maximumRows 10. SET ROWCOUNT 21 stops the first SELECT after 21 rows in Pk
                // order, leaving @first_id at the Pk of row 21 and @startRow at 21. The second
                // SELECT returns up to 10 rows with Pk >= @first_id. If fewer than 21 rows exist,
                // @startRow stays below 21 and the page comes back empty. SET ROWCOUNT 0 lifts the
                // limit before the count.
                var results = await connection.QueryMultipleAsync(@"DECLARE @first_id INT,@startRow int
                                            SET ROWCOUNT @startRowIndex 
                                            SELECT @first_id = Pk ,@startRow = ROW_NUMBER() over (order by Pk)
                                            FROM M1LIST.ViewPartnerOrganization
                                            ORDER BY Pk SET ROWCOUNT @maximumRows
                                            SELECT Pk as Id,
                                                   Name,
                                                   Code
                                            FROM M1LIST.ViewPartnerOrganization
                                            WHERE Pk >= @first_id and @startRow = @startRowIndex ORDER BY Pk SET ROWCOUNT 0

                                            SELECT COUNT(*)
                                            FROM M1LIST.ViewPartnerOrganization", new
                {
                    startRowIndex = ((request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize) + 1,
                    maximumRows = request.PaginationParameters.PageSize
                });

                // The result sets must be read in the order the batch produces them: page rows
                // first, then the count.
                var partnerOrganizations = await results.ReadAsync<PartnerOrganization>();

                int totalCount = await results.ReadFirstAsync<int>();

                // Rows are cut into pages by Pk in SQL and only then sorted by Name, so names are
                // in order within a page but not across pages.
                return ServiceResponse<PagedModel<PartnerOrganization>>.Success(new PagedModel<PartnerOrganization>((from x in partnerOrganizations
                                                                                                                     orderby x.Name
                                                                                                                     select x).ToList(), totalCount, request.PaginationParameters));
            }
        }
    }
}
