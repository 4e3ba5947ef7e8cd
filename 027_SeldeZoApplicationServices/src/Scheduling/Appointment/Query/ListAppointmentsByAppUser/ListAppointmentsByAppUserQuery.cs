/*
 * Lists the appointments of the patients linked to an app user, optionally only upcoming ones. The
 * handler first reads the user's patient links from a repository. It then builds a single Dapper
 * SqlBuilder query over the scheduling views, filtered on those patient ids and, when FutureOnly
 * is set, on presence state and start date. Rows map by column alias onto the Appointment class,
 * and the list is returned sorted by start time, latest first, inside a success response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser
{
    public class ListAppointmentsByAppUserQuery : IRequest<ServiceResponseWithSuccess<List<Appointment>>>
    {
        public ListAppointmentsByAppUserQuery(bool futureOnly, int appUserId)
        {
            FutureOnly = futureOnly;
            AppUserId = appUserId;
        }

        public bool FutureOnly { get; set; }

        public int AppUserId { get; set; }
    }

    public class ListAppointmentsByAppUserQueryHandler : QueryBase, IRequestHandler<ListAppointmentsByAppUserQuery, ServiceResponseWithSuccess<List<Appointment>>>
    {
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        public ListAppointmentsByAppUserQueryHandler(IOptions<ConnectionStrings> connectionStrings, IAppUserPatientsRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        /// <summary>
        /// Makes two round trips, one through the repository and one raw SQL query; the second
        /// depends on the patient ids from the first.
        /// </summary>
        public async Task<ServiceResponseWithSuccess<List<Appointment>>> Handle(ListAppointmentsByAppUserQuery request, CancellationToken cancellationToken)
        {
            var appUserPatients = await appUserPatientsRepository.ListByAppUserIdAsync(request.AppUserId);

            // The `await using` declaration disposes the connection when Handle returns. Dapper
            // opens the closed connection itself for the query.
            await using var connection = new SqlConnection(this.GarvaTecConnectionString);

            var builder = new SqlBuilder();
            var template = builder.AddTemplate(@"SELECT m.M1SysClKey                                                                               AS Id
     , m.Inicio                                                                                   AS StartDateTime
     , m.Fim                                                                                      AS EndDateTime
     , s.Agenda                                                                                   AS ScheduleOwnerName
     , s.Pk                                                                                       AS PkScheduleOwner
     , COALESCE(op.M1SysClKey, eq.M1SysClKey, l.M1SysClKey)                                       AS ScheduleOwnerId
     , o.M1SysClKey                                                                               AS OrganizationId
     , o.Nome                                                                                     AS OrganizationName
     , m.Tipo_contacto                                                                            AS ContactType
     , ISNULL(e.M1SysClKey, ope.M1SysClKey)                                                       AS SpecialtyId
     , ISNULL(e.Nome, ope.Nome)                                                                   AS SpecialtyName
     , p.Pk                                                                                       AS PresenceStatus
     , t.PkTeleconsultation                                                                       AS TeleconsultationId
     , CASE
           WHEN tc.PkTeleconsultationState IN (5)
               THEN 1
           WHEN tc.PkTeleconsultationState IN (6)
               THEN 2
           WHEN tc.PkTeleconsultationState IN (7, 1, 2, 3)
               THEN 3
           ELSE 0
    END                                                                                           AS CheckInStatus
     , CASE WHEN ISNULL(cancelRule.RulePermission, 0) = 2 THEN cancelRule.RuleValue ELSE NULL END AS HoursToCancel
FROM ViewORG_MARCACOES_AGENDA m
         INNER JOIN ViewCLI_UTENTES u ON m.Pk_utente = u.Pk
         INNER JOIN M1SYSTEM.ViewScheduleOwners s ON m.Pk_agenda = s.Pk
         INNER JOIN ViewORG_ORGANIZACOES o ON m.Pk_organizacao = o.Pk
         INNER JOIN ViewCLI_CONTACTOS_UTENTES ccu ON m.Pk = ccu.Pk_marcacao
         INNER JOIN ViewSTD_ESTADOS_PRESENCA_UTENTES p ON p.Pk = m.Pk_estado_presenca_utente
         LEFT JOIN ViewORG_PESSOAS op ON s.Pk = op.Pk
         LEFT JOIN ViewSTD_ESPECIALIDADES e ON ccu.Pk_especialidade = e.M1SysClKey
         LEFT JOIN ViewSTD_ESPECIALIDADES ope ON op.Pk_especialidade1 = ope.Pk
         LEFT JOIN M1PATIENT.ViewTeleconsultation t ON m.M1SysClKey = t.PkAppointment
         LEFT JOIN M1TELECONSULTATION.ViewTeleconsultation tc ON tc.Pk = t.PkTeleconsultation
         LEFT JOIN ViewORG_EQUIPAMENTOS eq ON s.Pk = eq.Pk
         LEFT JOIN ViewORG_LOCAIS_ORGANIZACAO l ON s.Pk = l.Pk
         LEFT JOIN (SELECT oma.Pk                                                                   AS Pk_agenda
                         , COALESCE(sera.Valor_regra, ora.Admite_desmarcacoes_fora_limite_horas, 0) AS RulePermission
                         , ora.Limite_minimo_horas_desmarcacao                                      AS RuleValue
                    FROM M1SYSTEM.ViewScheduleOwners oma
                             INNER JOIN ORG_REGRAS_AGENDA ora ON oma.Pk_organizacao = ora.Pk_organizacao
                             LEFT JOIN STD_EXCEPCOES_REGRAS_AGENDA sera ON oma.Pk = sera.Pk_agenda
                        AND sera.Pk_regra = 23) cancelRule
                   ON m.Pk_agenda = cancelRule.Pk_agenda
                                                    /**where**/");
            // Dapper expands the sequence into one parameter per patient id inside the IN list, so
            // every patient linked to the user is covered by a single query.
            builder.Where("u.M1SysClKey in @patientIds", new { patientIds = appUserPatients.Select(x => x.PatientId) });

            // Both extra conditions are ANDed with the patient filter.
            if (request.FutureOnly)
            {
                builder.Where("m.Pk_estado_presenca_utente = @patientPresenceState", new { patientPresenceState = PatientPresenceState.NotArrived });
                // DateTime.Now.Date is local midnight, so at 15:00 an appointment that started at
                // 09:00 today still qualifies, provided its presence state is still NotArrived.
                builder.Where("m.Inicio >= @date", new { date = DateTime.Now.Date });
            }

            // Columns bind to Appointment properties by their SQL aliases, so renaming an alias or
            // a property silently leaves that field at its default.
            var appointments = (await connection.QueryAsync<Appointment>(template.RawSql, template.Parameters)).ToList();

            // The sort is done in memory rather than in SQL, newest start first.
            return ServiceResponseWithSuccess<List<Appointment>>.Success(
                                                                         appointments.OrderByDescending(x => x.StartDateTime).ToList()
                                                                        );
        }
    }

    /// <summary>
    /// Row shape for this query. Nullable properties line up with values that come from LEFT JOINs
    /// or conditional expressions.
    /// </summary>
    public class Appointment
    {
        public long Id { get; set; }
        public ContactType ContactType { get; set; }

        public string ScheduleOwnerName { get; set; }

        /// <summary>
        /// Holds s.Pk from the schedule owners view, which the joins also use to match person,
        /// equipment and location.
        /// </summary>
        public Guid PkScheduleOwner { get; set; }

        public int ScheduleOwnerId { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public int SpecialtyId { get; set; }

        public string SpecialtyName { get; set; }

        public int OrganizationId { get; set; }

        public string OrganizationName { get; set; }
        /// <summary>
        /// Bound from p.Pk; the FutureOnly filter compares the same value against NotArrived.
        /// </summary>
        public PatientPresenceState PresenceStatus { get; set; }
        public int? TeleconsultationId { get; set; }
        /// <summary>
        /// The CASE expression always yields 0 to 3, so this is not null for rows from this query.
        /// </summary>
        public CheckInStatus? CheckInStatus { get; set; }
        /// <summary>
        /// Null unless the schedule's cancellation permission resolved to 2.
        /// </summary>
        public int? HoursToCancel { get; set; }
    }
}
