/*
 * Failure codes for adding a diagnosis to a surgery, ending with checks on the health problem and
 * the body part.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryDiagnosis
{
    public enum AddSurgeryDiagnosisCommandErrorCode
    {
        invalid_episode,
        invalid_surgery_state,
        error_creating_contact,
        error_add_diagnosis,
        invalid_clinical_episode,
        invalid_health_problem,
        invalid_body_part
    }
}
