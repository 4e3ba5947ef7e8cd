/*
 * Lists the reasons that listing wall metrics can fail. invalid_organization is 0 and the default,
 * and unknown_error is 2.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Wall
{
    public enum ListMetricsErrorCode
    {
        [Description("Organization doesn't exist")] 
        invalid_organization,
        [Description("Stored procedure doesn't exist")]
        invalid_sp,
        [Description("Unknown error")] 
        unknown_error
    }
}
