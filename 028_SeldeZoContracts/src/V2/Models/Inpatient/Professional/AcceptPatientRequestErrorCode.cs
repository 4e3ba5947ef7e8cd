/*
 * Failure codes for a professional accepting a patient request. already_assigned separates a
 * request that is already taken from one that doesn't exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum AcceptPatientRequestErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid request id")]
    invalid_request,
    [Description("Already assigned request")]
    already_assigned,
    [Description("AppUser not found")]
    app_user_not_found,
}
