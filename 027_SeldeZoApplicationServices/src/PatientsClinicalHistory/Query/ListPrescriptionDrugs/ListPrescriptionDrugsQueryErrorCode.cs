/*
 * Failure codes for listing prescription drugs; the members and their order match the laboratory
 * results codes.
 */
namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListPrescriptionDrugs
{
    public enum ListPrescriptionDrugsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_clinical_episode
    }
}
