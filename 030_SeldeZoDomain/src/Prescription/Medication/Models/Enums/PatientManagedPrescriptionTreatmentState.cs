/*
 * Treatment states as short values 0 to 4 in declared order.
 */
namespace SeldeZo.Domain.Prescription.Medication.Models.Enums
{
    public enum PatientManagedPrescriptionTreatmentState : short
    {
        ADDED,
        STARTED,
        PAUSED,
        FINISHED,
        CANCELLED
    }
}
