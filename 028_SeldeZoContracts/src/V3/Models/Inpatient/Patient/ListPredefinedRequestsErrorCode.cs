/*
 * Predefined request list failures. Besides an unpaired patient (1), value 2 means the chosen bed
 * has no active inpatient.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
	public enum ListPredefinedRequestsErrorCode
	{
		[Description("Something unexpected occurred")]
		unknown_error,
		[Description("Patient isn't paired")]
		invalid_patient,
        [Description("No inpatient is active in the selected bed")]
        no_inpatient_in_selected_bed,
    }
}
