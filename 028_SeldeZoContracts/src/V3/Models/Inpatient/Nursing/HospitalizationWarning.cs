/*
 * Four independent flags with no required markers, so any flag missing from the JSON deserializes
 * as false.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    using Newtonsoft.Json;

    public class HospitalizationWarning
    {
        public bool DietAlert { get; set; }
        public bool TherapeuticChanges { get; set; }
        public bool ClinicalRisks { get; set; }
        public bool UrgentPrescriptions { get; set; }
    }

}
