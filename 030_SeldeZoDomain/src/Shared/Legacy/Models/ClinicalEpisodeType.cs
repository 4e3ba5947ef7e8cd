/*
 * Kinds of clinical episode, with ordinals running from Surgery at 0 to DayCare at 7.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public enum ClinicalEpisodeType
    {
        Surgery,
        Emergency,
        Ambulatory,
        Inpatient,
        HealthProblem,
        Accident,
        PhysicalTherapy,
        DayCare
    }
}
