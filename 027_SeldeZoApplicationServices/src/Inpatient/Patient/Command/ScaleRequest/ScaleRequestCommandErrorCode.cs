namespace SeldeZo.Application.Services.Inpatient.Patient.Command.ScaleRequest
{
    /// <summary>
    /// Lists the scale request failures; invalid_request is 1.
    /// </summary>
    public enum ScaleRequestCommandErrorCode
    {
        unknown_error,
        invalid_request
    }
}
