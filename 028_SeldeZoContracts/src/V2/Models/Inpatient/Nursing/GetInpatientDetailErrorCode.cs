/*
 * Here invalid_inpatient is 0 and the default, with unknown_error last at 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public enum GetInpatientDetailErrorCode
    {
        [Description("Invalid inpatient")]
        invalid_inpatient,

        [Description("Unknown error")]
        unknown_error
    }
}
