/*
 * Transfer rejection failures, numbered like the accept and request transfer codes:
 * invalid_requester is 1 and invalid_request is 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum RejectPatientRequestTransferErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid requester id")]
        invalid_requester,
        [Description("Invalid request id")]
        invalid_request
    }
}
