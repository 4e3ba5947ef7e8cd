/*
 * Health professional lookup failures. not_found, value 1, covers a missing record and missing
 * permission alike.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public enum GetHealthProfessionalErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Health professional not found or insufficient permissions")]
        not_found
    }
}
