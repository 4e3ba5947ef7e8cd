/*
 * Patient list failures. unknown_error is value 1 here, so 0, the default, means invalid_area.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public enum GetPatientsListErrorCode
    {
        [Description("Inpatient area doesn't exist")]
        invalid_area,
        [Description("Unknown error")]
        unknown_error
    }
}
