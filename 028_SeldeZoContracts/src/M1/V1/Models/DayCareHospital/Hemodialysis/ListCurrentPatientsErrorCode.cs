/*
 * Errors for listing current hemodialysis patients: unknown_error is 0, the default, and
 * invalid_organization is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum ListCurrentPatientsErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization
    }
}
