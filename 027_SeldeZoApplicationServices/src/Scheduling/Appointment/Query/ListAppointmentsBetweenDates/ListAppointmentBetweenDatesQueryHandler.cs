using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.Application.Services.Patients.Common.Models;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsBetweenDates
{
	public class ListAppointmentBetweenDatesQueryHandler : QueryBase, IRequestHandler<ListAppointmentsBetweenDatesQuery,
		ServiceResponseWithSuccessOrError<List<Appointments>, ListAppointmentsBetweenDatesQueryErrorCode>>
	{
		private readonly IUserPermissionService userPermissionService;
		private readonly IPatientInfoService patientInfoService;

		public ListAppointmentBetweenDatesQueryHandler(IOptions<ConnectionStrings> connectionStrings,
			IUserPermissionService userPermissionService, IPatientInfoService patientInfoService) : base(
			connectionStrings)
		{
			this.userPermissionService = userPermissionService;
			this.patientInfoService = patientInfoService;
		}

		public async System.Threading.Tasks.Task<ServiceResponseWithSuccessOrError<List<Appointments>, ListAppointmentsBetweenDatesQueryErrorCode>> Handle(
			ListAppointmentsBetweenDatesQuery request, System.Threading.CancellationToken cancellationToken)
		{
			// Only calendar dates are compared, so a range on one day whose end time is before its
			// start time, such as 10:00 to 09:00, is not rejected here.
			if (request.EndDate.Date < request.StartDate.Date)
				return ServiceResponseWithSuccessOrError<List<Appointments>, ListAppointmentsBetweenDatesQueryErrorCode>.Error(
					new ServiceErrorDetail<ListAppointmentsBetweenDatesQueryErrorCode>(
						ListAppointmentsBetweenDatesQueryErrorCode.end_date_after_start_date));

			// Permission is checked only when a patient is given; without one, access is limited
			// by the organization subquery added to the WHERE clause below.
			if (request.PatientId != null)
				if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId.Value))
					return ServiceResponseWithSuccessOrError<List<Appointments>, ListAppointmentsBetweenDatesQueryErrorCode>.Error(
						new ServiceErrorDetail<ListAppointmentsBetweenDatesQueryErrorCode>(
							ListAppointmentsBetweenDatesQueryErrorCode.invalid_patient));

			var appointments = new List<Appointments>();

			// await using disposes the connection asynchronously when the method returns; Dapper
			// opens and closes it itself around the query.
			await using var connection = new SqlConnection(GarvaTecConnectionString);

			var builder = new SqlBuilder();

			// The schedule owner id comes from whichever of person, equipment or location matches
			// the schedule, and the specialty prefers the contact's own and falls back to the
			// person's first specialty. Teleconsultation states map to check-in codes 1, 2 or 3,
			// and to 0 otherwise, including when there is no teleconsultation. HoursToCancel is
			// the organization's minimum cancellation hours only when the permission equals 2;
			// that permission is taken from the schedule's exception for rule 23, else from the
			// organization setting, else 0. Otherwise HoursToCancel is null.
			var sql = @"
			SELECT m.M1SysClKey AS Id
				,u.M1SysClKey AS PatientId
				,m.Inicio AS StartDateTime
				,m.Fim AS EndDateTime
				,s.Agenda AS ScheduleOwnerName
				,s.Pk AS PkScheduleOwner
				,COALESCE(op.M1SysClKey, eq.M1SysClKey, l.M1SysClKey) AS ScheduleOwnerId
				,o.M1SysClKey AS OrganizationId
				,o.Nome AS OrganizationName
				,m.Tipo_contacto AS ContactType
				,ISNULL(e.M1SysClKey, ope.M1SysClKey) AS SpecialtyId
				,ISNULL(e.Nome, ope.Nome) AS SpecialtyName
				,p.Pk AS PresenceStatus
				,t.PkTeleconsultation AS TeleconsultationId
				,CASE 
					WHEN tc.PkTeleconsultationState IN (5)
						THEN 1
					WHEN tc.PkTeleconsultationState IN (6)
						THEN 2
					WHEN tc.PkTeleconsultationState IN (
							7
							,1
							,2
							,3
							)
						THEN 3
					ELSE 0
					END AS CheckInStatus
				,CASE 
					WHEN ISNULL(cancelRule.RulePermission, 0) = 2
						THEN cancelRule.RuleValue
					ELSE NULL
					END AS HoursToCancel
				,psu.M1SysClKey AS PatientHealthPlanId
				,acpf.Valor_utente AS BillingPendingValue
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
			LEFT JOIN CLI_ACTOS_CLINICOS_PARA_FACTURACAO acpf ON m.Pk = acpf.Pk_marcacao
			LEFT JOIN ViewORG_EQUIPAMENTOS eq ON s.Pk = eq.Pk
			LEFT JOIN ViewORG_LOCAIS_ORGANIZACAO l ON s.Pk = l.Pk
			LEFT JOIN (
				SELECT oma.SchedulePk
					,COALESCE(sera.Valor_regra, ora.Admite_desmarcacoes_fora_limite_horas, 0) AS RulePermission
					,ora.Limite_minimo_horas_desmarcacao AS RuleValue
				FROM (
					SELECT op.Pk AS SchedulePk
						,oo.M1SysClKey AS OrganizationId
						,oo.Pk AS OrganizationPk
					FROM ORG_PESSOAS op
					INNER JOIN ORG_ORGANIZACOES oo ON op.Pk_organizacao = oo.Pk
		
					UNION ALL
		
					SELECT oe.Pk AS SchedulePk
						,oo.M1SysClKey AS OrganizationId
						,oo.Pk AS OrganizationPk
					FROM ORG_EQUIPAMENTOS oe 
					INNER JOIN ORG_ORGANIZACOES oo ON oe.Pk_organizacao = oo.Pk
		
					UNION ALL
		
					SELECT olo.Pk AS SchedulePk
						,oo.M1SysClKey AS OrganizationId
						,oo.Pk AS OrganizationPk
					FROM ORG_LOCAIS_ORGANIZACAO olo
					INNER JOIN ORG_ORGANIZACOES oo ON olo.Pk_organizacao = oo.Pk
					) oma
				INNER JOIN ORG_REGRAS_AGENDA ora ON oma.OrganizationPk = ora.Pk_organizacao
				LEFT JOIN STD_EXCEPCOES_REGRAS_AGENDA sera ON oma.SchedulePk = sera.Pk_agenda
					AND sera.Pk_regra = 23
				) cancelRule ON m.Pk_agenda = cancelRule.SchedulePk
				LEFT JOIN CLI_PLANOS_SAUDE_UTENTES psu ON m.Pk_plano_saude_responsavel_por_pagamento = psu.Pk
			/**where**/";

			var template = builder.AddTemplate(sql);

			// Both bounds apply to full timestamps, so an appointment must start at or after
			// StartDate and end at or before EndDate; one that crosses either boundary is
			// excluded.
			builder.Where("m.Inicio >= @startDate", new
			{
				startDate = request.StartDate,
			});

			builder.Where("m.Fim <= @endDate", new
			{
				endDate = request.EndDate,
			});

			// With a patient, rows are filtered by that patient's id. Otherwise they are filtered
			// to patients of any organization the user is a member of or has an access row for,
			// with the user matched by SQL username against InsertUser.
			if (request.PatientId != null)
				builder.Where("u.M1SysClKey = @patientId", new
				{
					patientId = request.PatientId,
				});
			else
				builder.Where(@"
					u.M1SysClKey in (SELECT c.M1SysClKey
				FROM ViewCLI_UTENTES c
				INNER JOIN ViewORG_ORGANIZACOES o
					ON c.Pk_organizacao = o.Pk
				WHERE o.M1SysClKey IN (
						SELECT o.M1SysClKey
						FROM ViewORG_PESSOAS_ACESSO_ORGANIZACOES p
						INNER JOIN ViewORG_UTILIZADORES u
							ON p.Pk_pessoa = u.Pk_pessoa
						INNER JOIN ViewORG_ORGANIZACOES o
							ON p.Pk_organizacao = o.Pk
									WHERE u.SQL_username = @userId
						UNION
						SELECT o.M1SysClKey
						FROM ViewORG_UTILIZADORES u
						INNER JOIN ViewORG_ORGANIZACOES o
							ON u.Pk_organizacao = o.Pk
						WHERE u.SQL_username = @userId))",
					new
					{
						userId = request.InsertUser
					});

			// Dapper fills the shared ListAppointments model by matching its properties to the SQL
			// column aliases.
			var appointsRepo = await connection.QueryAsync<Common.ListAppointments.Models.Appointments>(template.RawSql, template.Parameters);
			appointments = appointsRepo.ToList();

			// For one patient the plans are fetched directly; otherwise they are fetched for the
			// distinct patient ids found, so each patient is requested once.
			var patientHealthPlans = new List<PatientHealthPlan>();
			if (request.PatientId != null)
				patientHealthPlans =
					await patientInfoService.ListPatientHealthPlansAsync(request.PatientId.Value);
			else
				patientHealthPlans = await patientInfoService.ListPatientHealthPlansByListPatientIdsAsync(appointments.Select(s => s.PatientId).Distinct().ToList());

			foreach (var appointment in appointments.OrderBy(o => o.PatientId))
			{
				// An appointment with no health plan id, or whose plan is not among the fetched
				// plans of that same patient, keeps PatientHealthPlan unset.
				if (appointment.PatientHealthPlanId != null)
				{
					PatientHealthPlan patientHealthPlan =
						patientHealthPlans.FirstOrDefault(x => x.Id == appointment.PatientHealthPlanId && x.PatientId == appointment.PatientId);

					if (patientHealthPlan != null)
						appointment.PatientHealthPlan = new AppointmentPatientHealthPlan
						{
							Id = patientHealthPlan.Id,
							BeneficiaryNumber = patientHealthPlan.BeneficiaryNumber,
							FinancialEntityId = patientHealthPlan.FinancialEntityId,
							FinancialEntityName = patientHealthPlan.FinancialEntityName,
							HealthPlanId = patientHealthPlan.HealthPlanId,
							HealthPlanName = patientHealthPlan.HealthPlanName
						};
				}
			}
			// Sorted by start time descending, so the latest appointment comes first.
			return ServiceResponseWithSuccessOrError<List<Appointments>, ListAppointmentsBetweenDatesQueryErrorCode>.Success(
				appointments.OrderByDescending(x => x.StartDateTime).ToList());
		}
	}
}
