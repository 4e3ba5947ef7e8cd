/*
 * Lists the reasons that listing sectors can fail. invalid_organization is 0 and the default, and
 * unknown_error is 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public enum ListSectorsErrorCode
    {
        [Description("Organization doesn't exist")]
        invalid_organization,
        [Description("List type doesn't exist")]
        invalid_list_type,
        [Description("Unknown error")]
        unknown_error
    }
}
