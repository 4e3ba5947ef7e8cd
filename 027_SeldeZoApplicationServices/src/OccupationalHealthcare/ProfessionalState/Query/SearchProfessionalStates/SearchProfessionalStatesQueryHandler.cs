/*
 * Lists professional states through Dapper, returning those with a non-null code and optionally
 * only one code. The base SQL already has a WHERE clause, and the code filter is appended with AND
 * when given. The rows map by alias onto the domain ProfessionalState.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalState.Query.SearchProfessionalStates
{
    public class SearchProfessionalStatesQueryHandler : QueryBase, IRequestHandler<SearchProfessionalStatesQuery, ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalState>>>
    {
        public SearchProfessionalStatesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }
        public async Task<ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalState>>> Handle(SearchProfessionalStatesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = new StringBuilder();

            // Rows whose Codigo is null are excluded even when no code is requested. This base
            // WHERE is also why the optional filter starts with AND.
            builder.Append("SELECT Pk AS Pk, Nome AS Name, Codigo AS Code FROM STD_ESTADOS_PROFISSIONAIS WHERE Codigo is not null");

            // For Code "B2" the final text ends with "WHERE Codigo is not null AND Codigo =
            // @Code". For null or "" it stops after the first condition.
            if (!string.IsNullOrEmpty(request.Code))
            {
                builder.Append(" AND Codigo = @Code");
            }

            var states = await connection.QueryAsync<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalState>(builder.ToString(),
                new
                {
                    Code = request.Code,
                });
            return ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalState>>.Success(states.ToList());
        }
    }
}
