/*
 * Predefined request failures with values 0 to 4. no_organization_info_found, the last at 4,
 * carries text saying no organization info was found.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum SetPredefinedRequestErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid patient")]
        invalid_patient,
        [Description("Invalid request id")]
        invalid_request,
        [Description("No inpatient is active in the selected bed")]
        no_inpatient_in_selected_bed,
        [Description("No organization info found")]
        no_organization_info_found
    }
}
