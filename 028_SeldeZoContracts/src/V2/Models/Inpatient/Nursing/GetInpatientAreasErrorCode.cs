/*
 * Unlike its siblings, this enum puts invalid_organization first at 0, so an unassigned code reads
 * as invalid_organization, not unknown_error.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Nursing
{
    public enum GetInpatientAreasErrorCode
    {
        [Description("Organization doesn't exist")]
        invalid_organization,

        [Description("Unknown error")]
        unknown_error
    }
}
