/*
 * Holds the single failure reason for listing organization configurations.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public enum ListOrganizationsConfigurationsErrorCode
    {
        [Description("Unknown error")]
        unknown_error
    }
}
