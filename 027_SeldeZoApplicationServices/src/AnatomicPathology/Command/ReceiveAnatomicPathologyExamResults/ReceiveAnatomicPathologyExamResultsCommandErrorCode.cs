/*
 * Error codes for receiving anatomic pathology exam results; unknown_error is listed first, so it
 * has value 0 and is the enum's default.
 */
namespace SeldeZo.Application.Services.AnatomicPathology.Command.ReceiveAnatomicPathologyExamResults
{
    public enum ReceiveAnatomicPathologyExamResultsCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        invalid_person,
        invalid_clinical_act,
        invalid_requisition,
        invalid_patient_clinical_procedure,
        error_retrieving_exam_available_results,
        error_retrieving_exam_reporting_results
    }
}
