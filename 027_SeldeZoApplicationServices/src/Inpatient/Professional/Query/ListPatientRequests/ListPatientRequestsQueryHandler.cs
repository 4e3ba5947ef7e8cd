/*
 * Lists a user's open patient requests in one inpatient area, with bed, description, deadline and
 * patient. One multi-mapped Dapper query does the work: each row is split into a request and its
 * patient, and the mapping lambda attaches the patient before the list is returned in SQL order.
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

namespace SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequests
{
    /// <summary>
    /// Open requests are those sent, received or assigned (1000-1002). A request is listed when the
    /// user's person holds an uncompleted link to it and the patient is currently placed in the
    /// area. Its deadline is the insert time plus the configured ideal execution time; urgent
    /// requests come first, then the oldest.
    /// </summary>
    public class ListPatientRequestsQueryHandler : QueryBase, IRequestHandler<ListPatientRequestsQuery, ServiceResponse<List<ListPatientRequests>>>
    {
        public ListPatientRequestsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListPatientRequests>>> Handle(ListPatientRequestsQuery request, CancellationToken cancellationToken)
        {
            // BedDescription is NULL when the location has no bed, and also when it has no room,
            // because concatenating with NULL gives NULL; for example, room 'A' with bed '3' gives
            // 'A - 3'. When the request has no message, RequestDescription falls back to the
            // configured person description. A request inserted at 10:00 with
            // IdealExecutionTimeInSeconds 3600 gets a deadline of 11:00. Only the location with a
            // NULL Data_fim joins. EXISTS keeps one row per request, however many matching links
            // the person holds.
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // The split is on the second "Id": the patient columns start there.
            var requests = await connection.QueryAsync<ListPatientRequests, ListPatientRequests.PatientRequestInfo, ListPatientRequests>(
                @"SELECT req.Pk RequestId,
                         CASE WHEN cci.Pk IS NULL THEN NULL ELSE csi.Nome + ' - ' + cci.Descricao END BedDescription,
                         COALESCE(req.Message, reqOrg.PersonDescription) RequestDescription,
                         req.M1SysInsertDate RequestStartTime,
                         DATEADD(SECOND, reqOrg.IdealExecutionTimeInSeconds, req.M1SysInsertDate) MaximumRequestCompletionTime,
                         CAST(CASE WHEN req.PkPatientRequestState = 1002 THEN 1 ELSE 0 END AS BIT) RequestAssigned,
                         pat.M1SysClKey Id, pat.Nome Name, pat.Data_n Birthdate
                  FROM M1PATIENT.ViewPatientRequest req
                  INNER JOIN M1ORGANIZATION.PatientRequest reqOrg ON reqOrg.Pk = req.PkPatientRequestConfiguration
                  INNER JOIN ViewCLI_INTERNAMENTOS_UTENTES inpat ON inpat.Pk = req.PkInpatientEpisode
                  INNER JOIN ViewCLI_UTENTES pat ON pat.Pk = inpat.Pk_utente
                  INNER JOIN ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS loc ON loc.Pk_internamento = inpat.Pk AND loc.Data_fim IS NULL
                  INNER JOIN ViewCLI_AREAS_INTERNAMENTO area ON area.Pk = loc.Pk_area_internamento
                  LEFT JOIN ViewCLI_SALAS_INTERNAMENTO csi ON csi.Pk = loc.Pk_sala_internamento
                  LEFT JOIN ViewCLI_CAMAS_INTERNAMENTO cci ON cci.Pk = loc.Pk_cama_internamento
                  WHERE area.M1SysClKey = @inpatientAreaId
                  AND req.PkPatientRequestState IN (1000, 1001, 1002)
                  AND EXISTS (SELECT 1 FROM M1PATIENT.PatientRequestPersonLink link
                              INNER JOIN ORG_PESSOAS op ON op.M1SysClKey = link.PkPerson
                              INNER JOIN ORG_UTILIZADORES ou ON ou.Pk_pessoa = op.Pk
                              WHERE link.PkPatientRequest = req.Pk AND link.M1SysDeleted = 0 AND link.RequestCompleted = 0
                              AND ou.SQL_username = @userId)
                  ORDER BY req.IsEmergency DESC, req.M1SysInsertDate",
                (patientRequest, patient) =>
                {
                    // Dapper calls this once per row. Rows are not grouped, so each request gets
                    // the patient read on its own row.
                    patientRequest.PatientInfo = patient;
                    return patientRequest;
                },
                new { inpatientAreaId = request.InpatientAreaId, userId = request.UserId },
                splitOn: "Id");

            // ToList keeps the SQL ordering. No matching rows gives a successful empty list.
            return ServiceResponse<List<ListPatientRequests>>.Success(requests.ToList());
        }
    }
}
