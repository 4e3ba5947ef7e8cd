/*
 * A procedure id on a surgery, flagged if main, with optional laterality, health system and
 * patient health plan ids.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SurgeryClinicalProcedure
    {
        public int ClinicalProcedureId { get; set; }

        public bool IsMainProcedure { get; set; }

        public short? LateralityId { get; set; }
        
        public int? HealthSystemId { get; set; }
        
        public int? PatientHealthPlanId { get; set; }
    }
}
