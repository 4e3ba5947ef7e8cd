/*
 * Failure codes for listing beds in an inpatient area: unknown_error = 0 or
 * invalid_inpatient_area_id = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Obsolete.V2.Models.Inpatient.Nursing
{
    public enum ListBedsByInpatientAreaErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid inpatient area id")]
        invalid_inpatient_area_id
    }
}
