/*
 * Failure codes for recording a patient's death: an unknown health problem, an unknown patient, or
 * a bad date.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum UpdatePatientDeathErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Health problem doesn't exist")]
    invalid_pathology,

    [Description("Patient doesn't exist or is inaccessible")]
    invalid_patient,

    [Description("Invalid date of death")]
    invalid_date_of_death,

    /// <summary>
    /// This code covers a cause of death sent without a date. invalid_date_of_death covers a date
    /// that is given but rejected.
    /// </summary>
    [Description("Date of death must be provided if a cause of death is provided")]
    invalid_null_date_of_death
}
