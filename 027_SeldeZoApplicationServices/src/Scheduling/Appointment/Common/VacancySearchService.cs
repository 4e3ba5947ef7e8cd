/*
 * Finds which health professionals a set of patients already had appointments with. The rows are
 * grouped by professional, organization, specialty and procedure and ranked by appointment count.
 * The search type picks which procedure column and which allow flag go into the SQL text. Dapper
 * then runs that SQL with the patient ids as a list parameter.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common
{
    /// <summary>
    /// Finds the health professionals the patients already had appointments with, one row per
    /// professional, organization and specialty, most frequent first. Only specialties that the
    /// organization offers for the search type are kept, each with the clinical procedure
    /// configured for that type.
    /// </summary>
    public class VacancySearchService : QueryBase, IVacancySearchService
    {
        public VacancySearchService(IOptions<ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
        }

        public async Task<List<VacancySearchFrequentHealthProfessional>> ListFrequentHealthProfessionalsAsync(List<int> patientIds, VacancySearchType vacancySearchType)
        {
            // A null or empty id list returns an empty list without opening a connection or
            // running SQL.
            if (patientIds == null || patientIds.Count == 0)
            {
                return new List<VacancySearchFrequentHealthProfessional>();
            }

            // Any search type other than InPerson uses the teleconsultation procedure and flag.
            var clinicalProcedureColumn = vacancySearchType == VacancySearchType.InPerson
                ? "l.PkFaceToFaceAppointmentClinicalProcedure"
                : "l.PkTeleconsultationClinicalProcedure";
            // Both column names come from fixed literals, so the interpolated SQL only ever takes
            // one of two shapes, and no input text reaches it.
            var allowColumn = vacancySearchType == VacancySearchType.InPerson
                ? "ol.AllowFaceToFaceAppointment"
                : "ol.AllowTeleconsultation";

            // The procedure column is in the GROUP BY, so the same professional and specialty can
            // appear once per organization. COUNT(*) counts the joined rows in each group; for
            // example, a group with 5 past appointments ranks above one with 2. Ties are ordered
            // by the schedule's Agenda name.
            var sql = $@"SELECT p.M1SysClKey          AS ScheduleOwnerId
     , so.Pk                 AS ScheduleOwnerPk
     , so.Nome               AS ScheduleOwnerName
     , so.Titulo             AS ScheduleOwnerTitle
     , so.Agenda             AS ScheduleOwnerFullName
     , oo.M1SysClKey         AS OrganizationId
     , oo.Nome               AS OrganizationName
     , e.M1SysClKey          AS SpecialtyId
     , e.Nome                AS SpecialtyName
     , {clinicalProcedureColumn} AS ClinicalProcedureId
FROM ORG_MARCACOES_AGENDA oma
         INNER JOIN CLI_UTENTES cu ON oma.Pk_utente = cu.Pk
         INNER JOIN M1SYSTEM.ViewScheduleOwners so ON oma.Pk_agenda = so.Pk
         INNER JOIN ViewORG_PESSOAS p ON p.Pk = so.Pk
         INNER JOIN ORG_ORGANIZACOES oo ON so.Pk_organizacao = oo.Pk
         INNER JOIN CLI_CONTACTOS_UTENTES ccu ON oma.Pk = ccu.Pk_marcacao
         INNER JOIN ViewSTD_ESPECIALIDADES e ON ccu.Pk_especialidade = e.M1SysClKey
         INNER JOIN M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink l ON l.PkSpecialty = e.M1SysClKey
         INNER JOIN M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink ol
                    ON ol.PkSchedulingSpecialtyClinicalProcedureLink = l.PkSpecialty AND ol.PkOrganization = oo.M1SysClKey
WHERE cu.M1SysClKey IN @patientIds
  AND so.Pk_tipo = 1
  AND {clinicalProcedureColumn} IS NOT NULL
  AND {allowColumn} = 1
GROUP BY p.M1SysClKey, so.Pk, so.Nome, so.Titulo, so.Agenda, oo.M1SysClKey, oo.Nome, e.M1SysClKey, e.Nome, {clinicalProcedureColumn}
ORDER BY COUNT(*) DESC, so.Agenda";

            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Dapper expands @patientIds into one parameter per id. The columns map onto the model
            // through their aliases.
            var result = await connection.QueryAsync<VacancySearchFrequentHealthProfessional>(sql, new { patientIds });

            return result.ToList();
        }
    }
}
