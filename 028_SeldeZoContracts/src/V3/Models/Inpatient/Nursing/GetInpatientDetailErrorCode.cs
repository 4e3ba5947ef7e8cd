/*
 * Inpatient detail failures. unknown_error is last here with value 1, so 0 means
 * invalid_inpatient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public enum GetInpatientDetailErrorCode
    {
        [Description("Invalid inpatient")]
        invalid_inpatient,
        [Description("Unknown error")]
        unknown_error
    }
}
