/*
 * Failures when a professional accepts a patient request. already_assigned, value 2, covers a
 * request that is already assigned, and app_user_not_found is 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum AcceptPatientRequestErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid request id")]
        invalid_request,
        [Description("Already assigned request")]
        already_assigned,
        [Description("AppUser not found")]
        app_user_not_found
    }
}
