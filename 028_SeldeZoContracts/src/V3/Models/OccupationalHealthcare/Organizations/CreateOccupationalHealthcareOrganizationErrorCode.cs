/*
 * Organization creation failures. duplicated_organization_code, value 1, means an organization
 * with that code already exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    public enum CreateOccupationalHealthcareOrganizationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Organization already exists")]
        duplicated_organization_code
    }
}
