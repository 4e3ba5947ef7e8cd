/*
 * Errors for listing a patient's health plans; unknown_error is 0 and therefore the default value.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public enum ListPatientHealthPlansErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Patient doesn't exist")]
        invalid_patient
    }
}
