/*
 * Failure codes for fetching an app user, laid out like CreatedAppUserErrorCode, with
 * invalid_patient_identifier = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public enum GetAppUserErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient identifier is not valid")]
        invalid_patient_identifier,
    }
}
