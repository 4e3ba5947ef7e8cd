/*
 * Lists professional occupations with Dapper, optionally filtered by code. The SQL text is built
 * in a StringBuilder, and the WHERE clause is appended only when a code is given. The rows are
 * mapped by their aliases onto the domain ProfessionalOccupation and returned as a successful
 * list.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalOccupation.Query.SearchProfessionalOccupation
{
    public class SearchProfessionalOccupationsQueryHandler : QueryBase, IRequestHandler<SearchProfessionalOccupationsQuery, ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalOccupation>>>
    {
        public SearchProfessionalOccupationsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }
        public async Task<ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalOccupation>>> Handle(SearchProfessionalOccupationsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = new StringBuilder();

            builder.Append("SELECT Pk AS Pk, Nome AS Name, Codigo AS Code FROM MT_FUNCOES_TRABALHADORES");

            // Null and empty strings both skip the filter. Code "" returns every row of the table,
            // while Code "A1" returns only rows whose Codigo equals "A1".
            if (!string.IsNullOrEmpty(request.Code))
            {
                builder.Append(" WHERE Codigo = @Code");
            }

            // The code is passed as the @Code parameter rather than being concatenated into the
            // SQL text.
            var occupations = await connection.QueryAsync<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalOccupation>(builder.ToString(),
                new
                {
                    Code = request.Code,
                });
            return ServiceResponse<List<SeldeZo.Domain.OccupationalHealthcare.Models.ProfessionalOccupation>>.Success(occupations.ToList());
        }
    }
}
