/*
 * Failure codes for moving a patient to another bed, each with a readable Description.
 * unknown_error is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient;

public enum ChangeBedErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid bed id")]
    invalid_bed,
    [Description("Device not found")]
    device_not_found,
}
