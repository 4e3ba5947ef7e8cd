/*
 * Bed change failures, values 0 to 3. invalid_patient covers an unpaired or inaccessible patient,
 * and patient_is_not_hospitalized covers a patient not in hospital.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum ChangeBedErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid bed id")]
        invalid_bed,
        [Description("Patient isn't paired or is inaccessible")]
        invalid_patient,
        [Description("Patient is not hospitalized")]
        patient_is_not_hospitalized
    }
}
