/*
 * Failure codes for asking for a patient request transfer. An unknown requester id and an unknown
 * request id get separate codes.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum RequestPatientRequestTransferErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid requester id")]
    invalid_requester,
    [Description("Invalid request id")]
    invalid_request,
}
