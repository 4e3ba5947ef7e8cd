/*
 * Failure codes for setting a professional's availability, with a separate code for an unknown
 * inpatient area id.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum SetProfessionalAvailabilityErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid inpatient area id")]
    invalid_inpatient_area,
}
