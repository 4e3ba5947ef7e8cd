/*
 * Request message failures. not_user_assigned, value 2, means the request isn't assigned to the
 * user in session, and app_user_not_found is 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum SendPatientRequestMessageErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid request id")]
        invalid_request,
        [Description("Request not assigned to user in session")]
        not_user_assigned,
        [Description("AppUser not found")]
        app_user_not_found
    }
}
