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

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListSharedInternments
{
    /// <summary>
    /// A stay is active while it has no end date or one still to come. The location is the room
    /// and bed of the patient's current place in the stay ("room - bed"), null when there is none.
    /// Active stays come first, then the most recent.
    /// </summary>
    public class ListSharedInternmentsQueryHandler : QueryBase, IRequestHandler<ListSharedInternmentsQuery, ServiceResponse<List<ListSharedInternments>>>
    {
        public ListSharedInternmentsQueryHandler(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<ServiceResponse<List<ListSharedInternments>>> Handle(ListSharedInternmentsQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(GarvaTecConnectionString);

            // There is one row per stay and matching pairing code. Only the open location, the one
            // with no end date, is joined. GETDATE is the database server's clock, so "active"
            // follows server time. A bed present with no room name still gives a null location,
            // because concatenating a null gives null.
            var internments = await connection.QueryAsync<ListSharedInternments>(
                @"SELECT person.M1SysClKey PatientId, person.Nome PatientName, org.Nome OrganizationName,
                         stay.Data_inicio StartDate, stay.Data_fim EndDate, cont.ValidationCode PairingCode,
                         CAST(CASE WHEN stay.Data_fim IS NULL OR stay.Data_fim > GETDATE() THEN 1 ELSE 0 END AS BIT) ActiveInternment,
                         CASE WHEN cci.Pk IS NULL THEN NULL ELSE csi.Nome + ' - ' + cci.Descricao END PatientLocation
                  FROM ViewCLI_UTENTES person
                  INNER JOIN ViewCLI_INTERNAMENTOS_UTENTES stay ON person.Pk = stay.Pk_utente
                  INNER JOIN M1PATIENT.ViewInpatientEpisodeExternalContact cont ON cont.PkInpatientEpisode = stay.Pk
                  INNER JOIN M1PATIENT.ViewClinicalEpisode ce ON ce.Pk = stay.Pk
                  INNER JOIN ViewORG_ORGANIZACOES org ON org.M1SysClKey = ce.PkOrganization
                  LEFT JOIN ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS loc ON loc.Pk_internamento = stay.Pk AND loc.Data_fim IS NULL
                  LEFT JOIN ViewCLI_SALAS_INTERNAMENTO csi ON csi.Pk = loc.Pk_sala_internamento
                  LEFT JOIN ViewCLI_CAMAS_INTERNAMENTO cci ON cci.Pk = loc.Pk_cama_internamento
                  WHERE cont.ValidationCode IN @pairingCodes",
                new { pairingCodes = request.PairingCodes });

            // The sort runs in memory. ActiveInternment is a bool, so descending puts true, the
            // active stays, first. Within each group the latest StartDate comes first.
            return ServiceResponse<List<ListSharedInternments>>.Success(
                internments.OrderByDescending(x => x.ActiveInternment).ThenByDescending(x => x.StartDate).ToList());
        }
    }
}
