/*
 * Text request failures. invalid_patient is 1, and 2 means no inpatient is active in the chosen
 * bed.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum SetTextRequestErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Invalid patient")]
        invalid_patient,
        [Description("No inpatient is active in the selected bed")]
        no_inpatient_in_selected_bed
    }
}
