/*
 * Lists the organic units of one organization by querying the organizational-structure view joined
 * to the organizations view with Dapper. The handler opens its own SQL connection from the
 * connection strings held by QueryBase and maps each row to Id, Name and Code. It treats an empty
 * result as an invalid organization id, logging a warning and returning a typed error instead of
 * an empty success.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OrganicUnits.Models;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OrganicUnits.Query.ListOrganicUnit
{

    /// <summary>
    /// Request carrying only the organization id; its response type pairs the list with a typed
    /// error code.
    /// </summary>
    public class ListOrganicUnitQuery  : IRequest<ServiceResponseWithSuccessOrError<List<OrganicUnit>, ListOrganicUnitQueryErrorCode>>
    {
        public ListOrganicUnitQuery(int organizationId)
        {
            OrganizationId = organizationId;
        }

        public int OrganizationId { get;  }  
    }

    public class ListOrganicUnitQueryHandler : 
        QueryBase,
        IRequestHandler<ListOrganicUnitQuery, ServiceResponseWithSuccessOrError<List<OrganicUnit>, ListOrganicUnitQueryErrorCode>>
    {

        private readonly ILogger<ListOrganicUnitQueryHandler> logger;
        public ListOrganicUnitQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILogger<ListOrganicUnitQueryHandler> logger) : base(connectionStrings)
        {
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<OrganicUnit>,ListOrganicUnitQueryErrorCode>> Handle(ListOrganicUnitQuery request, CancellationToken cancellationToken)
        {
            // Created per call and disposed asynchronously when Handle returns; Dapper opens the
            // closed connection itself for the query.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var organicUnits = new List<OrganicUnit>();


            // The organization is matched on its m1sysclkey, while its pk only serves to join the
            // units to it.
            organicUnits = (await connection.QueryAsync<OrganicUnit>(@"
            SELECT ou.m1sysclkey     AS Id,
                   ou.nome           AS Name,
                   ou.codigo_servico AS Code
            FROM   vieworg_estrutura_organica ou
                   INNER JOIN vieworg_organizacoes o
                           ON o.pk = ou.pk_organizacao
            WHERE  o.m1sysclkey = @OrganizationId", new { OrganizationId = request.OrganizationId })).ToList();

            // A nonexistent organization and an organization with no units both end here, since
            // the query cannot tell them apart; both yield invalid_organization_id carrying the id
            // as text.
            if (!organicUnits.Any())
            {
                logger.LogWarning("Couldn't get organization {OrganizationId} doesn't exist", request.OrganizationId);
                return ServiceResponseWithSuccessOrError<List<OrganicUnit>, ListOrganicUnitQueryErrorCode>.Error(
                    new ServiceErrorDetail<ListOrganicUnitQueryErrorCode>(ListOrganicUnitQueryErrorCode.invalid_organization_id, request.OrganizationId.ToString()));
            }

            return ServiceResponseWithSuccessOrError<List<OrganicUnit>,ListOrganicUnitQueryErrorCode>.Success(organicUnits);
        }
    }
}
