/*
 * Looks up specialty and clinical procedure ids for scheduling by running raw SQL with Dapper.
 * Each method opens its own connection from the configured connection string. The three lookups
 * start from an appointment, from a waiting room within an organization, or from a
 * teleconsultation. In every query, a procedure id column is filled only when the organization
 * link allows that mode: AllowTeleconsultation = 0 yields a null
 * TeleconsultationClinicalProcedureId even if a procedure is linked. When no row matches, each
 * method returns the default for its result type, and for these classes that is null.
 */
using Dapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// The only state is the connection settings, so calls share nothing but configuration and may
    /// run concurrently.
    /// </summary>
    public class SpecialtyService : ISpecialtyService
    {
        private readonly ConnectionStrings connectionStrings;

        public SpecialtyService(IOptions<ConnectionStrings> connectionStrings)
        {
            // A null options Value fails here at construction rather than later, on the first
            // query.
            this.connectionStrings = connectionStrings.Value ??
                                     throw new NullReferenceException("connectionStrings cannot be null");
        }

        /// <summary>
        /// The appointment is joined through its patient, schedule owner, organization and the
        /// patient contact's specialty, then to the organization link matched on both specialty and
        /// organization. All of these are inner joins, so a missing link anywhere gives no row and
        /// a null result. The procedures use left joins, so an absent procedure only nulls its
        /// column. There is no ORDER BY, so if several contacts match, which row comes back is not
        /// fixed.
        /// </summary>
        public async Task<AppointmentAssociatedSpecialtyClinicalProcedures> GetByAppointmentIdAsync(long appointmentId)
        {
            // Dapper opens the closed connection for the query. await using disposes it when the
            // method returns.
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            return await connection.QueryFirstOrDefaultAsync<AppointmentAssociatedSpecialtyClinicalProcedures>(
                "SELECT e.M1SysClKey                                                             AS SpecialtyId,\r\n       CASE WHEN sscpol.AllowFaceToFaceAppointment = 1 THEN face.M1SysClKey END AS FaceToFaceAppointmentClinicalProcedureId,\r\n       CASE WHEN sscpol.AllowTeleconsultation = 1 THEN tel.M1SysClKey END       AS TeleconsultationClinicalProcedureId,\r\n       oo.M1SysClKey                                                            AS OrganizationId,\r\n       cu.M1SysClKey                                                            AS PatientId\r\nFROM ORG_MARCACOES_AGENDA oma\r\n         INNER JOIN CLI_UTENTES cu ON oma.Pk_utente = cu.Pk\r\n         INNER JOIN M1SYSTEM.ViewScheduleOwners so ON oma.Pk_agenda = so.Pk\r\n         INNER JOIN ORG_ORGANIZACOES oo ON so.Pk_organizacao = oo.Pk\r\n         INNER JOIN CLI_CONTACTOS_UTENTES ccu ON oma.Pk = ccu.Pk_marcacao\r\n         INNER JOIN ViewSTD_ESPECIALIDADES e ON ccu.Pk_especialidade = e.M1SysClKey\r\n         INNER JOIN M1LIST.SchedulingSpecialtyClinicalProcedureLink scp ON e.M1SysClKey = scp.PkSpecialty\r\n         INNER JOIN M1ORGANIZATION.SchedulingSpecialtyClinicalProcedureOrganizationLink sscpol\r\n                    ON scp.PkSpecialty = sscpol.PkSchedulingSpecialtyClinicalProcedureLink AND\r\n                       oo.M1SysClKey = sscpol.PkOrganization\r\n         LEFT JOIN ViewCLI_ACTOS_CLINICOS face ON face.M1SysClKey = scp.PkFaceToFaceAppointmentClinicalProcedure\r\n         LEFT JOIN ViewCLI_ACTOS_CLINICOS tel ON tel.M1SysClKey = scp.PkTeleconsultationClinicalProcedure\r\nWHERE oma.M1SysClKey = @appointmentId",
                new { appointmentId });
        }

        /// <summary>
        /// Here the organization comes only from the organizationId argument, matched on the
        /// organization link, with no check that the waiting room belongs to it. A waiting room
        /// linked to several specialties yields several rows, and the first one returned is not
        /// fixed by any ORDER BY.
        /// </summary>
        public async Task<SpecialtyClinicalProcedures> GetByWaitingRoomdAndOrganizationAsync(int waitingRoomId, int organizationId)
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            return await connection.QueryFirstOrDefaultAsync<SpecialtyClinicalProcedures>(
                "SELECT sl.PkSpecialty AS SpecialtyId\r\n\t,CASE \r\n\t\tWHEN sscpol.AllowFaceToFaceAppointment = 1\r\n\t\t\tTHEN face.M1SysClKey\r\n\t\tEND AS FaceToFaceAppointmentClinicalProcedureId\r\n\t,CASE \r\n\t\tWHEN sscpol.AllowTeleconsultation = 1\r\n\t\t\tTHEN tel.M1SysClKey\r\n\t\tEND AS TeleconsultationClinicalProcedureId\r\nFROM M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink sl\r\nINNER JOIN M1LIST.SchedulingSpecialtyClinicalProcedureLink scp ON sl.PkSpecialty= scp.PkSpecialty\r\nINNER JOIN M1ORGANIZATION.SchedulingSpecialtyClinicalProcedureOrganizationLink sscpol ON scp.PkSpecialty = sscpol.PkSchedulingSpecialtyClinicalProcedureLink\r\nLEFT JOIN ViewCLI_ACTOS_CLINICOS face ON face.M1SysClKey = scp.PkFaceToFaceAppointmentClinicalProcedure\r\nLEFT JOIN ViewCLI_ACTOS_CLINICOS tel ON tel.M1SysClKey = scp.PkTeleconsultationClinicalProcedure\r\nWHERE sl.PkWaitingRoom = @waitingRoomId and sscpol.PkOrganization = @organizationId",
                new { waitingRoomId, organizationId });
        }
        /// <summary>
        /// The two UNION ALL branches are split by PkTeleconsultationType values 0 and 1, so a
        /// given teleconsultation can match only one of them. The first branch finds the
        /// organization through the waiting room's place and takes the specialty from the waiting
        /// room link. The second finds the organization through the linked appointment's schedule
        /// owner and keeps only the specialties on the patient contact for that appointment. Any
        /// other type value returns null.
        /// </summary>
        public async Task<SpecialtyClinicalProcedures> GetByTeleconsultationIdAsync(int teleconsultationId)
        {
            await using SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            return await connection.QueryFirstOrDefaultAsync<SpecialtyClinicalProcedures>(
                "SELECT sl.PkSpecialty AS SpecialtyId,\r\n       CASE\r\n           WHEN sscpol.AllowFaceToFaceAppointment = 1\r\n               THEN face.M1SysClKey\r\n           END        AS FaceToFaceAppointmentClinicalProcedureId,\r\n       CASE\r\n           WHEN sscpol.AllowTeleconsultation = 1\r\n               THEN tel.M1SysClKey\r\n           END        AS TeleconsultationClinicalProcedureId\r\nFROM M1TELECONSULTATION.Teleconsultation t\r\n         INNER JOIN M1TELECONSULTATION.ViewWaitingRoomSpecialtyLink sl ON t.PkWaitingRoom = sl.PkWaitingRoom\r\n         INNER JOIN M1TELECONSULTATION.ViewWaitingRoom wr ON sl.PkWaitingRoom = wr.Pk\r\n         INNER JOIN ViewORG_LOCAIS_ORGANIZACAO olo ON wr.PkPlace = olo.Pk\r\n         INNER JOIN ViewORG_ORGANIZACOES oo ON olo.Pk_organizacao = oo.Pk\r\n         INNER JOIN M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink scp ON sl.PkSpecialty = scp.PkSpecialty\r\n         INNER JOIN M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink sscpol\r\n                    ON scp.PkSpecialty = sscpol.PkSchedulingSpecialtyClinicalProcedureLink AND\r\n                       sscpol.PkOrganization = oo.M1sysclkey\r\n         LEFT JOIN ViewCLI_ACTOS_CLINICOS face ON face.M1SysClKey = scp.PkFaceToFaceAppointmentClinicalProcedure\r\n         LEFT JOIN ViewCLI_ACTOS_CLINICOS tel ON tel.M1SysClKey = scp.PkTeleconsultationClinicalProcedure\r\nWHERE t.Pk = @teleconsultationId\r\n  AND t.PkTeleconsultationType = 0\r\nUNION ALL\r\nSELECT scp.PkSpecialty AS SpecialtyId,\r\n       CASE\r\n           WHEN sscpol.AllowFaceToFaceAppointment = 1\r\n               THEN face.M1SysClKey\r\n           END         AS FaceToFaceAppointmentClinicalProcedureId,\r\n       CASE\r\n           WHEN sscpol.AllowTeleconsultation = 1\r\n               THEN tel.M1SysClKey\r\n           END         AS TeleconsultationClinicalProcedureId\r\nFROM M1TELECONSULTATION.Teleconsultation t\r\n         INNER JOIN M1PATIENT.Teleconsultation pt ON t.Pk = pt.PkTeleconsultation\r\n         INNER JOIN ORG_MARCACOES_AGENDA oma ON pt.PkAppointment = oma.M1SysClKey\r\n         INNER JOIN M1SYSTEM.ViewScheduleOwners so ON oma.Pk_agenda = so.Pk\r\n         INNER JOIN ORG_ORGANIZACOES oo ON so.Pk_organizacao = oo.Pk\r\n         INNER JOIN M1ORGANIZATION.ViewSchedulingSpecialtyClinicalProcedureOrganizationLink sscpol\r\n                    ON oo.M1SysClKey = sscpol.PkOrganization\r\n         INNER JOIN M1LIST.ViewSchedulingSpecialtyClinicalProcedureLink scp\r\n                    ON scp.PkSpecialty = sscpol.PkSchedulingSpecialtyClinicalProcedureLink\r\n         INNER JOIN ViewCLI_CONTACTOS_UTENTES ccu ON oma.Pk = ccu.Pk_marcacao AND scp.PkSpecialty = ccu.Pk_especialidade\r\n         LEFT JOIN ViewCLI_ACTOS_CLINICOS face ON face.M1SysClKey = scp.PkFaceToFaceAppointmentClinicalProcedure\r\n         LEFT JOIN ViewCLI_ACTOS_CLINICOS tel ON tel.M1SysClKey = scp.PkTeleconsultationClinicalProcedure\r\nWHERE t.Pk = @teleconsultationId\r\n  AND t.PkTeleconsultationType = 1",
                new { teleconsultationId });
        }
    }
}
