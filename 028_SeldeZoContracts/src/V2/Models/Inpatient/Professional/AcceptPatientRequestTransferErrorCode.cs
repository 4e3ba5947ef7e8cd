/*
 * Failure codes for accepting a request transfer. Its members and numbers match the reject and
 * request transfer enums.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum AcceptPatientRequestTransferErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid requester id")]
    invalid_requester,
    [Description("Invalid request id")]
    invalid_request,
}
