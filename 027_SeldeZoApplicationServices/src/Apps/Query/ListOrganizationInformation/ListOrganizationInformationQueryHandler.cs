/*
 * Reads all custom information entries for one organization in a single parameterized query. It
 * returns them as a flat list with their order and parent links. Nothing is sorted or nested here,
 * and an organization without entries gets a successful empty list.
 */
using System.Collections.Generic;
using SeldeZo.CrossCutting.Settings;
using System.Linq;
using Dapper;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using API.Services.Responses;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation
{
    public class ListOrganizationInformationQueryHandler : QueryBase, IRequestHandler<ListOrganizationInformationQuery, ServiceResponse<List<ListOrganizationInformation>>>
    {
        public ListOrganizationInformationQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }

        public async Task<ServiceResponse<List<ListOrganizationInformation>>> Handle(ListOrganizationInformationQuery request, CancellationToken cancellationToken)
        {
            SqlConnection? connection = new(GarvaTecConnectionString);
            
            try
            {
                // Order is bracketed because it is a reserved word in SQL Server. The interpolated
                // string has no holes, so the organization id reaches the query only through the
                // @organizationId parameter.
                var sql = $" select Pk as 'Id', Name, Description, [Order], PkParent as 'ParentId' from M1ORGANIZATION.CustomIxmenoComponents\r\n                where pkOrganization = @organizationId ";

                var organizationInformation = (await connection.QueryAsync<ListOrganizationInformation>(sql, new { organizationId = request.OrganizationId })).ToList();
                
                return ServiceResponse<List<ListOrganizationInformation>>.Success(organizationInformation);
            }
            finally
            {
                if (connection is not null)
                    await connection.DisposeAsync();
            }
        }
    }
}
