namespace SeldeZo.Application.Services.Inpatient.Professional.Command.RequestPatientRequestTransfer
{
    /// <summary>
    /// Lists the transfer request failures, with the same values as the accept and reject transfer
    /// enums.
    /// </summary>
    public enum RequestPatientRequestTransferErrorCode
    {
        unknown_error,
        invalid_requester,
        invalid_request
    }
}
