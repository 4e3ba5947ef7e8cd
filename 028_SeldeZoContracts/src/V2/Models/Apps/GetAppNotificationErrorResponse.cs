/*
 * Error reply for fetching an app notification, wrapping a message and zero or more
 * GetAppNotificationErrorCode details.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class GetAppNotificationErrorResponse : ErrorResponse<GetAppNotificationErrorCode> {
        public GetAppNotificationErrorResponse(string message, params ErrorDetail<GetAppNotificationErrorCode>[] details) : base(message, details) {

        }
    }
}
