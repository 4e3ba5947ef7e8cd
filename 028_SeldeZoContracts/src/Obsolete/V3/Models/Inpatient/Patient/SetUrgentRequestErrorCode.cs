/*
 * Failure codes for setting an urgent request, numbered from unknown_error = 0 to
 * invalid_organization = 4. no_inpatient_in_selected_bed (3) is separate from invalid_patient (1)
 * and reports a bed that holds no active inpatient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient
{
    public enum SetUrgentRequestErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid patient")]
        invalid_patient,
        [Description("Invalid request id")]
        invalid_request,
        [Description("No inpatient is active in the selected bed")]
        no_inpatient_in_selected_bed,
        [Description("Invalid organization")]
        invalid_organization
    }
}
