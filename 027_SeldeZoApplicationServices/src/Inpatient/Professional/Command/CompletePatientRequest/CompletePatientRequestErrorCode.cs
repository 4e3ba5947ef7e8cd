namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CompletePatientRequest
{
    /// <summary>
    /// Lists the request completion failures; invalid_request is 1.
    /// </summary>
    public enum CompletePatientRequestErrorCode
    {
        unknown_error,
        invalid_request
    }
}
