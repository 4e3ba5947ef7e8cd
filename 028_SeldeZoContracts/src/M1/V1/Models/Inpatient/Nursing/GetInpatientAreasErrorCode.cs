/*
 * Lists the reasons that listing inpatient areas can fail. invalid_organization comes first, so it
 * is the default, not unknown_error.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum GetInpatientAreasErrorCode
    {
        [Description("Organization doesn't exist")]
        invalid_organization,
        [Description("Unknown error")]
        unknown_error
    }
}
