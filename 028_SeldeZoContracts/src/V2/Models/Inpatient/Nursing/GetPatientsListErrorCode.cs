/*
 * Failure codes for listing an inpatient area's patients. unknown_error comes last, so the default
 * value 0 is invalid_area.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing;

public enum GetPatientsListErrorCode
{
    [Description("Inpatient area doesn't exist")]
    invalid_area,
    [Description("Unknown error")]
    unknown_error,
}
