/*
 * Here unknown_error comes last with value 1, so the default value 0 is invalid_organization.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    public enum GetInpatientAreasErrorCode
    {
        [Description("Organization doesn't exist")]
        invalid_organization,
        [Description("Unknown error")]
        unknown_error
    }
}
