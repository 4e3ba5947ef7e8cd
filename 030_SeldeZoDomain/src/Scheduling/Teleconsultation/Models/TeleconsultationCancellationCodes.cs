/*
 * String constants for cancellation reasons; each value equals its own name, so they compare as
 * plain strings.
 */
namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public static class TeleconsultationCancellationCodes
    {
        public const string USER_CANCELLED = "USER_CANCELLED";

        public const string USER_DID_NOT_ANSWER = "USER_DID_NOT_ANSWER";

        public const string OPERATION_ERROR = "OPERATION_ERROR";
    }
}
