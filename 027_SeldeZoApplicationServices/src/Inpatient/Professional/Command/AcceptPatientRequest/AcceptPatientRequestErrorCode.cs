namespace SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequest
{
    /// <summary>
    /// Lists the accept-request failures; already_assigned (2) and app_user_not_found (3) follow
    /// invalid_request (1).
    /// </summary>
    public enum AcceptPatientRequestErrorCode
    {
        unknown_error,
        invalid_request,
        already_assigned,
        app_user_not_found
    }
}
