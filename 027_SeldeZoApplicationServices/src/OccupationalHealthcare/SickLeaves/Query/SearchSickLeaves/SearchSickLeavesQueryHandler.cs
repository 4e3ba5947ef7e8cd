/*
 * Finds sick leaves for one patient that start on a given date, using one Dapper query over the
 * sick leave table joined to the patient table. Columns are aliased onto SickLeave properties, and
 * the patient and date are passed in as parameters. The rows are returned as a successful list,
 * which is empty when none match.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.SickLeaves.Query.SearchSickLeaves
{
    public class SearchSickLeavesQueryHandler : QueryBase, IRequestHandler<SearchSickLeavesQuery, ServiceResponse<List<SickLeave>>>
    {
        public SearchSickLeavesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }
        public async Task<ServiceResponse<List<SickLeave>>> Handle(SearchSickLeavesQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            var builder = new StringBuilder();

            // Situacao is read as SickLeaveIssueMotiveId. The patient is matched on M1SysClKey,
            // the same identifier the other patient queries use. Data_inicio must equal StartDate
            // exactly, with no date range.
            builder.Append("SELECT cbu.Pk                     AS Pk,\r\n       cbu.Situacao               AS SickLeaveIssueMotiveId,\r\n       cu.M1SysClKey              AS PatientId,\r\n       cbu.Data_inicio            AS StartDate,\r\n       cbu.Data_fim               AS EndDate,\r\n       cbu.Num_dias               AS NumberOfDays,\r\n       cbu.Acidente_Trabalho      AS IsWorkAccident,\r\n       cbu.Num_Horas_Ausencia_AT  AS WorkAccidentAbsentNumberOfHours,\r\n       cbu.Data_Acidente_Trabalho AS WorkAccidentDateTime\r\nFROM CLI_BAIXAS_UTENTES cbu\r\n         INNER JOIN CLI_UTENTES cu ON cbu.Pk_utente = cu.Pk\r\nWHERE cu.M1SysClKey = @PatientId and cbu.Data_inicio = @StartDate");

            var sickLeaves = await connection.QueryAsync<SickLeave>(builder.ToString(),
                new
                {
                    PatientId = request.PatientId,
                    StartDate = request.StartDate
                }
            );
            // ToList runs before the connection is disposed at the end of Handle.
            return ServiceResponse<List<SickLeave>>.Success(sickLeaves.ToList());
        }
    }
}
