/*
 * Diagnosis linked to a surgery, pointing to a patient health problem and a health problem, with a
 * flag marking the main problem.
 */
namespace SeldeZo.Domain.OperatingRoom.Models
{
    public class SurgeryDiagnosis
    {
        public int Id { get; set; }
        public int PatientHealthProblemId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int HealthProblemId { get; set; }
        public bool IsMainHealthProblem { get; set; }
    }
}
