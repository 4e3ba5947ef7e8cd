/*
 * Links one patient to a health plan under a financial entity, with its validity period and
 * beneficiary number.
 */
using SeldeZo.Domain.Shared.Models.Helpers;

namespace SeldeZo.Application.Services.Patients.Common.Models
{
    public class PatientHealthPlan
    {
        public int Id { get; set; }
        public int PatientId { get; set; }
        public int FinancialEntityId { get; set; }
        public int HealthPlanId { get; set; }
        public DateRange ValidDates { get; set; }
        public string BeneficiaryNumber { get; set; }
        public bool IsMainFinancialEntity { get; set; }
        /// <summary>
        /// The names are stored beside the ids as plain strings.
        /// </summary>
        public string FinancialEntityName { get; set; }
        public string HealthPlanName { get; set; }
    }
}
