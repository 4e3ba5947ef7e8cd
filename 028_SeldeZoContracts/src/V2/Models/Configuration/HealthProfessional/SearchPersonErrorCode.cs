/*
 * Failures of a person search: unknown_error (0), all filter fields empty, or an invalid or
 * inaccessible organization.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public enum SearchPersonErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("At least one filter field must not be empty")]
        filter_fields_empty,

        [Description("Invalid or inaccessible organization ID")]
        invalid_organization_id
    }
}
