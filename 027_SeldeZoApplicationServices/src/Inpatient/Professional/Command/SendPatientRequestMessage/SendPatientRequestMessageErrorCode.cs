namespace SeldeZo.Application.Services.Inpatient.Professional.Command.SendPatientRequestMessage
{
    /// <summary>
    /// Lists the message sending failures; not_user_assigned (2) and app_user_not_found (3) follow
    /// invalid_request (1).
    /// </summary>
    public enum SendPatientRequestMessageErrorCode
    {
        unknown_error,
        invalid_request,
        not_user_assigned,
        app_user_not_found
    }
}
