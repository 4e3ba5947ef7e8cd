/*
 * Lists one organization's station types. The query carries the organization id and the requesting
 * user. The handler returns invalid_organization if the user lacks access to that organization.
 * Otherwise it selects id, name and organization id from the station-type view, filtered by the
 * organization. The rows are returned sorted by name, and an organization without station types
 * gets a successful empty list.
 */
using System.Linq;
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using Dapper;
using System.Threading.Tasks;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListStationTypes
{
    public class ListStationTypesQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListStationTypes>, ListStationTypesQueryErrorCode>>
    {
        public ListStationTypesQuery(int organizationId, long userId)
        {
            this.organizationId = organizationId;
            UserId = userId;
        }

        /// <summary>
        /// This property is named in lower camel case. The handler reads it under that name for
        /// both the access check and the SQL parameter.
        /// </summary>
        public int organizationId { get; set; }
        public long UserId { get; set; }

    }

    public class ListStationTypesQueryHandler : QueryBase, IRequestHandler<ListStationTypesQuery, ServiceResponseWithSuccessOrError<List<ListStationTypes>, ListStationTypesQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListStationTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListStationTypes>, ListStationTypesQueryErrorCode>> Handle(ListStationTypesQuery request, CancellationToken cancellationToken)
        {
            // Disposed at the end of Handle on either return path.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.organizationId))
            {
                var errors = new[]
                {
                    new ServiceErrorDetail<ListStationTypesQueryErrorCode>(ListStationTypesQueryErrorCode.invalid_organization)
                };
                return ServiceResponseWithSuccessOrError<List<ListStationTypes>, ListStationTypesQueryErrorCode>.Error(errors);
            }

            var sql =
                @"SELECT Id = Pk,
                        Name = Name,
                        OrganizationId = PkOrganization
                        FROM M1ORGANIZATION.ViewDayCareEpisodeStationType WHERE PkOrganization = @organizationId";

            // Columns are aliased to the property names of ListStationTypes so Dapper can map
            // them. @organizationId is bound from the anonymous object.
            var stationTypes = await connection.QueryAsync<ListStationTypes>(sql,
                new
                {
                    organizationId = request.organizationId
                });

            // Ordering by Name is done in memory after the query, not in SQL.
            return ServiceResponseWithSuccessOrError<List<ListStationTypes>, ListStationTypesQueryErrorCode>.Success(
                (from r in stationTypes
                 orderby r.Name
                 select r).ToList());
        }
    }
}
