/*
 * Failures of listing clinical procedures, each with a Description text; unknown_error is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists
{
    public enum ListClinicalProceduresErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Classification is invalid")]
        invalid_classification
    }
}
