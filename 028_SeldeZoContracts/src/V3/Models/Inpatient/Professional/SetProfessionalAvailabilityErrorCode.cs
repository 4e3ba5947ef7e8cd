/*
 * Availability update failures. invalid_inpatient_area, value 1, means the given area id was
 * invalid.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum SetProfessionalAvailabilityErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid inpatient area id")]
        invalid_inpatient_area
    }
}
