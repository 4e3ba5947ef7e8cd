/*
 * Lists sick leave issue motives with Dapper, optionally narrowed to one code, and returns them as
 * a successful list. The SQL is built in a StringBuilder so the WHERE clause can be appended only
 * when a code is supplied. The connection comes from the connection strings inherited from
 * QueryBase and is disposed when Handle ends.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaveEmissionMotive.Query.SearchSickLeaveEmissionMotives
{
    public class SearchSickLeaveIssueMotivesQueryHandler : QueryBase, IRequestHandler<SearchSickLeaveIssueMotivesQuery, ServiceResponse<List<SickLeaveIssueMotive>>>
    {
        public SearchSickLeaveIssueMotivesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }
        public async Task<ServiceResponse<List<SickLeaveIssueMotive>>> Handle(SearchSickLeaveIssueMotivesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = new StringBuilder();

            // Pk is aliased to Id and Descricao to Name so Dapper can fill the matching
            // SickLeaveIssueMotive properties by name.
            builder.Append("SELECT Pk AS Id, Descricao AS Name, Codigo AS Code FROM STD_MOTIVOS_EMISSAO_BAIXAS");

            // IsNullOrEmpty treats null and "" alike, so both leave the query unfiltered.
            if (!string.IsNullOrEmpty(request.Code))
            {
                builder.Append(" WHERE Codigo = @Code");
            }

            var sickLeaveIssueMotives = await connection.QueryAsync<SickLeaveIssueMotive>(builder.ToString(),
                new
                {
                    Code = request.Code,
                });
            return ServiceResponse<List<SickLeaveIssueMotive>>.Success(sickLeaveIssueMotives.ToList());
        }
    }
}
