/*
 * Errors for patient search: unknown_error is 0, the default, and filter_fields_empty is 1 for a
 * request with no filter filled.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public enum SearchPatientErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Filter fields have not been filled")]
        filter_fields_empty
    }
}
