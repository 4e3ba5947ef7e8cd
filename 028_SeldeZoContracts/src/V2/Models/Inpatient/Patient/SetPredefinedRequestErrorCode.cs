/*
 * Failure codes for placing a predefined request from a bed: an unknown bed id, an unknown request
 * id, or a bed with no active inpatient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient;

public enum SetPredefinedRequestErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid bed id")]
    invalid_bed,
    [Description("Invalid request id")]
    invalid_request,
    [Description("No inpatient is active in the selected bed")]
    no_inpatient_in_selected_bed,
}
