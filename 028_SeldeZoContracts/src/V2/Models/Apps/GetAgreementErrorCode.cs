/*
 * Failures of fetching an app agreement: unknown_error (0), a missing app, or no agreement for it.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum GetAgreementErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App doesn't exist")]
        invalid_app,

        [Description("Agreement not found")]
        agreement_not_found
    }
}
