/*
 * Loads a patient's professional occupation history through Dapper and wraps it in a successful
 * ServiceResponse. The handler builds a connection from the connection strings in QueryBase and
 * runs one parameterised select over the history table joined to the patient table. ToList
 * materialises the rows so the list is complete before the connection is disposed.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Query.ListProfessionalHistoryByPatient
{
    public class
        ListProfessionalHistoryByPatientQueryHandler : QueryBase, IRequestHandler<ListProfessionalHistoryByPatientQuery,
                                                           ServiceResponse<List<PatientProfessionalOccupationHistory>>>
    {
        public ListProfessionalHistoryByPatientQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(
            connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<PatientProfessionalOccupationHistory>>> Handle(
            ListProfessionalHistoryByPatientQuery request, CancellationToken cancellationToken)
        {
            // The connection is disposed when Handle returns, and Dapper opens it itself for the
            // query.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The patient is matched on M1SysClKey, not on Pk, and the inner join drops history
            // rows whose Pk_utente has no patient row. Company and EstablishmentName are read as
            // stored on the history row rather than joined from other tables.
            var histories = await connection.QueryAsync<PatientProfessionalOccupationHistory>(
                "SELECT Pk                   = h.Pk,\r\n       PatientId            = u.M1SysClKey,\r\n       StartDate            = h.Data_inicio,\r\n       EndDate              = h.Data_fim,\r\n       ProfessionalCategory = h.Categoria_profissional,\r\n       Occupation           = h.Funcoes_desempenhadas,\r\n       Company              = h.Empresa,\r\n       EstablishmentName    = h.Nome_estabelecimento\r\nFROM CLI_HISTORIA_PROFISSIONAL_UTENTES h\r\n         INNER JOIN CLI_UTENTES u ON h.Pk_utente = u.Pk\r\nWHERE u.M1SysClKey = @patientId\r\nORDER BY h.Data_inicio DESC",
                new {patientId = request.PatientId});

            return ServiceResponse<List<PatientProfessionalOccupationHistory>>.Success(histories.ToList());
        }
    }
}
