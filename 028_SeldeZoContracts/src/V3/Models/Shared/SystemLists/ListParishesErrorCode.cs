/*
 * Error codes for listing parishes: unknown_error (0) or invalid_county_code (1) for an invalid
 * county.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public enum ListParishesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("County is invalid")]
        invalid_county_code,
    }
}
