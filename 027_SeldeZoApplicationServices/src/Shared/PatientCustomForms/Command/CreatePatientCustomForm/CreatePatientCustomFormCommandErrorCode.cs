/*
 * Errors for creating a patient custom form. They include an invalid form or patient, a second
 * record where multiple records are not allowed, and a failure to create the patient encounter.
 */
namespace SeldeZo.Application.Services.Shared.PatientCustomForms.Command.CreatePatientCustomForm
{
    public enum CreatePatientCustomFormCommandErrorCode
    {
        unknown_error,
        invalid_custom_form,
        invalid_patient,
        error_creating_patient_custom_form,
        multiple_records_not_allowed,
        error_creating_patient_encounter
    }
}
