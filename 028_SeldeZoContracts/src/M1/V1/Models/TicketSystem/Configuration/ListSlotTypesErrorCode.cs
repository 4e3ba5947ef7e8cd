/*
 * Lists the reasons that listing slot types can fail. unknown_error is 0 and invalid_organization
 * is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public enum ListSlotTypesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Organization is invalid")]
        invalid_organization
    }
}
