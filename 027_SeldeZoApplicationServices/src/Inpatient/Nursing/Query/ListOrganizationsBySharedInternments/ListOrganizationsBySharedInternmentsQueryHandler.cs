/*
 * Looks up the organizations caring for patients whose inpatient stays match the request's pairing
 * codes, and returns them with location, contact details and whether the stay is still active. One
 * SQL query, run through Dapper, joins patients, stays and external contacts filtered by the codes
 * to a subquery that picks each bed's current location and its organization. Each row is then
 * mapped to a result entry, and the list is always returned as a success.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOrganizationsBySharedInternments
{
	public class ListOrganizationsBySharedInternmentsQueryHandler : QueryBase,
		IRequestHandler<ListOrganizationsBySharedInternmentsQuery, ServiceResponse<List<ListOrganizationsBySharedInternments>>>
	{


		public ListOrganizationsBySharedInternmentsQueryHandler(
			IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
		{

		}
		public async Task<ServiceResponse<List<ListOrganizationsBySharedInternments>>> Handle(ListOrganizationsBySharedInternmentsQuery request,
			CancellationToken cancellationToken)
		{
			await using var connection = new SqlConnection(GarvaTecConnectionString);
			// The subquery keeps only open location records (Data_fim IS NULL) and organization
			// sites with no organic unit, then ranks them per bed by newest Data_inicio. If a bed
			// has two open records, only the later start gets RowNumber 1 and is joined.
			const string sql = @"
					select " +
							"org.RowNumber, " +
							"org.OrganizationName, " +
							"org.OrganizationId, " +
							"org.Pk_ecosistema_organizacao," +
							"org.Pk_internamento, " +
							"org.IsDeleted, org.latitude, org.longitude, org.ContactNumber, org.Email, stay.pk, stay.Data_fim" +
							@" from ViewCLI_UTENTES person
						inner join ViewCLI_INTERNAMENTOS_UTENTES stay on person.Pk = stay.Pk_utente
						inner join M1PATIENT.ViewInpatientEpisodeExternalContact cont on  cont.PkInpatientEpisode = stay.Pk
						inner join (
									select ROW_NUMBER() over(PARTITION by loc.Pk_cama_internamento ORDER by loc.Data_inicio DESC) as RowNumber, 
										org.Nome as 'OrganizationName', org.M1SysClKey as 'OrganizationId', org.Pk_ecosistema_organizacao,
										loc.Pk_internamento, org.Sys_deleted as 'IsDeleted', locais.Latitude_local as 'latitude', locais.Longitude_local as 'longitude'
										,locais.Telefones as 'ContactNumber', locais.Email
									from M1PATIENT.ViewInpatientEpisodeExternalContact cont 
									inner join ViewCLI_LOCALIZACOES_UTENTE_DURANTE_INTERNAMENTOS as loc on loc.Pk_internamento = cont.PkInpatientEpisode AND loc.Data_fim IS NULL 
									inner join ViewCLI_CAMAS_INTERNAMENTO beds on beds.Pk = loc.Pk_cama_internamento
									inner join ViewCLI_SALAS_INTERNAMENTO room on room.Pk = beds.Pk_sala
									inner join ViewCLI_AREAS_INTERNAMENTO area on area.Pk = room.Pk_area_internamento
									inner join ORG_ESTRUTURA_ORGANICA unit on unit.Pk = area.Pk_unidade_organica
									inner join ORG_ORGANIZACOES org	 on org.Pk =unit.Pk_organizacao
									inner join ORG_LOCAIS_ORGANIZACAO locais on locais.Pk_organizacao = org.Pk and locais.Pk_unidade_organica is null
									where cont.ValidationCode in @requestCode ) as org on org.Pk_internamento = stay.Pk and org.RowNumber = 1
					where cont.ValidationCode in @requestCode ";

			// Dapper expands the PairingCodes enumerable into a parameter list for both IN
			// clauses. Rows come back dynamic, so the property names used below must match the SQL
			// aliases exactly, including lower-case latitude and longitude.
			var result = await connection.QueryAsync(sql, new { requestCode = request.PairingCodes });

			var list = new List<ListOrganizationsBySharedInternments>();

			if (result != null)
			{
				// Taking the time once compares every row against the same instant. A null
				// Data_fim counts as active, and a Data_fim of yesterday does not.
				var now = DateTime.Now;
				foreach (var item in result)
				{
					var internment = new ListOrganizationsBySharedInternments
					{
						ActiveInternments = item.Data_fim == null || item.Data_fim > now,
						OrganizationId = item.OrganizationId,
						OrganizationLatitude = item.latitude,
						OrganizationLongitude = item.longitude,
						OrganizationName = item.OrganizationName
					};
					// Both contacts are added for every row, with the column values passed as they
					// are.
					internment.AddOrganizationContact("Telefone", item.ContactNumber);
					internment.AddOrganizationContact("Email", item.Email);
					// Rows are not deduplicated, so an organization linked to several matching
					// stays appears once per stay.
					list.Add(internment);
				}
			}

			// When no row matches, this returns an empty list, not an error.
			return ServiceResponse<List<ListOrganizationsBySharedInternments>>.Success(list, null);

		}
	}
}
