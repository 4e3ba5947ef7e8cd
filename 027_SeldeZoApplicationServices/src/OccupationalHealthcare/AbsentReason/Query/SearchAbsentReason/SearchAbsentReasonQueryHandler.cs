/*
 * Lists absent reasons from STD_MOTIVOS_AUSENCIAS, optionally filtered by an exact code. The query
 * type and its handler are declared together. The handler builds the SQL text, adding the WHERE
 * clause only when a code is given, and maps the rows to AbsentReason models.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OccupationalHealthcare.AbsentReason.Query.SearchAbsentReason
{
    /// <summary>
    /// Code is optional: null or an empty string means that every reason is returned.
    /// </summary>
    public class SearchAbsentReasonsQuery : IRequest<ServiceResponse<List<Domain.OccupationalHealthcare.Models.AbsentReason>>>
    {
        public SearchAbsentReasonsQuery(string code)
        {
            Code = code;
        }
        public string Code { get; }
    }
    public class SearchAbsentReasonsQueryHandler : QueryBase,
        IRequestHandler<SearchAbsentReasonsQuery, ServiceResponse<System.Collections.Generic.List<SeldeZo.Domain.OccupationalHealthcare.Models.AbsentReason>>>
    {
        public SearchAbsentReasonsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<Domain.OccupationalHealthcare.Models.AbsentReason>>> Handle(SearchAbsentReasonsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            var stringBuilder = new StringBuilder();

            stringBuilder.Append("SELECT Pk AS Pk, Nome AS Name, Codigo AS Code FROM STD_MOTIVOS_AUSENCIAS");
            // An empty or null code leaves the query without a WHERE clause. For example, Code ""
            // returns every row, while Code "X1" returns only the rows whose Codigo equals "X1".
            if (!string.IsNullOrEmpty(request.Code))
            {
                stringBuilder.Append(" WHERE Codigo = @Code");
            }
            // The Code parameter is always passed, but the SQL references it only when the WHERE
            // clause was appended.
            var absentReasons = await connection.QueryAsync<SeldeZo.Domain.OccupationalHealthcare.Models.AbsentReason>(stringBuilder.ToString(), new
            {
                request.Code
            });

            // No ORDER BY is applied, so the order of the list is whatever the database returns.
            // An empty result is still a Success.
            return ServiceResponse<List<Domain.OccupationalHealthcare.Models.AbsentReason>>.Success(absentReasons.ToList());
        }
    }
}
