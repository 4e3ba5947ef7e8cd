
/*
 * Lists the kinds of nursing alert, numbered 0 to 4 in declaration order.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum AlertType
    {
        DietPause,
        TherapeuticChange,
        UrgentPrescription,
        LateInterventions,
        ClinicalRisk,
    }
}
