/*
 * Handles the organization logo query in two steps. IUserPermissionService first checks that
 * InsertUser may access OrganizationId, and a refusal returns
 * inaccessible_organization_organization before any database read. The Logotipo column is then
 * read with Dapper over the connection string that QueryBase holds.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System.Data.SqlClient;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.GetOrganizationLogo
{
    /// <summary>
    /// Returns the logo stored on the organization's row after the user's access check.
    /// </summary>
    public class GetLogoQueryHandler : QueryBase, IRequestHandler<GetLogoQuery, ServiceResponse<byte[]>>
    {
        private readonly IUserPermissionService userPermissionService;

        public GetLogoQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponse<byte[]>> Handle(GetLogoQuery request, CancellationToken cancellationToken)
        {
            if (!await this.userPermissionService.UserHasAccessToOrganizationAsync(request.InsertUser, request.OrganizationId))
            {
                // The organization id goes into the error detail as a one-element string array.
                return ServiceResponse<byte[]>.Error(new ServiceErrorDetail(GetLogoErrorCode.inaccessible_organization_organization, new[] { $"{request.OrganizationId}" }));
            }

            await using var connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString);

            // QueryFirstOrDefaultAsync gives null both when no row has this M1SysClKey and when
            // the row's Logotipo is NULL, so both cases end as empty_photo.
            var logo = await connection.QueryFirstOrDefaultAsync<byte[]>("SELECT Logotipo FROM ViewORG_ORGANIZACOES WHERE M1SysClKey = @id", new { id = request.OrganizationId });

            if (logo == null)
            {
                return ServiceResponse<byte[]>.Error("Organization doesn't have a logo", new ServiceErrorDetail(GetLogoErrorCode.empty_photo));
            }

            return ServiceResponse<byte[]>.Success(logo);
        }
    }
}
