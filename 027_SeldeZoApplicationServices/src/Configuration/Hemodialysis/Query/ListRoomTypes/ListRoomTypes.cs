/*
 * Lists one organization's room types. The query carries the organization id and the requesting
 * user. The handler first checks that the user may access that organization and returns
 * invalid_organization if not. Otherwise it reads id, name and organization id from the room-type
 * view with a parameterized query. The rows are returned sorted by name. An organization with no
 * room types gets a successful, empty list.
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

namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListRoomTypes
{
    /// <summary>
    /// Result row; its property names match the SQL column aliases, which is how Dapper fills them.
    /// </summary>
    public class ListRoomTypes
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public string Name { get; set; }
    }

    public class ListRoomTypesQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListRoomTypes>, ListRoomTypesQueryErrorCode>>
    {
        public ListRoomTypesQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }
        /// <summary>
        /// Both the access check and the SQL filter use this id.
        /// </summary>
        public int OrganizationId { get; set; }

        public long UserId { get; set; }
    }

    public class ListRoomTypesQueryHandler : QueryBase, IRequestHandler<ListRoomTypesQuery, ServiceResponseWithSuccessOrError<List<ListRoomTypes>, ListRoomTypesQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        public ListRoomTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListRoomTypes>, ListRoomTypesQueryErrorCode>> Handle(ListRoomTypesQuery request, CancellationToken cancellationToken)
        {
            // await using disposes the connection on both the denied and the success return.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
            {
                var errors = new[]
                {
                    new ServiceErrorDetail<ListRoomTypesQueryErrorCode>(ListRoomTypesQueryErrorCode.invalid_organization)
                };
                return ServiceResponseWithSuccessOrError<List<ListRoomTypes>, ListRoomTypesQueryErrorCode>.Error(errors);
            }

            var sql =
                @"SELECT Id = Pk,
                        Name = Name,
                        OrganizationId = PkOrganization
                        FROM M1ORGANIZATION.ViewDayCareEpisodeRoomType WHERE PkOrganization = @organizationId";

            // @organizationId is bound from the anonymous object's property of the same name, so
            // the id is never concatenated into the SQL text.
            var roomTypes = await connection.QueryAsync<ListRoomTypes>(sql,
                new
                {
                    organizationId = request.OrganizationId
                });

            // Sorting happens in memory, not in SQL, using the default string comparer for Name.
            return ServiceResponseWithSuccessOrError<List<ListRoomTypes>, ListRoomTypesQueryErrorCode>.Success(
                (from r in roomTypes
                 orderby r.Name
                 select r).ToList());
        }
    }
}
