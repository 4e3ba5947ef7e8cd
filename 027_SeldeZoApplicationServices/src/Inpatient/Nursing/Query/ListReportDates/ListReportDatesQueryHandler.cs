/*
 * Returns the distinct calendar days on which evolution reports were written for inpatient
 * episodes linked to a pairing code, sorted ascending. The code is matched against the validation
 * codes of the episodes' external contacts. No lookup checks the code first, so an unknown code
 * simply yields an empty list.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;

using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListReportDates
{
    public class ListReportDatesQueryHandler : QueryBase, MediatR.IRequestHandler<ListReportDatesQuery, ServiceResponse<ListReportDates>>
    {
        public ListReportDatesQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<ListReportDates>> Handle(ListReportDatesQuery request, CancellationToken cancellationToken)
        {
            // Casting the insert timestamp to Date before DISTINCT collapses several reports on
            // one day into one row. For example, reports at 09:00 and 17:30 on the same day give a
            // single date.
            const string queryGetPatientEvolutions = @"select Distinct Cast(evo.M1SysInsertDate as Date) as 'Date'
                from ViewCLI_UTENTES person
	                inner join ViewCLI_INTERNAMENTOS_UTENTES stay on person.Pk = stay.Pk_utente
	                inner join M1PATIENT.ViewPatientEvolutionReport evo on evo.PkInpatientEpisode = stay.Pk
	                inner join M1PATIENT.ViewInpatientEpisodeExternalContact cont on  cont.PkInpatientEpisode = stay.Pk
                where cont.ValidationCode = @validationCode";

            var connectionString = GarvaTecConnectionString;

            await using var connection = new SqlConnection(connectionString);

            // Each value is already at midnight, so ordering by .Date gives the same order as
            // ordering by the value itself.
            var patientEvolutions = (await connection.QueryAsync<DateTime>(queryGetPatientEvolutions, new {validationCode = request.PairingCode}))
                .OrderBy(x => x.Date)
                .ToList();
            
            return ServiceResponse<ListReportDates>.Success(
                new ListReportDates()
                {
                    ReportDates = patientEvolutions
                });
        }
    }
}
