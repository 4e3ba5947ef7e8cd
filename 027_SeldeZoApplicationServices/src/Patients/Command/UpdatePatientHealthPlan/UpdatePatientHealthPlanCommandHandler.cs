/*
 * Updates one health plan on a patient, addressed by the plan record's id rather than the
 * patient's id. Handle resolves the owning patient from that record id. ValidateRequestDataAsync
 * then checks access, loads the patient and asks the health plan factory to build the updated
 * plan, turning factory errors into this command's error codes. Without collected errors, the
 * factory's model replaces the plan on the patient, which is then saved and committed. When any
 * error is collected, nothing is written.
 */
using MediatR;
using SeldeZo.Application.Services.Shared.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using API.Services.Responses;
using API.UnitOfWork;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Command.UpdatePatientHealthPlan
{
	public class UpdatePatientHealthPlanCommandHandler : IRequestHandler<UpdatePatientHealthPlanCommand, ServiceResponseWithVoidOrError<UpdatePatientHealthPlanCommandErrorCode>>
	{
		private readonly ConnectionStrings connectionStrings;
		private readonly IUnitOfWork unitOfWork;
		private readonly IUserPermissionService userPermissionService;
		private readonly IValidationOfExistenceService validationOfExistenceService;
		private readonly IPatientsRepository patientsRepository;
		private readonly IGetPatientIdService getPatientIdService;
		private readonly IPatientHealthPlanFactory patientHealthPlanFactory;

		public UpdatePatientHealthPlanCommandHandler(IUnitOfWork unitOfWork, IValidationOfExistenceService validationOfExistenceService, IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService,
			IPatientsRepository patientsRepository, IGetPatientIdService getPatientIdService, IPatientHealthPlanFactory patientHealthPlanFactory)
		{
			this.unitOfWork = unitOfWork;
			this.validationOfExistenceService = validationOfExistenceService;
			this.userPermissionService = userPermissionService;
			this.patientsRepository = patientsRepository;
			this.getPatientIdService = getPatientIdService;
			this.patientHealthPlanFactory = patientHealthPlanFactory;

			// Construction throws when the bound ConnectionStrings options value is null.
			this.connectionStrings = connectionStrings.Value ?? throw new System.NullReferenceException("connectionStrings cannot be null");
		}

		public async Task<ServiceResponseWithVoidOrError<UpdatePatientHealthPlanCommandErrorCode>> Handle(UpdatePatientHealthPlanCommand request, CancellationToken cancellationToken)
		{
			// A null result means no patient was found for the given health plan record;
			// validation turns that into invalid_patient_health_plan.
			var patientId = await getPatientIdService.FromPatientHealthPlanRecordAsync(request.Id);
			// The patient and model in the tuple are null whenever validation returned early, so
			// they are used only after the error check below.
			var (patient, invalidRequestData, healthPlanModel) = await ValidateRequestDataAsync(request, patientId);
			if (invalidRequestData.Any())
			{
				return ServiceResponseWithVoidOrError<UpdatePatientHealthPlanCommandErrorCode>.Error("The request has some invalid data", invalidRequestData.ToArray());
			}

			var healthPlan = patient.HealthPlans.Where(x => x.Id == request.Id).FirstOrDefault();

			var startDate = request.StartDate.IsModified
				? request.StartDate.ModifiedValue
				: healthPlan.ValidDates.Start;

			var endDate = request.EndDate.IsModified
				? request.EndDate.ModifiedValue
				: healthPlan.ValidDates.End;

			// healthPlanModel comes from the factory's UpdateAsync, built from the existing plan
			// and the request's partial fields.
			patient.UpdateHealthPlan(healthPlanModel);

			await patientsRepository.UpdateAsync(patient, request.InsertUser);
			await unitOfWork.CommitAsync();

			return ServiceResponseWithVoidOrError<UpdatePatientHealthPlanCommandErrorCode>.Success();
		}

		/// <summary>
		/// Returns the loaded patient, the collected errors and the factory's model. The two early
		/// returns stop at the first failure, so the patient is not loaded when the record is
		/// unknown or access is denied.
		/// </summary>
		private async Task<(Patient, List<ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>>, PatientHealthPlan)> ValidateRequestDataAsync(
			UpdatePatientHealthPlanCommand request, int? patientId)
		{
			List<ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>> invalidRequestData = new();

			if (patientId == null)
			{
				invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>(UpdatePatientHealthPlanCommandErrorCode.invalid_patient_health_plan,
					request.Id.ToString()));

				return (null, invalidRequestData, null);
			}

			// The nullable id is known to be non-null past the check above; it is cast to long for
			// the permission check and to int for loading.
			if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, (long)patientId))
			{
				invalidRequestData.Add(new ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>(UpdatePatientHealthPlanCommandErrorCode.invalid_patient,
					patientId.ToString()));

				return (null, invalidRequestData, null);
			}

			var patient = await patientsRepository.GetByIdAsync((int)patientId);
			// The same record id that resolved the patient selects the plan within the patient's
			// HealthPlans.
			var healthPlan = patient.HealthPlans.Where(x => x.Id == request.Id).FirstOrDefault();

			// The factory receives the current plan and each requested field, and returns a result
			// holding a model and any errors.
			var newHealthPlan = await patientHealthPlanFactory.UpdateAsync(
				healthPlan,
				request.FinancialEntityId,
				request.HealthPlanId,
				request.StartDate,
				request.EndDate,
				request.BeneficiaryNumber,
				request.IsMainFinancialEntity);

			if (newHealthPlan.HasError)
			{
				// Factory error codes are compared as enum-name strings and mapped one by one, and
				// invalid_health_plan_date becomes end_date_before_start_date. A factory error
				// with any other code adds no entry here.
				invalidRequestData.AddRange(newHealthPlan.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan.ToString())
					.Select(x => new ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>(UpdatePatientHealthPlanCommandErrorCode.invalid_health_plan, x.InvalidValues.ToArray())));

				invalidRequestData.AddRange(newHealthPlan.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_financial_entity.ToString())
					.Select(x => new ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>(UpdatePatientHealthPlanCommandErrorCode.invalid_financial_entity, x.InvalidValues.ToArray())));

				invalidRequestData.AddRange(newHealthPlan.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_date.ToString())
					.Select(x => new ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>(UpdatePatientHealthPlanCommandErrorCode.end_date_before_start_date, x.InvalidValues.ToArray())));

				invalidRequestData.AddRange(newHealthPlan.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_financial_entity_combination.ToString())
					.Select(x => new ServiceErrorDetail<UpdatePatientHealthPlanCommandErrorCode>(UpdatePatientHealthPlanCommandErrorCode.invalid_health_plan_financial_entity_combination, x.InvalidValues.ToArray())));
			}

			// The factory's model is returned whether or not HasError was set.
			return (patient, invalidRequestData, newHealthPlan.Model);
		}
	}
}
