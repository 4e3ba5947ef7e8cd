/*
 * Lists the attachment query failures, and gives each member a DescriptionAttribute text that can
 * be read through reflection, apart from the member name.
 */
using System.ComponentModel;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientReportAttachment
{
    public enum GetPatientReportAttachmentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("invalid attachment")]
        invalid_attachment
    }
}
