/*
 * Lists the document list failures, including two date-range checks: an end date before the start
 * date, and a start date after the current date.
 */
namespace SeldeZo.Application.Services.Billing.Documents.Query.ListDocument
{
    public enum ListDocumentQueryErrorCode
    {
        unknown_error,
        invalid_patient_id,
        end_date_before_start_date,
        start_date_after_current_date
    }
}
