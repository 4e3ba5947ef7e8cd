/*
 * Error codes for reporting an error call: unknown_error (0) or a teleconsultation that doesn't
 * exist (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum ErrorCallErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation doesn't exist")]
        invalid_teleconsultation,
    }
}
