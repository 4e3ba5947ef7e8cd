/*
 * Lists the reasons that listing beds in an inpatient area can fail. unknown_error is 0 and
 * invalid_inpatient_area_id is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum ListBedsByInpatientAreaErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid inpatient area id")]
        invalid_inpatient_area_id,
    }
}
