/*
 * Lists one organization's station properties. The query names the organization and the requesting
 * user. The handler checks the user's access to that organization and returns invalid_organization
 * when it is denied. Otherwise it reads id, name and organization id for that organization from
 * the station-property view through Dapper. It returns the rows ordered by name. No matching rows
 * gives a successful, empty list.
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

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListStationProperties
{
    /// <summary>
    /// Request routed by MediatR to ListStationPropertiesQueryHandler; OrganizationId is both the
    /// access target and the filter.
    /// </summary>
    public class ListStationPropertiesQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListStationProperty>, ListStationPropertiesQueryErrorCode>>
    {
        public ListStationPropertiesQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }
        public int OrganizationId { get; set; }
        public long UserId { get; set; }
    }

    public class ListStationPropertiesQueryHandler : QueryBase, IRequestHandler<ListStationPropertiesQuery, ServiceResponseWithSuccessOrError<List<ListStationProperty>, ListStationPropertiesQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListStationPropertiesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListStationProperty>, ListStationPropertiesQueryErrorCode>> Handle(ListStationPropertiesQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed when Handle returns, including on the early error return.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Access is checked before any SQL runs, so a denied user causes no database read.
            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                var errors = new[]
                {
                    new ServiceErrorDetail<ListStationPropertiesQueryErrorCode>(ListStationPropertiesQueryErrorCode.invalid_organization)
                };
                return ServiceResponseWithSuccessOrError<List<ListStationProperty>, ListStationPropertiesQueryErrorCode>.Error(errors);
            }

            var sql =
                @"SELECT Id = Pk,
                        Name = Name,
                        OrganizationId = PkOrganization
                        FROM M1ORGANIZATION.ViewDayCareEpisodeStationProperty WHERE PkOrganization = @organizationId";

            // Dapper maps the aliased columns Id, Name and OrganizationId onto ListStationProperty
            // by name, binding @organizationId from the anonymous object.
            var stationPropertys = await connection.QueryAsync<ListStationProperty>(sql,
                new
                {
                    organizationId = request.OrganizationId
                });

            // Rows are ordered in memory by Name with the default string comparer.
            return ServiceResponseWithSuccessOrError<List<ListStationProperty>, ListStationPropertiesQueryErrorCode>.Success(
                (from r in stationPropertys
                 orderby r.Name
                 select r).ToList());
        }
    }
    /// <summary>
    /// Result item for each station property; property names match the query's column aliases.
    /// </summary>
    public class ListStationProperty
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OrganizationId { get; set; }
    }
}
