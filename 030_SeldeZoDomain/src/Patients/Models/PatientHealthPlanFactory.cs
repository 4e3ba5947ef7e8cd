/*
 * Builds and edits PatientHealthPlan instances only after an existence service confirms that the
 * health plan, the financial entity and their pairing exist, and after the dates are checked for
 * order. Both methods gather every failed check into one list. They return ServiceResponse.Error
 * with all of the failures, or Success with the plan when none failed. CreateAsync runs every
 * check. UpdateAsync merges the partial changes with the current values, checks only what a change
 * could affect, and then mutates the plan passed in.
 */
using API.Services.Responses;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Helpers;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Patients.Models
{
    public class PatientHealthPlanFactory : IPatientHealthPlanFactory
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public PatientHealthPlanFactory(IValidationOfExistenceService validationOfExistenceService)
        {
            this.validationOfExistenceService = validationOfExistenceService;
        }

        /// <summary>
        /// None of the checks returns early, so a single call can report, for example, both an
        /// unknown health plan and an unknown financial entity.
        /// </summary>
        public async Task<ServiceResponse<PatientHealthPlan>> CreateAsync(
            int financialEntityId,
            int healthPlanId,
            DateTime startDate,
            DateTime? endDate,
            string beneficiaryNumber,
            bool isMainFinancialEntity)
        {
            var errors = new List<ServiceErrorDetail>();

            if (await validationOfExistenceService.HealthPlanExistsAsync(healthPlanId) == false)
            {
                errors.Add(new ServiceErrorDetail(
                    PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan,
                    healthPlanId.ToString()));
            }
            
            if (await validationOfExistenceService.FinancialEntityExistsAsync(financialEntityId) == false)
            {
                errors.Add(new ServiceErrorDetail(
                    PatientHealthPlanFactoryCreateErrorCode.invalid_financial_entity,
                    financialEntityId.ToString()));
            }

            // On create, start equal to end is allowed (e.g. 1 Mar to 1 Mar is a one-day plan);
            // UpdateAsync accepts the same pair.
            if (endDate.HasValue && startDate.CompareTo(endDate.Value) > 0)
            {
                errors.Add(new ServiceErrorDetail(
                    PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_date,
                    $"{startDate} - {endDate}"));
            }

            // The service returns two flags, and a pairing error is added only when the check ran
            // and found no link. Example: (false, false) adds nothing, while (false, true) adds
            // invalid_health_plan_financial_entity_combination. This check also runs when the plan
            // or entity was already reported missing.
            var (healthPlanEntityLinkExists, healthPlanEntityLinkWasValidated) = await validationOfExistenceService.HealthPlanEntityLinkExistsAsync(healthPlanId, financialEntityId);

            if (!healthPlanEntityLinkExists && healthPlanEntityLinkWasValidated)
            {
                errors.Add(new ServiceErrorDetail(
                    PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_financial_entity_combination,
                    $"HealthPlanId: {healthPlanId} | FinancialEntityId: {financialEntityId}"));
            }

            if (errors.Any())
            {
                return ServiceResponse<PatientHealthPlan>.Error(errors.ToArray());
            }
            
            // The endDate is passed to DateRange as it is, null included. This side does not touch
            // the main flag of other plans; Patient.AddHealthPlan handles that.
            return ServiceResponse<PatientHealthPlan>.Success(new PatientHealthPlan(
                financialEntityId,
                healthPlanId,
                new DateRange(startDate, endDate),
                beneficiaryNumber,
                isMainFinancialEntity));
        }

        /// <summary>
        /// Each DomainPartialUpdate counts only when IsModified is set; otherwise the plan's
        /// current value is used. The later checks and the final Update therefore always work on
        /// the full merged set of values.
        /// </summary>
        public async Task<ServiceResponse<PatientHealthPlan>> UpdateAsync(
            PatientHealthPlan patientHealthPlan,
            DomainPartialUpdate<int> financialEntityId,
            DomainPartialUpdate<int> healthPlanId,
            DomainPartialUpdate<DateTime> startDate,
            DomainPartialUpdate<DateTime?> endDate,
            DomainPartialUpdate<string> beneficiaryNumber,
            DomainPartialUpdate<bool> isMainFinancialEntity)
        {
            var newStartDate              = startDate.IsModified ? startDate.ModifiedValue : patientHealthPlan.ValidDates.Start;
            var newEndDate                = endDate.IsModified ? endDate.ModifiedValue : patientHealthPlan.ValidDates.End;
            var newHealthPlanId           = healthPlanId.IsModified ? healthPlanId.ModifiedValue : patientHealthPlan.HealthPlanId;
            var newFinancialEntityId      = financialEntityId.IsModified ? financialEntityId.ModifiedValue : patientHealthPlan.FinancialEntityId;
            var newBeneficiaryNumber      = beneficiaryNumber.IsModified ? beneficiaryNumber.ModifiedValue : patientHealthPlan.BeneficiaryNumber;
            var newIsMainFinancialEntity  = isMainFinancialEntity.IsModified ? isMainFinancialEntity.ModifiedValue : patientHealthPlan.IsMainFinancialEntity;

            var errors = new List<ServiceErrorDetail>();
            
            // Dates are checked only when one of them changed, so a stored plan with out-of-order
            // dates is not rejected for an unrelated edit.
            if (endDate.IsModified || startDate.IsModified)
            {
                // Uses >, so start equal to end passes here, e.g. 1 Mar to 1 Mar, as
                // CreateAsync accepts it.
                if (newEndDate.HasValue && newStartDate > newEndDate.Value)
                {
                    errors.Add(new ServiceErrorDetail(
                        PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_date,
                        $"{newStartDate} - {newEndDate}"));
                }
            }

            // Existence is checked only for ids that changed; unchanged ids are not sent to the
            // service again.
            if (healthPlanId.IsModified && await validationOfExistenceService.HealthPlanExistsAsync(healthPlanId.ModifiedValue) == false)
            {
                errors.Add(new ServiceErrorDetail(
                    PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan,
                    healthPlanId.ModifiedValue.ToString()));
            }
            
            if (financialEntityId.IsModified && await validationOfExistenceService.FinancialEntityExistsAsync(financialEntityId.ModifiedValue) == false)
            {
                errors.Add(new ServiceErrorDetail(
                    PatientHealthPlanFactoryCreateErrorCode.invalid_financial_entity,
                    financialEntityId.ModifiedValue.ToString()));
            }
            
            // The pairing is checked with the merged values. Example: changing only the financial
            // entity to 7 on a plan with health plan 3 checks the pair (3, 7).
            if (healthPlanId.IsModified || financialEntityId.IsModified)
            {
                var (healthPlanEntityLinkExists, healthPlanEntityLinkWasValidated) = await validationOfExistenceService.HealthPlanEntityLinkExistsAsync(newHealthPlanId, newFinancialEntityId);

                if (!healthPlanEntityLinkExists && healthPlanEntityLinkWasValidated)
                {
                    errors.Add(new ServiceErrorDetail(
                        PatientHealthPlanFactoryCreateErrorCode.invalid_health_plan_financial_entity_combination,
                        $"HealthPlanId: {newHealthPlanId} | FinancialEntityId: {newFinancialEntityId}"));
                }
            }
            
            if (errors.Any())
            {
                return ServiceResponse<PatientHealthPlan>.Error(errors.ToArray());
            }
            
            // Runs only after every check has passed, so a failed update leaves the plan
            // unchanged. On success, the same instance comes back with IsModified set.
            patientHealthPlan.Update(
                newFinancialEntityId,
                newHealthPlanId,
                new DateRange(newStartDate, newEndDate),
                newBeneficiaryNumber,
                newIsMainFinancialEntity);          

            return ServiceResponse<PatientHealthPlan>.Success(patientHealthPlan);
        }
    }
}
