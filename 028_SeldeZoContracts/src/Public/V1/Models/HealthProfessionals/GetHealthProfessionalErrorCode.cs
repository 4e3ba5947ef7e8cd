/*
 * Error codes for fetching one health professional: unknown_error is 0 and not_found is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;

public enum GetHealthProfessionalErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Health professional not found or insufficient permissions")]
    not_found,
}
