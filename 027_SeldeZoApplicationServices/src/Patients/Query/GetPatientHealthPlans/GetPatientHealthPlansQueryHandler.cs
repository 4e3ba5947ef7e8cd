/*
 * Handles GetPatientHealthPlansQuery by having the permission service confirm the requesting user
 * may see the patient, then asking the patient info service for the plans and projecting each one
 * into the flat PatientHealthPlan list. If access is denied, an invalid_patient error is returned
 * with no detail value. All plan data comes from the service call, and no SQL is run in this
 * handler.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans
{
    public class GetPatientHealthPlansQueryHandler : QueryBase, IRequestHandler<GetPatientHealthPlansQuery, ServiceResponseWithSuccessOrError<List<PatientHealthPlan>, GetPatientHealthPlansQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IPatientInfoService patientInfoService;

        public GetPatientHealthPlansQueryHandler(IOptions<ConnectionStrings> connectionStrings, IUserPermissionService userPermissionService, IPatientInfoService patientInfoService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.patientInfoService = patientInfoService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<PatientHealthPlan>, GetPatientHealthPlansQueryErrorCode>> Handle(GetPatientHealthPlansQuery request, CancellationToken cancellationToken)
        {
            // The access check runs before the plans are requested, so a denied user triggers no
            // lookup.
            bool doesUserHaveAccessToPatient = await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId);
            if (!doesUserHaveAccessToPatient)
            {
                return ServiceResponseWithSuccessOrError<List<PatientHealthPlan>, GetPatientHealthPlansQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetPatientHealthPlansQueryErrorCode>(GetPatientHealthPlansQueryErrorCode.invalid_patient)
                    );
            }

            // This is the same service call, with the same true argument, that the GetPatient
            // handler uses, so both paths start from the same plans.
            var patientHealthPlans = await patientInfoService.ListPatientHealthPlansAsync(request.PatientId, true);
            // Only ids, names and beneficiary number are copied; an empty result becomes an empty
            // list that is still reported as success.
            return ServiceResponseWithSuccessOrError<List<PatientHealthPlan>, GetPatientHealthPlansQueryErrorCode>.Success(
                patientHealthPlans.Select(x =>
                    new PatientHealthPlan
                    {
                        Id = x.Id,
                        BeneficiaryNumber = x.BeneficiaryNumber,
                        FinancialEntityId = x.FinancialEntityId,
                        HealthPlanId = x.HealthPlanId,
                        FinancialEntityName = x.FinancialEntityName,
                        HealthPlanName = x.HealthPlanName
                    }).ToList());
        }
    }
}
