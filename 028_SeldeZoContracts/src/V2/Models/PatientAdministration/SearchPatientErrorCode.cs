/*
 * Failure codes for a patient search. filter_fields_empty (1) means no filter field was filled.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration;

public enum SearchPatientErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,

    [Description("Filter fields have not been filled")]
    filter_fields_empty
}
