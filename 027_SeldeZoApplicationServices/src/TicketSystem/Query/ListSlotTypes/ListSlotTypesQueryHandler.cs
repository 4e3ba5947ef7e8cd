/*
 * Answers a slot-type list request. It first asks the user permission service whether the user may
 * access the organization, and on refusal returns an invalid_organization error carrying the
 * organization id. Otherwise one Dapper query reads the slot types that belong to that
 * organization or to no organization, and maps each row to a SlotType.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.TicketSystem.Query.ListSlotTypes
{
    public class ListSlotTypesQueryHandler : QueryBase, IRequestHandler<ListSlotTypesQuery, ServiceResponseWithSuccessOrError<List<SlotType>, ListSlotTypesQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        public ListSlotTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<SlotType>, ListSlotTypesQueryErrorCode>> Handle(ListSlotTypesQuery request, CancellationToken cancellationToken)
        {
            // Dapper opens this closed connection for the query and closes it again, and the using
            // disposes it even when the permission check returns early.
            using var connection = new SqlConnection(GarvaTecConnectionString);

            if (!await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId))
                return ServiceResponseWithSuccessOrError<List<SlotType>, ListSlotTypesQueryErrorCode>.Error(new ServiceErrorDetail<ListSlotTypesQueryErrorCode>(ListSlotTypesQueryErrorCode.invalid_organization, request.OrganizationId.ToString()));

            // The left join plus the OR keeps rows whose Pk_organizacao is null, so slot types
            // without an organization appear for every organization. Coalesce turns a null
            // Facturavel into false, so Billable is never null in this result.
            return ServiceResponseWithSuccessOrError<List<SlotType>, ListSlotTypesQueryErrorCode>.Success(
                 (await connection.QueryAsync<SlotType>(@"
                        SELECT
                          Id = stsm.M1SysClKey,
                          Name       = stsm.Nome,
                          Billable   = coalesce(stsm.Facturavel, cast(0 as bit))
                        FROM ViewSTD_TIPOS_SLOTS_MARCACOES stsm
                        left join ViewORG_ORGANIZACOES oo on stsm.Pk_organizacao = oo.Pk
                        WHERE
                          oo.M1SysClKey = @organizationid or stsm.Pk_organizacao is null",
                        new { organizationid = request.OrganizationId })).AsList()
            );
        }
    }

    public class SlotType
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public bool? Billable { get; set; }
    }
}
