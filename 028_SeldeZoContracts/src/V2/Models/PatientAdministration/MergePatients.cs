/*
 * Request naming a source and a target patient to merge; with no Required marker, a missing id
 * deserializes as 0.
 */
namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class MergePatients
    {
        public int SourcePatientId { get; set; }

        public int TargetPatientId { get; set; }
    }
}
