/*
 * Failures of reading a health professional; not_found covers both a missing record and missing
 * permission.
 */
using System.ComponentModel;


namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum GetHealthProfessionalErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Health professional not found or insufficient permissions")]
        not_found
    }
}
