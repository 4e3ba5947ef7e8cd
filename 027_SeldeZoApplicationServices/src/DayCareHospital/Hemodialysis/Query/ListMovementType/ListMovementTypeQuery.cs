/*
 * Lists the day-care movement types of one organization for display, leaving out the
 * AdmissaoDeDoenteParaContinuarHD type. The handler runs a single Dapper query on the
 * GarvaTecConnectionString, sorts the rows by name and always answers with success.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListMovementType
{
    public class ListMovementTypeQuery : IRequest<ServiceResponseWithSuccess<List<ListMovementTypeResult>>>
    {
        public int organizationId { get; set; }

        public ListMovementTypeQuery(int organizationId)
        {
            this.organizationId = organizationId;
        }
    }

    public class ListMovementTypeResult
    {
        public short Id { get; set; }
        public string Name { get; set; }
        public string EndResult { get; set; }
    }

    public class ListMovementTypeTypesQueryHandler : QueryBase, IRequestHandler<ListMovementTypeQuery, ServiceResponseWithSuccess<List<ListMovementTypeResult>>>
    {
        public ListMovementTypeTypesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        /// <summary>
        /// Any failure to open the connection or run the query is not caught and propagates as an
        /// exception rather than an error response.
        /// </summary>
        public async Task<ServiceResponseWithSuccess<List<ListMovementTypeResult>>> Handle(ListMovementTypeQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            const string commandText = @"
                            select PkDayCareMovementType AS Id, Name, EndResult
                            FROM M1ORGANIZATION.ViewDayCareMovementType 
                            WHERE PkDayCareMovementType<>@dayCareMovementType AND PkOrganization = @organizationId";
            // Dapper passes the enum MovementType.AdmissaoDeDoenteParaContinuarHD (1, hemodialysis) as its underlying numeric value.
            var dayCareMovementTypes = await connection.QueryAsync<ListMovementTypeResult>(commandText, new { organizationId = request.organizationId, dayCareMovementType = MovementType.AdmissaoDeDoenteParaContinuarHD });
            // Sorting happens in memory after the query, using the default culture-aware string
            // comparison on Name. No matching rows yields an empty list, which is still returned
            // as success.
            return ServiceResponseWithSuccess<List<ListMovementTypeResult>>.Success(dayCareMovementTypes.OrderBy(r => r.Name).ToList()); ;
        }
    }
}
