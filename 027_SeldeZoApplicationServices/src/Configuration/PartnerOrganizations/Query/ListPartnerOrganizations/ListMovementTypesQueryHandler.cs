/*
 * Lists the day-care movement types set up for one organization, for a requesting user.
 * IUserPermissionService is first asked whether the user may access the requested organization. If
 * not, an error response with invalid_organization is returned and no query runs. Otherwise Dapper
 * maps the organization's rows from ViewDayCareMovementType onto ListOrganizationMovementType, and
 * the list is sorted by name before being wrapped in a success response.
 */
using Dapper;
using API.Pagination;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations
{
    public class ListMovementTypesQueryHandler : QueryBase, IRequestHandler<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQuery, ServiceResponseWithSuccessOrError<List<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType>, SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQueryErrorCode>>
    {
        /// <summary>
        /// Decides whether the request's user may see data of the request's organization.
        /// </summary>
        private readonly Domain.Shared.Common.IUserPermissionService userPermissionService;

        /// <summary>
        /// The options go to the QueryBase constructor, which exposes them through the inherited
        /// connectionStrings member used in Handle.
        /// </summary>
        public ListMovementTypesQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            Domain.Shared.Common.IUserPermissionService userPermissionService) :
            base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType>, SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQueryErrorCode>> Handle(SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQuery request, CancellationToken cancellationToken)
        {
            // Creating the SqlConnection does not open it, and the using block disposes it on both
            // the error and the success path; Dapper opens it on demand for the query.
            await using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {
                // The check uses the organization named in the request, so a user without access
                // gets an error response rather than an empty list.
                if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
                {
                    return ServiceResponseWithSuccessOrError<List<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType>, SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQueryErrorCode>.Error(new[] { new ServiceErrorDetail<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQueryErrorCode>(SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQueryErrorCode.invalid_organization) });
                }

                // Column aliases rename the view's Pk-prefixed columns to the property names of
                // ListOrganizationMovementType so Dapper can map them by name. The organization id
                // goes in as the @organizationId parameter rather than being built into the SQL
                // text.
                System.Collections.Generic.IEnumerable<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType> movementTypes = await connection.
                    QueryAsync<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType>
                    (@"SELECT Id = Pk,
                        Name = Name,
                        AlternativeName = AlternativeName,
                        OrganizationId = PkOrganization,
                        MovementTypeId = PkDayCareMovementType,
                        EndResult = EndResult
                        FROM M1ORGANIZATION.ViewDayCareMovementType WHERE PkOrganization = @organizationId", new { organizationId = request.OrganizationId });
                // Sorting happens in memory with the default culture-sensitive string comparison.
                // An organization with no rows yields an empty list inside a success response, not
                // an error.
                return ServiceResponseWithSuccessOrError<List<SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListOrganizationMovementType>, SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes.ListMovementTypesQueryErrorCode>.Success((from r in movementTypes
                                                                                                                                                                                                                                        orderby r.Name
                                                                                                                                                                                                                                        select r).ToList());
            }
        }
    }
}
