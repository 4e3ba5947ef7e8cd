/*
 * Handles AddPatientHealthPlanCommand in a fixed order: validate, load the patient, attach the
 * plan, update, then commit. ValidateRequestData runs the user's access check and the factory
 * build together, and it gathers every error instead of stopping at the first. Handle writes
 * nothing while any error is collected. On success the patient from patientsRepository receives
 * the factory-built PatientHealthPlan. UpdateAsync is then called with the inserting user, and
 * unitOfWork commits the change.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Patients.Command.AddPatientHealthPlan
{
    public class AddPatientHealthPlanCommandHandler : IRequestHandler<AddPatientHealthPlanCommand, ServiceResponseWithVoidOrError<AddPatientHealthPlanCommandErrorCode>>
    {
        private readonly ConnectionStrings connectionStrings;
        private readonly IUnitOfWork unitOfWork;
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientHealthPlanFactory patientHealthPlanFactory;

        public AddPatientHealthPlanCommandHandler(IUnitOfWork unitOfWork,
            IValidationOfExistenceService validationOfExistenceService,
            IOptions<ConnectionStrings> connectionStrings,
            IUserPermissionService userPermissionService,
            IPatientsRepository patientsRepository,
            IPatientHealthPlanFactory patientHealthPlanFactory)
        {
            this.unitOfWork = unitOfWork;
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
            this.patientsRepository = patientsRepository;
            this.patientHealthPlanFactory = patientHealthPlanFactory;
            // A null Value from the options fails construction with a NullReferenceException,
            // before any request is handled.
            this.connectionStrings = connectionStrings.Value ?? throw new NullReferenceException("connectionStrings cannot be null");
        }

        public async Task<ServiceResponseWithVoidOrError<AddPatientHealthPlanCommandErrorCode>> Handle(AddPatientHealthPlanCommand request, CancellationToken cancellationToken)
        {
            // The tuple holds the collected errors and, when building worked, the plan model to
            // attach.
            var validRequestData = await ValidateRequestData(request);

            // Any collected error stops the request before the patient is loaded, so nothing
            // reaches the repository or the unit of work.
            if (validRequestData.InvalidData.Any())
            {
                return ServiceResponseWithVoidOrError<AddPatientHealthPlanCommandErrorCode>.
                    Error("The request has some invalid data", validRequestData.InvalidData.ToArray());
            }

            var patient = await patientsRepository.GetByIdAsync(request.PatientId);

            // The null-forgiving operator assumes the factory returned a model once no errors were
            // collected.
            patient.AddHealthPlan(validRequestData.PatientHealthPlan!);

            // The update is issued before CommitAsync, so the patient change belongs to the work
            // that gets committed.
            await patientsRepository.UpdateAsync(patient, request.InsertUser);
            await unitOfWork.CommitAsync();

            return ServiceResponseWithVoidOrError<AddPatientHealthPlanCommandErrorCode>.Success();
        }

        /// <summary>
        /// Returns every problem found, not just the first, together with the factory's model,
        /// which may be null.
        /// </summary>
        private async Task<(List<API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>> InvalidData, PatientHealthPlan? PatientHealthPlan)> 
            ValidateRequestData(AddPatientHealthPlanCommand request)
        {
            var invalidRequestData = new List<API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>>();

            // A failed access check records invalid_patient with the patient id as its value. The
            // factory call below still runs, so its errors are reported in the same response.
            if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                invalidRequestData.Add(new API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>(
                    AddPatientHealthPlanCommandErrorCode.invalid_patient,
                    new[] { request.PatientId.ToString() }));
            }

            // The factory receives the command's own values. Whether the health plan, the
            // financial entity, their pairing and the dates are valid is left to the factory.
            var patientHealthPlanResponse = await patientHealthPlanFactory.CreateAsync(request.FinancialEntityId, request.HealthPlanId, request.StartDate,
                request.EndDate, request.BeneficiaryNumber, request.IsMainFinancialEntity);

            // Factory error codes arrive as strings. Each Where matches one
            // PatientHealthPlanFactoryCreateErrorCode through ToString() and translates it into
            // this command's code, keeping the invalid values.
            if (patientHealthPlanResponse.HasError)
            {
                invalidRequestData.AddRange(patientHealthPlanResponse.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan.ToString())
                .Select(x => new API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>(AddPatientHealthPlanCommandErrorCode.invalid_healthplan, x.InvalidValues.ToArray())));

                invalidRequestData.AddRange(patientHealthPlanResponse.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_financial_entity.ToString())
                    .Select(x => new API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>(AddPatientHealthPlanCommandErrorCode.invalid_financial_entity, x.InvalidValues.ToArray())));

                // The factory's date error is renamed here. For example, a factory error with Code
                // "invalid_health_plan_date" becomes end_date_before_start_date and carries the
                // same invalid values.
                invalidRequestData.AddRange(patientHealthPlanResponse.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_date.ToString())
                    .Select(x => new API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>(AddPatientHealthPlanCommandErrorCode.end_date_before_start_date, x.InvalidValues.ToArray())));

                invalidRequestData.AddRange(patientHealthPlanResponse.Errors.Where(x => x.Code == PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_financial_entity_combination.ToString())
                    .Select(x => new API.Services.Responses.ServiceErrorDetail<AddPatientHealthPlanCommandErrorCode>(AddPatientHealthPlanCommandErrorCode.invalid_health_plan_financial_entity_combination, x.InvalidValues.ToArray())));
            }

            return (invalidRequestData, patientHealthPlanResponse.Model);
        }
    }
}
