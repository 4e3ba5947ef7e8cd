/*
 * Failure codes for listing beds by inpatient area, with the same members and values as the V2
 * enum of the same name.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Nursing
{
    public enum ListBedsByInpatientAreaErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid inpatient area id")]
        invalid_inpatient_area_id
    }
}
