using System;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Domain.Patients.Models
{
    /// <summary>
    /// Builds and updates patient health plans and returns a ServiceResponse rather than throwing.
    /// CreateAsync takes no patient, so linking the plan to a patient is left to the caller. A null
    /// endDate in CreateAsync means the plan has no end date. In UpdateAsync, each
    /// DomainPartialUpdate says whether that field changes, so fields the caller leaves out keep
    /// their current values.
    /// </summary>
    public interface IPatientHealthPlanFactory
    {
        /// <summary>
        /// Creates a new health plan for the received patient
        /// </summary>
        /// <param name="financialEntityId">Financial entity id</param>
        /// <param name="healthPlanId">Health plan id</param>
        /// <param name="startDate">Health plan start date</param>
        /// <param name="endDate">Health plan end date</param>
        /// <param name="beneficiaryNumber">The beneficiary number of the patient in the respective entity</param>
        /// <param name="isMainFinancialEntity">Determine if the financial entity is the principals of the patient</param>
        /// <returns></returns>
        Task<ServiceResponse<PatientHealthPlan>> CreateAsync(
            int financialEntityId,
            int healthPlanId,
            DateTime startDate,
            DateTime? endDate,
            string beneficiaryNumber,
            bool isMainFinancialEntity);

        /// <summary>
        /// Updates patient health plan
        /// </summary>
        /// <param name="patientHealthPlan">Patient health plan</param>
        /// <param name="financialEntityId">Financial entity id</param>
        /// <param name="healthPlanId">Health plan id</param>
        /// <param name="startDate">Health plan start date</param>
        /// <param name="endDate">Health plan end date</param>
        /// <param name="beneficiaryNumber">Beneficiary id of the patient in the entity of the health plan to update</param>
        /// <param name="isMainFinancialEntity">Determine if the financial entity is the principal of the patient</param>
        /// <returns>Service response</returns>
        Task<ServiceResponse<PatientHealthPlan>> UpdateAsync(PatientHealthPlan patientHealthPlan,
            DomainPartialUpdate<int> financialEntityId,
            DomainPartialUpdate<int> healthPlanId,
            DomainPartialUpdate<DateTime> startDate,
            DomainPartialUpdate<DateTime?> endDate,
            DomainPartialUpdate<string> beneficiaryNumber,
            DomainPartialUpdate<bool> isMainFinancialEntity);
    }
}
