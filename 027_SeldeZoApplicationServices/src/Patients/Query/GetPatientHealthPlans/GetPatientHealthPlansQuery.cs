/*
 * Request for a patient's health plans, carrying the id and the user whose access is checked, plus
 * the flat plan item returned in the success list.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans
{
    public class GetPatientHealthPlansQuery : IRequest<ServiceResponseWithSuccessOrError<List<PatientHealthPlan>, GetPatientHealthPlansQueryErrorCode>>
    {
        public GetPatientHealthPlansQuery(int patientId, long insertUser)
        {
            PatientId = patientId;
            InsertUser = insertUser;
        }

        public int PatientId { get; set; }

        public long InsertUser { get; set; }
    }

    /// <summary>
    /// Carries entity and plan names next to their ids but no validity dates, unlike the plan type
    /// the GetPatient handler fills.
    /// </summary>
    public class PatientHealthPlan
    {

        public int Id { get; set; }

        public int HealthPlanId { get; set; }

        public string HealthPlanName { get; set; }

        public int FinancialEntityId { get; set; }

        public string FinancialEntityName { get; set; }

        public string BeneficiaryNumber { get; set; }
    }
}
