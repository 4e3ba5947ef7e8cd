/*
 * Kinds of nursing alerts, with fixed explicit values 0 to 4.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public enum AlertType
    {
        DietPause = 0,
        TherapeuticChange = 1,
        UrgentPrescription = 2,
        LateInterventions = 3,
        ClinicalRisk = 4
    }
}
