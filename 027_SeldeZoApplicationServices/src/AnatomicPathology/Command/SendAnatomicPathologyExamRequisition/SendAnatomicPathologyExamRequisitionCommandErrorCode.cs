/*
 * Error codes for sending an anatomic pathology exam requisition; unknown_error is 0, the default.
 */
namespace SeldeZo.Application.Services.AnatomicPathology.Command.SendAnatomicPathologyExamRequisition
{
    public enum SendAnatomicPathologyExamRequisitionCommandErrorCode
    {
        unknown_error,
        configuration_error,
        error_sending_info
    }
}
