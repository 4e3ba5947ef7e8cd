/*
 * Failure codes for reporting a call error: an unexpected error or an unknown teleconsultation.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;

public enum ErrorCallErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Teleconsultation doesn't exist")]
    invalid_teleconsultation
}
