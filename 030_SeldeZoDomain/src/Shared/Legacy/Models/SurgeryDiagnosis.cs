/*
 * A health problem on a surgery, with a main-problem flag and the patient health problem id.
 */
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class SurgeryDiagnosis
    {
        public HealthProblem HealthProblem { get; set; }

        public bool IsMainHealthProblem { get; set; }

        public int PatientHealthProblemId { get; set; }
    }
}
