/*
 * Error codes for the three calls of IAnatomicPathologyService, one enum per call, each used as
 * the error type argument of that call's response.
 */
namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public enum AnatomicPathologyRequisitionResponseError
    {
        external_service_error,
        exception_error
    }

    public enum AnatomicPathologyExamResultResponseError
    {
        invalid_external_order_id,
        error_invoking_service,
        error_exception
    }

    public enum AnatomicPathologyAvailableExamResultResponseError
    {
        error_invoking_service,
        error_exception
    }
}
