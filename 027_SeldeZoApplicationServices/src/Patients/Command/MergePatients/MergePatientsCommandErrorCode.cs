/*
 * Failure codes for merging patients, naming the source patient and the target patient separately.
 */
namespace SeldeZo.Application.Services.Patients.Command.MergePatients
{
    public enum MergePatientsCommandErrorCode
    {
        unknown_error,
        invalid_source_patient,
        invalid_target_patient
    }
}
