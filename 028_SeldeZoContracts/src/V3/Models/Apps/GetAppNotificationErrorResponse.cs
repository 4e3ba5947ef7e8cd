using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Object that represents the error response for app notification
    /// </summary>
    public class GetAppNotificationErrorResponse : ErrorResponse<GetAppNotificationErrorCode>
    {
        /// <summary>
        /// Initialize GetAppNotificationErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public GetAppNotificationErrorResponse(string message, params ErrorDetail<GetAppNotificationErrorCode>[] details) :
            base(message, details)
        {

        }
    }
}
