namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// The request with the source patient and the target patient
    /// </summary>
    public class MergePatients
    {
        /// <summary>
        /// The source patient identifier
        /// </summary>
        public int SourcePatientId { get; set; }
        
        /// <summary>
        /// The target patient identifier
        /// </summary>
        public int TargetPatientId { get; set; }
    }
}
