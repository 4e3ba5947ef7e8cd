/*
 * Errors for listing room types: unknown_error is 0, the default, and invalid_organization is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum ListRoomTypeErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization
    }
}
