/*
 * Nursing alert kinds numbered 0 to 4 in declaration order; DietPause is the default.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public enum AlertType
    {
        DietPause,
        TherapeuticChange,
        UrgentPrescription,
        LateInterventions,
        ClinicalRisk
    }
}
