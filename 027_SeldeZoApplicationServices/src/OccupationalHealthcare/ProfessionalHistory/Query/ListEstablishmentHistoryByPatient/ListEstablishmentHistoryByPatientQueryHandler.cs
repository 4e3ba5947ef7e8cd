/*
 * Answers the establishment history request with one Dapper query. It opens a connection from the
 * connection strings held by QueryBase, selects history rows joined to the patient and
 * organisation tables, and returns them as a successful list. A patient with no matching rows gets
 * an empty list, not an error.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Query.ListEstablishmentHistoryByPatient
{
    public class ListEstablishmentHistoryByPatientQueryHandler : QueryBase, IRequestHandler<ListEstablishmentHistoryByPatientQuery, ServiceResponse<List<PatientEstablishmentHistory>>>
    {
        public ListEstablishmentHistoryByPatientQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {

        }

        public async Task<ServiceResponse<List<PatientEstablishmentHistory>>> Handle(ListEstablishmentHistoryByPatientQuery request, CancellationToken cancellationToken)
        {
            // connectionStrings is inherited from QueryBase. The await using disposes the
            // connection when Handle ends, and Dapper opens the closed connection itself for the
            // query.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // The inner joins drop history rows that have no matching patient or organisation row.
            // PatientId and CompanyId are the M1SysClKey values, not the Pk columns, and the rows
            // come newest start date first.
            var histories = await connection.QueryAsync<PatientEstablishmentHistory>(
                    "SELECT Pk              = h.Pk,\r\n       StartDate       = h.Data_inicio,\r\n       EndDate         = h.Data_fim,\r\n       PatientId       = u.M1SysClKey,\r\n       CompanyId       = o.M1SysClKey,\r\n       EstablishmentPk = h.Pk_estabelecimento\r\nFROM MT_HISTORICO_ESTABELECIMENTOS_UTENTES h\r\n         INNER JOIN CLI_UTENTES u ON h.Pk_utente = u.Pk\r\n         INNER JOIN ORG_ORGANIZACOES o ON h.Pk_empresa = o.Pk\r\nWHERE u.M1SysClKey = @patientId\r\nORDER BY h.Data_inicio DESC",
                new
                {
                    patientId = request.PatientId
                });
            
            return ServiceResponse<List<PatientEstablishmentHistory>>.Success(histories.ToList());
        }
    }
}
