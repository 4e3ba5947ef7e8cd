using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Represents the response for a SendEmail.
    /// </summary>
    public class SendEmailResponse : SuccessResponse
    {

        /// <summary>
        /// Initialize SendEmailResponse
        /// </summary>
        /// <param name="message"></param>
        public SendEmailResponse(string message) : base(message)
        {

        }
    }

    /// <summary>
    /// Object that represents the error response for send email
    /// </summary>
    public class SendEmailErrorResponse : API.Responses.ErrorResponse<SendEmailErrorCode>
    {
        /// <summary>
        /// Initialize SendEmailErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public SendEmailErrorResponse(string message, params API.Responses.ErrorDetail<SendEmailErrorCode>[] details) :
            base(message, details)
        {

        }
    }
}
