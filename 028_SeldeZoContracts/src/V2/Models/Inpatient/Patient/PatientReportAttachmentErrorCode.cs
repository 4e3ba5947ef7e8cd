/*
 * Failure codes for a patient report attachment: an unexpected error (0) or an invalid attachment
 * (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient;

public enum PatientReportAttachmentErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("invalid attachment")]
    invalid_attachment,
}
