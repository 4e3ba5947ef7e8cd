/*
 * Failure codes for creating a patient custom form, numbered from unknown_error = 0 to
 * error_creating_patient_encounter = 5. Lookup failures for the form (1) and the patient (2) come
 * before the creation failures. multiple_records_not_allowed (4) reports that this custom form
 * does not allow multiple records.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Obsolete.V3.Models.Shared.PatientCustomForms
{
    public enum CreatePatientCustomFormErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Custom form doesn't exist")]
        invalid_custom_form,
        [Description("Patient doesn't exist")]
        invalid_patient,
        [Description("Unable to create patient custom form")]
        error_creating_patient_custom_form,
        [Description("Multiple records are not allowed for this custom form")]
        multiple_records_not_allowed,
        [Description("Unable to create patient encounter")]
        error_creating_patient_encounter
    }
}
