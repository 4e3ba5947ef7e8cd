/*
 * Report attachment failures: unknown_error is 0 and invalid_attachment is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
	public enum PatientReportAttachmentErrorCode
	{
		[Description("Something unexpected occurred")]
		unknown_error,
		[Description("invalid attachment")]
		invalid_attachment
	}
}
