namespace SeldeZo.Application.Services.Inpatient.Professional.Command.RejectPatientRequestTransfer
{
    /// <summary>
    /// Lists the transfer rejection failures: invalid_requester is 1 and invalid_request is 2.
    /// </summary>
    public enum RejectPatientRequestTransferErrorCode
    {
        unknown_error,
        invalid_requester,
        invalid_request
    }
}
