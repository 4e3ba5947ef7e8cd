/*
 * Failures asking to transfer a patient request. invalid_requester is 1 and invalid_request is 2,
 * as in the accept and reject codes.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum RequestPatientRequestTransferErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid requester id")]
        invalid_requester,
        [Description("Invalid request id")]
        invalid_request
    }
}
