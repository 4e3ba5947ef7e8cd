/*
 * Medication kind: non-chronic is 0, chronic is 1.
 */
namespace SeldeZo.Domain.Prescription.Medication.Models.Enums
{
    public enum MedicationType
    {
        NON_CHRONIC,
        CHRONIC
    }
}
