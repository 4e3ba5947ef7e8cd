/*
 * Error codes for patient search, numbered by declaration order: unknown_error 0,
 * filter_fields_empty 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Patients;

public enum SearchPatientErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Filter fields have not been filled")]
    filter_fields_empty,
}
