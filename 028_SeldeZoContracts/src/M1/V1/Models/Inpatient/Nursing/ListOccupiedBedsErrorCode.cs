/*
 * Lists the reasons that listing occupied beds can fail. It has the same members and numbers as
 * ListBedsByInpatientAreaErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum ListOccupiedBedsErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid inpatient area id")]
        invalid_inpatient_area_id,
    }
}
