/*
 * Call-to-bed request failures, values 0 to 3. They cover a request with no profiles, a priority
 * profile with no professionals, or a bed with no active inpatient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum SetCallToBedRequestErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Calling request without associated profiles")]
        request_without_profiles,
        [Description("Priority profile without associated professionals")]
        profile_without_professionals,
        [Description("No inpatient is active in the selected bed")]
        no_inpatient_in_selected_bed
    }
}
