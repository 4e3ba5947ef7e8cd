/*
 * Lists the answers recorded for one patient request, each with its time, its author's person and
 * its text. One query reads them and they are sorted in memory.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequestMessages
{
    /// <summary>
    /// Only answers with a message are listed (accepting a request records an answer without one).
    /// The professional is the person of the SQL user that recorded the answer.
    /// </summary>
    public class ListPatientRequestMessagesQueryHandler : QueryBase, IRequestHandler<ListPatientRequestMessagesQuery, ServiceResponse<List<ListPatientRequestMessages>>>
    {
        public ListPatientRequestMessagesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListPatientRequestMessages>>> Handle(ListPatientRequestMessagesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The author is found by matching the answer's insert user to SQL_username and then to
            // that user's person. An answer whose insert user has no user row, or whose user has
            // no person, drops out of the inner joins. The name gets the title prefix only when
            // Titulo is not NULL.
            var messages = await connection.QueryAsync<ListPatientRequestMessages>(
                @"SELECT hist.M1SysInsertDate AnswerDate, op.M1SysClKey ProfessionalId,
                         COALESCE(op.Titulo + ' ', '') + op.Nome_abreviado ProfessionalName, hist.Answer ProfessionalMessage
                  FROM M1PATIENT.PatientRequestAnswerHistory hist
                  INNER JOIN ORG_UTILIZADORES ou ON ou.SQL_username = hist.M1SysInsertUser
                  INNER JOIN ORG_PESSOAS op ON op.Pk = ou.Pk_pessoa
                  WHERE hist.PkPatientRequest = @requestId AND hist.M1SysDeleted = 0 AND hist.Answer IS NOT NULL",
                new { requestId = request.RequestId });

            // Sorting uses AnswerDate alone. OrderBy is stable, so answers with the same insert
            // time keep the order the query returned them in.
            return ServiceResponse<List<ListPatientRequestMessages>>.Success(messages.OrderBy(x => x.AnswerDate).ToList());
        }
    }
}
