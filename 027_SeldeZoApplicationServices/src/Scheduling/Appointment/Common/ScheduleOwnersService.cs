/*
 * Looks up schedule owners by their Guid keys with one Dapper query against SQL Server. The query
 * merges three kinds of bookable owner (people who have users, equipment, and organization
 * locations), keeping only active entries that have an appointment schedule. It tags each kind
 * with type 1, 2 or 3, joins the owning organization, and maps the rows onto ScheduleOwner.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Legacy.Models;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common
{
    public class ScheduleOwnersService : QueryBase, IScheduleOwnersService
    {
        public ScheduleOwnersService(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<List<ScheduleOwner>> ListScheduleOwnersByPkAsync(List<Guid> scheduleOwnerPks)
        {
            // Id takes the first non-null key from the person, equipment and location views joined
            // on the same Pk, so it comes from whichever view holds that owner. The full name puts
            // the title and a space before the short name; a null title yields an empty prefix, so
            // title T and name N give "T N" and no title gives "N". Owners whose organization has
            // no row in ORG_ORGANIZACOES are dropped by the inner join.
            string sql = @"SELECT COALESCE(p.M1SysClKey, eq.M1SysClKey, l.M1SysClKey) AS Id
     , so.Pk                                               AS Pk
     , so.Nome                                             AS Name
     , so.Titulo                                           AS Title
     , so.Agenda                                           AS FullName
     , so.Pk_tipo                                          AS ScheduleOwnerType
     , o.M1SysClKey                                        AS OrganizationId
     , o.Nome                                              AS OrganizationName
FROM (SELECT op.Pk,
             ISNULL(op.Titulo + ' ', '') + op.Nome_abreviado AS Agenda,
             ISNULL(op.Titulo + ' ', '')                     AS Titulo,
             op.Nome_abreviado                               AS Nome,
             'Pessoa'                                        AS Tipo,
             1                                               AS Pk_tipo,
             op.Pk_organizacao
      FROM dbo.ViewORG_PESSOAS op
               INNER JOIN dbo.ViewORG_UTILIZADORES ou ON ou.Pk_pessoa = op.Pk
      WHERE ou.Tem_agenda_marcacoes = 1
        AND op.Pessoa_activa = 1
      UNION ALL
      SELECT oe.Pk,
             oe.Nome,
             '' AS Titulo,
             oe.Nome,
             'Equipamento',
             2  AS Pk_tipo,
             oe.Pk_organizacao
      FROM dbo.ViewORG_EQUIPAMENTOS oe
      WHERE oe.Tem_agenda_marcacoes = 1
        AND oe.Agenda_activa = 1
      UNION ALL
      SELECT olo.Pk, olo.Nome, '' AS Titulo, olo.Nome, 'Local', 3 AS Pk_tipo, olo.Pk_organizacao
      FROM dbo.ViewORG_LOCAIS_ORGANIZACAO olo
      WHERE Tem_agenda_marcacoes = 1
        AND olo.Agenda_activa = 1
        AND olo.Activo = 1) so
         INNER JOIN ORG_ORGANIZACOES o ON so.Pk_organizacao = o.Pk
         LEFT JOIN ViewORG_PESSOAS p ON p.Pk = so.Pk
         LEFT JOIN ViewORG_EQUIPAMENTOS eq ON eq.Pk = so.Pk
         LEFT JOIN ViewORG_LOCAIS_ORGANIZACAO l ON l.Pk = so.Pk
WHERE so.Pk IN @pks";

            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Dapper expands the list behind IN @pks into one parameter per element, and an empty
            // list returns no rows; columns map to ScheduleOwner properties by their aliases.
            var result = await connection.QueryAsync<ScheduleOwner>(sql, new {pks = scheduleOwnerPks});

            return result.ToList();
        }
    }
}
