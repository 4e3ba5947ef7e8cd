/*
 * Failure codes for rejecting a request transfer: an unexpected error, an unknown requester id, or
 * an unknown request id.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum RejectPatientRequestTransferErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid requester id")]
    invalid_requester,
    [Description("Invalid request id")]
    invalid_request,
}
