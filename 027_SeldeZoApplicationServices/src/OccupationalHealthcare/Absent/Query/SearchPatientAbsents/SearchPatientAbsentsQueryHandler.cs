/*
 * Finds a patient's absence periods that start exactly at a given date, using one parameterized
 * query that joins absences to patients through their integer key. The rows are mapped straight
 * into PatientAbsent models and returned as a list, which is empty when nothing matches.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.Extensions.Options;
using System.Linq;
using MediatR;

namespace SeldeZo.Application.Services.OccupationalHealthcare.Absent.Query.SearchPatientAbsents
{
   public class SearchPatientAbsentsQueryHandler : QueryBase,
        IRequestHandler<SearchPatientAbsentsQuery, ServiceResponse<List<PatientAbsent>>> 
    {
        public SearchPatientAbsentsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }
       
        public async Task<ServiceResponse<List<PatientAbsent>>> Handle(SearchPatientAbsentsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            var stringBuilder = new StringBuilder();
            
            // The match on Data_inicio is exact equality, so the time part of StartDate must match
            // the stored value as well as the date. The patient is matched through
            // CLI_UTENTES.M1SysClKey, not through the absence's own Pk_utente.
            stringBuilder.Append("SELECT cbu.Pk                     AS Pk,\r\n       cbu.Pk_motivo_ausencia     AS AbsentReasonPk,\r\n       cu.M1SysClKey              AS PatientId,\r\n       cbu.Data_inicio            AS StartDate,\r\n       cbu.Data_fim               AS EndDate\r\nFROM CLI_PERIODOS_AUSENCIAS_UTENTES cbu\r\n         INNER JOIN CLI_UTENTES cu ON cbu.Pk_utente = cu.Pk\r\nWHERE cu.M1SysClKey = @PatientId\r\n  AND cbu.Data_inicio = @StartDate");

            var patientAbsents =
                await connection.QueryAsync<PatientAbsent>(stringBuilder.ToString(),
                    new
                    {
                        request.PatientId,
                        request.StartDate
                    });
            
            // A search with no matches still returns Success, with an empty list and not an error.
            return ServiceResponse<List<PatientAbsent>>.Success(patientAbsents.ToList());
        }
    }
}
