/*
 * Failure codes for merging two patient records. Separate codes say which side, source or target,
 * doesn't exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum MergePatientsErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Source patient doesn't exist")]
    invalid_source_patient,

    [Description("Target patient doesn't exist")]
    invalid_target_patient
}
