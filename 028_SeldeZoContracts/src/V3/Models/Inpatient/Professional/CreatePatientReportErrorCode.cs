/*
 * Patient report failures. invalid_inpatient (2) carries text that the patient isn't hospitalized,
 * and family_member_not_paired (3) that no family member is paired.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum CreatePatientReportErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid patient id")]
        invalid_patient,
        [Description("Patient is not hospitalized")]
        invalid_inpatient,
        [Description("No family members are paired")]
        family_member_not_paired
    }
}
