using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Enum of Notification Types
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// Notification type based on Firebase Cloud Messaging
        /// </summary>
        FIREBASE = 1,

        /// <summary>
        /// Notification type based on APNS - Apple Push Notification System
        /// </summary>
        APNS = 2
    }

    /// <summary>
    /// Codes start at 1, so a default of 0 is never a valid error.
    /// </summary>
    public enum AssociateTeleconsultationClaimErrorCode
    {
        /// <summary>
        /// The claim was submitted with status routed
        /// </summary>
        PaymentFailed = 1,
    }

    /// <summary>
    /// Returns the claim after it has been associated with a teleconsultation.
    /// </summary>
    public class AssociateTeleconsultationClaimResponse : SuccessResponse<TeleconsultationClaim>
    {
        /// <summary>
        /// The model and message are passed unchanged to SuccessResponse.
        /// </summary>
        public AssociateTeleconsultationClaimResponse(TeleconsultationClaim model, string message) : base(model,
            message)
        {
        }
    }

    /// <summary>
    /// Error response for claim association. It takes any number of details, and zero details is
    /// allowed by params.
    /// </summary>
    public class AssociateTeleconsultationClaimErrorResponse : ErrorResponse<AssociateTeleconsultationClaimErrorCode>
    {
        /// <summary>
        /// With no details given, params passes an empty array rather than null.
        /// </summary>
        public AssociateTeleconsultationClaimErrorResponse(string message,
            params ErrorDetail<AssociateTeleconsultationClaimErrorCode>[] details) : base(message, details)
        {
        }
    }
}
