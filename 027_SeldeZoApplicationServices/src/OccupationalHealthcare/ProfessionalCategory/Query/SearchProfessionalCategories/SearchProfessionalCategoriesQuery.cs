/*
 * Lists professional categories with Dapper over a fresh SQL connection, mapping Pk and Nome onto
 * the ProfessionalCategory Pk and Name properties. Unlike the other searches, there is no fixed
 * filter. An empty name returns the whole table, and a name narrows it to exact matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalCategory.Query.SearchProfessionalCategories
{
    public class SearchProfessionalCategoriesQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.ProfessionalCategory>>>
    {
        public SearchProfessionalCategoriesQuery(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class SearchProfessionalCategoriesQueryHandler : QueryBase, IRequestHandler<SearchProfessionalCategoriesQuery, ServiceResponse<List<Domain.OccupationalHealthcare.Models.ProfessionalCategory>>>
    {
        public SearchProfessionalCategoriesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.ProfessionalCategory>>> Handle(SearchProfessionalCategoriesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new System.Data.SqlClient.SqlConnection(connectionStrings.GarvaTecConnectionString);
            {
                // The base text has no WHERE clause, which is why the optional filter below starts
                // with WHERE instead of AND.
                var sql = new StringBuilder("SELECT Pk AS Pk, Nome AS Name FROM CLI_CATEGORIAS_PROFISSIONAIS");
                if (!string.IsNullOrEmpty(request.Name))
                {
                    sql.Append(" WHERE Nome = @Name");
                }

                // Name always goes as a Dapper parameter but is referenced only when the clause
                // was appended. For example, the name "Nurse" returns the rows whose Nome equals
                // it under the database's comparison rules, or an empty list.
                IEnumerable<Domain.OccupationalHealthcare.Models.ProfessionalCategory> result = await connection.QueryAsync<Domain.OccupationalHealthcare.Models.ProfessionalCategory>(sql.ToString(), new { Name = request.Name });

                return ServiceResponse<List<Domain.OccupationalHealthcare.Models.ProfessionalCategory>>.Success(result.ToList());
            }
        }
    }
}
