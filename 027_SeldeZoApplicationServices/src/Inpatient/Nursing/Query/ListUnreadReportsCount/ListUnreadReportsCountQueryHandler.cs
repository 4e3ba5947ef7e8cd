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

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListUnreadReportsCount
{
    /// <summary>
    /// Every patient behind a known pairing code is listed, with 0 when all its reports are read.
    /// A report is counted once even when several of the codes lead to its stay.
    /// </summary>
    public class ListUnreadReportsCountQueryHandler : QueryBase, IRequestHandler<ListUnreadReportsCountQuery, ServiceResponse<List<ListUnreadReportsCount>>>
    {
        public ListUnreadReportsCountQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListUnreadReportsCount>>> Handle(ListUnreadReportsCountQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The LEFT JOIN keeps a patient with no unread report, and COUNT over the null row
            // gives 0. DISTINCT stops a report being counted twice when several codes reach its
            // stay. Grouping by patient adds up all of that patient's stays. A code that matches
            // nothing gives no row.
            var counts = await connection.QueryAsync<ListUnreadReportsCount>(
                @"SELECT person.M1SysClKey PatientId, COUNT(DISTINCT evo.Pk) UnreadMessagesCount
                  FROM ViewCLI_UTENTES person
                  INNER JOIN ViewCLI_INTERNAMENTOS_UTENTES stay ON person.Pk = stay.Pk_utente
                  INNER JOIN M1PATIENT.ViewInpatientEpisodeExternalContact cont ON cont.PkInpatientEpisode = stay.Pk
                  LEFT JOIN M1PATIENT.ViewPatientEvolutionReport evo ON evo.PkInpatientEpisode = stay.Pk AND evo.IsRead = 0
                  WHERE cont.ValidationCode IN @pairingCodes
                  GROUP BY person.M1SysClKey",
                new { pairingCodes = request.PairingCodes });

            return ServiceResponse<List<ListUnreadReportsCount>>.Success(counts.ToList());
        }
    }
}
