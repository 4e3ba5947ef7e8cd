/*
 * Answers ListSurgeryMicrobialContaminationClassificationQuery by reading all rows of a
 * classification view in the M1LIST schema through Dapper. The rows are mapped to
 * SurgeryMicrobialContaminationClassification and returned sorted by Name. Each call opens its own
 * SqlConnection from the QueryBase connection strings and disposes it asynchronously. The request
 * has no fields, so no filtering takes place.
 */
using MediatR;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using API.Services.Responses;
using System.Collections.Generic;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using System.Data.SqlClient;
using SeldeZo.Application.Services.Helpers;
using Dapper;
using System.Data;

namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryMicrobialContaminationClassification
{
    public class ListSurgeryMicrobialContaminationClassificationQueryHandler : QueryBase, IRequestHandler<ListSurgeryMicrobialContaminationClassificationQuery, ServiceResponse<List<SurgeryMicrobialContaminationClassification>>>
    {
        public ListSurgeryMicrobialContaminationClassificationQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }       
        
        public async Task<ServiceResponse<List<SurgeryMicrobialContaminationClassification>>> Handle(ListSurgeryMicrobialContaminationClassificationQuery request, CancellationToken cancellationToken)
        {
            await using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {

            #region BNU Info
            {
                // Pk is renamed to Id so the column lands in the int Id property; Name keeps its
                // own name.
                string sql = @"SELECT Pk AS Id, Name AS Name
FROM M1LIST.ViewSurgeryMicrobialContaminationClassification";

                var result = (await connection.QueryAsync<SurgeryMicrobialContaminationClassification>(sql: sql)).ToList();

                // The whole view is loaded before sorting, so ordering is done in memory with the
                // default string comparer rather than by the database.
                var ordered=result.OrderBy(x => x.Name).ToList();

                    return ServiceResponse<List<SurgeryMicrobialContaminationClassification>>.Success(ordered);             
            }
            #endregion           
            }
        }
    }
}
