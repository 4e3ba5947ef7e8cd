/*
 * Lists the reasons that getting a patient list by inpatient area can fail. invalid_area and
 * invalid_inpatient_area are separate values, 1 and 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum GetPatientsListErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Inpatient area doesn't exist")]
        invalid_area,
        [Description("Invalid inpatient area")]
        invalid_inpatient_area
    }
}
