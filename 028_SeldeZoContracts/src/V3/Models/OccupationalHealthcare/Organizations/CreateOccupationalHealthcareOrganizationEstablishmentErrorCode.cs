/*
 * Establishment creation failures. organization_not_found, value 1, means the organization doesn't
 * exist.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Organizations
{
    public enum CreateOccupationalHealthcareOrganizationEstablishmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Organization doesn't exists")]
        organization_not_found
    }
}
