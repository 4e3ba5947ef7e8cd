/*
 * Answers ListAppointmentsQuery by checking access and then reading the patient's appointments
 * from SQL Server views with Dapper. When an app user id is given, the patient must be among that
 * user's linked patients, or an unauthorized_access error is returned. The permission service then
 * decides whether the query runs at all. Rows map by alias onto Appointment and are sorted newest
 * first in memory before being wrapped in a success response.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;

using SeldeZo.CrossCutting.Settings;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments
{
    public class ListAppointmentsQueryHandler : QueryBase, IRequestHandler<ListAppointmentsQuery, ServiceResponse<List<Appointment>>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        
        public ListAppointmentsQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IAppUserPatientsRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        /// <summary>
        /// Returns an error only when the app-user link check fails. When the permission service
        /// refuses, the result is a success with an empty list, because appointments starts empty.
        /// </summary>
        public async Task<ServiceResponse<List<Appointment>>> Handle(ListAppointmentsQuery request, CancellationToken cancellationToken)
        {
            var appointments = new List<Appointment>();

            if (!(request.AuthenticatedAppUserId is null))
            {
                var idPatientsFromAppUser = await appUserPatientsRepository.ListByAppUserIdAsync((int)request.AuthenticatedAppUserId);
                // A null link list skips the check, so access then rests only on the permission
                // service below. An empty list fails the check, since Any returns false.
                if (!(idPatientsFromAppUser is null))
                {
                    bool hasAccessToPatient = idPatientsFromAppUser.Any(x => x.PatientId == request.PatientId);

                    if (!hasAccessToPatient)
                    {
                        return ServiceResponse<List<Appointment>>.Error(
                            new ServiceErrorDetail(ListAppointmentsQueryErrorCode.unauthorized_access)
                        );
                    }
                }
            }
            
            if (await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                // A new connection is created for each request and disposed asynchronously when
                // the block ends. Dapper opens the closed connection itself for the query.
                await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

                var builder = new SqlBuilder();
                var listTemplate = builder.AddTemplate(@"SELECT m.M1SysClKey                                                                               AS Id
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
         INNER JOIN ViewORG_ORGANIZACOES o ON s.Pk_organizacao = o.Pk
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
                
                // The patient filter always applies and matches on the patient view's key.
                builder.Where("u.M1SysClKey = @patientId", new { patientId = request.PatientId });
                // Future-only keeps appointments whose presence state is still NotArrived and that
                // start at or after local midnight today. At 15:00, a 09:00 appointment from
                // earlier today is still returned if the patient has not arrived.
                if (request.FutureOnly)
                {
                    builder.Where("m.Pk_estado_presenca_utente = @patientPresenceState", new { patientPresenceState = PatientPresenceState.NotArrived });
                    builder.Where("m.Inicio >= @date", new { date = DateTime.Now.Date });
                }

                // Parameters from every Where call are merged into listTemplate.Parameters, so the
                // named placeholders in those clauses bind here.
                var appointmentsResult = await connection.QueryAsync<Appointment>(listTemplate.RawSql, listTemplate.Parameters);
                appointments = appointmentsResult.ToList();
            }
            
            // Sorted here because the SQL has no ORDER BY. Appointments with equal start times
            // keep the order the database returned.
            return ServiceResponse<List<Appointment>>.Success(appointments.OrderByDescending(x => x.StartDateTime)
                .ToList());
        }
    }
}
