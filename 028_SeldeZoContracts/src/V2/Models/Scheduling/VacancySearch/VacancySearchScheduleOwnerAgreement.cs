/*
 * Pairs a financial entity with a HasAgreement flag. No member is required, so missing keys read
 * as 0, null and false.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public class VacancySearchScheduleOwnerAgreement
    {
        public int FinancialEntityId { get; set; }

        public string FinancialEntityName { get; set; }

        public bool HasAgreement { get; set; }
    }
}
