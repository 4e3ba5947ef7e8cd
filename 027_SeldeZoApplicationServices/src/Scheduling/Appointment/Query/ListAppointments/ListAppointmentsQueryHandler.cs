/*
 * Lists one patient's appointments after checking that the asking user may see that patient. One
 * SQL query, built from a Dapper SqlBuilder template, reads each appointment with its owner,
 * organization, specialty, teleconsultation check-in, cancellation limit and billing value. The
 * patient's health plans are then loaded once and attached to each appointment by id in memory.
 * Finally the list is sorted by start time.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.Application.Services.Patients.Common.Models;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments
{
	/// <summary>
	/// Lists all appointments of one patient, newest first, with the health plan each one is paid by.
	/// </summary>
	public class ListAppointmentsQueryHandler : QueryBase, IRequestHandler<ListAppointmentsQuery,
		ServiceResponseWithSuccess<List<Appointments>>>
	{
		private readonly IUserPermissionService userPermissionService;
		private readonly IPatientInfoService patientInfoService;

		public ListAppointmentsQueryHandler(IOptions<ConnectionStrings> connectionStrings,
			IUserPermissionService userPermissionService, IPatientInfoService patientInfoService) : base(
			connectionStrings)
		{
			this.userPermissionService = userPermissionService;
			this.patientInfoService = patientInfoService;
		}

		public async System.Threading.Tasks.Task<ServiceResponseWithSuccess<List<Appointments>>> Handle(
			ListAppointmentsQuery request, System.Threading.CancellationToken cancellationToken)
		{
			// The response has no error state, so a user without access to the patient gets an
			// empty list.
			if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
				return ServiceResponseWithSuccess<List<Appointments>>.Success(new List<Appointments>());

			await using var connection = new SqlConnection(GarvaTecConnectionString);

			var builder = new SqlBuilder();

			// ScheduleOwnerId takes the key of whichever person, equipment or place shares the
			// schedule Pk, tried in that order. The specialty falls back from the appointment's
			// specialty to the person's first specialty. CheckInStatus maps teleconsultation
			// states to 1, 2 or 3, and gives 0 for any other state or when there is no
			// teleconsultation. HoursToCancel is the organization's minimum cancellation hours
			// only when the permission equals 2, otherwise NULL. The permission comes from the
			// schedule's exception for rule 23, or else from the organization's flag.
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

			// The template resolves RawSql and Parameters when they are first read, so the Where
			// added after this line still ends up in the SQL.
			var template = builder.AddTemplate(sql);

			builder.Where("u.M1SysClKey = @patientId", new
			{
				patientId = request.PatientId,
			});

			// The rows are materialized to a list, so the plan loop below sets properties on the
			// same objects that are returned.
			var appointments = (await connection.QueryAsync<Appointments>(template.RawSql, template.Parameters)).ToList();

			// The plans are loaded once for the patient. Each appointment then looks up its plan
			// in this list with a linear search.
			var patientHealthPlans = await patientInfoService.ListPatientHealthPlansAsync(request.PatientId);

			foreach (var appointment in appointments)
			{
				// An appointment with no paying plan, or whose plan id is not among the patient's
				// plans, keeps PatientHealthPlan unset.
				if (appointment.PatientHealthPlanId != null)
				{
					PatientHealthPlan patientHealthPlan =
						patientHealthPlans.FirstOrDefault(x => x.Id == appointment.PatientHealthPlanId);

					// Only the six listed fields are copied into the appointment's own plan type.
					if (patientHealthPlan != null)
						appointment.PatientHealthPlan = new Common.ListAppointments.Models.AppointmentPatientHealthPlan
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

			// The SQL has no ORDER BY, so sorting happens here. OrderByDescending is stable, so
			// appointments with the same start keep query order.
			return ServiceResponseWithSuccess<List<Appointments>>.Success(
				appointments.OrderByDescending(x => x.StartDateTime).ToList());
		}
	}
}
