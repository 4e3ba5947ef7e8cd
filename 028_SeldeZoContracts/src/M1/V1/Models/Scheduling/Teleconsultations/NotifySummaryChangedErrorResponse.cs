/*
 * Error response typed by NotifySummaryChangedErrorCode; the message and zero or more details pass
 * unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class NotifySummaryChangedErrorResponse : ErrorResponse<NotifySummaryChangedErrorCode>
    {
        public NotifySummaryChangedErrorResponse(string message, params ErrorDetail<NotifySummaryChangedErrorCode>[] details)
            : base(message, details)
        { }
    }
}
