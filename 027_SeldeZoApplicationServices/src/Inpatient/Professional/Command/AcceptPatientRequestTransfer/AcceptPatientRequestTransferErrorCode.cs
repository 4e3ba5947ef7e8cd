namespace SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequestTransfer
{
    /// <summary>
    /// Lists the transfer acceptance failures, with the same three members and values as the reject
    /// and request transfer enums.
    /// </summary>
    public enum AcceptPatientRequestTransferErrorCode
    {
        unknown_error,
        invalid_requester,
        invalid_request
    }
}
