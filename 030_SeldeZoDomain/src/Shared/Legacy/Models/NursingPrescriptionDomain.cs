/*
 * Area a nursing prescription belongs to: Inpatient 0, Pharmacy 1, Urgency 2.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public enum NursingPrescriptionDomain
    {
        Inpatient,
        Pharmacy,
        Urgency
    }
}
