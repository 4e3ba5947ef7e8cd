/*
 * Failure codes for creating an app user: unknown_error = 0 or invalid_patient_identifier = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public enum CreatedAppUserErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient identifier is not valid")]
        invalid_patient_identifier,
    }
}
