/*
 * Reports whether a person works in an inpatient area by counting that person's undeleted ward
 * links to the area and mapping the count to Available or Unavailable. Each call opens its own
 * connection, which is disposed when Handle returns.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty
{
    /// <summary>
    /// A professional is available in an area while it holds an undeleted ward link to it.
    /// </summary>
    public class GetProfessionalAvailabilityQueryHandler : QueryBase, IRequestHandler<GetProfessionalAvailabilityQuery, ServiceResponse<GetProfessionalAvailability>>
    {
        public GetProfessionalAvailabilityQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<GetProfessionalAvailability>> Handle(GetProfessionalAvailabilityQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // COUNT(1) is read as a bool, so zero gives false and any positive count gives true.
            // For example, two links give true. An area id with no links reads as Unavailable,
            // whether or not the area exists.
            var linked = await connection.ExecuteScalarAsync<bool>(
                @"SELECT COUNT(1) FROM M1ORGANIZATION.InpatientWardPersonLink perlink
                  WHERE perlink.M1SysDeleted = 0 AND perlink.PkInpatientArea = @inpatientAreaId AND perlink.PkPerson = @personId",
                new { inpatientAreaId = request.InpatientAreaId, personId = request.PersonId });

            return ServiceResponse<GetProfessionalAvailability>.Success(
                linked ? GetProfessionalAvailability.Available : GetProfessionalAvailability.Unavailable);
        }
    }
}
