/*
 * Reads WorkLocal rows straight from the MT_LOCAIS_TRABALHO table with Dapper over a new
 * SqlConnection, without going through a repository. The connection string comes from the
 * QueryBase base class, which is built from the configured ConnectionStrings options.
 */
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using API.Services.Responses;
using Dapper;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OccupationalHealthcare.WorkLocal.Query.SearchWorkLocals
{
    public class SearchWorkLocalsQueryHandler : QueryBase, IRequestHandler<SearchWorkLocalsQuery, ServiceResponse<List<Domain.OccupationalHealthcare.Models.WorkLocal>>>
    {
        public SearchWorkLocalsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.WorkLocal>>> Handle(SearchWorkLocalsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(this.GarvaTecConnectionString);
            // The aliases map the Nome and Codigo columns onto the Name and Code properties, which
            // Dapper fills by name.
            var sql = new StringBuilder("SELECT Pk AS Pk, Nome AS Name, Codigo AS Code FROM MT_LOCAIS_TRABALHO");

            // A null or empty Code leaves out the WHERE clause, so every row comes back; the Code
            // parameter is still sent but goes unused.
            if (!string.IsNullOrEmpty(request.Code))
            {
                sql.Append(" WHERE Codigo = @Code");
            }

            var workLocals = await connection.QueryAsync<Domain.OccupationalHealthcare.Models.WorkLocal>(sql.ToString(), new { Code = request.Code });

            return ServiceResponse<List<Domain.OccupationalHealthcare.Models.WorkLocal>>.Success(workLocals.ToList());
        }
    }
}
