/*
 * Failure codes for sending an SMS: unknown_error = 0 or unable_to_send_sms = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Communications.Sms
{
    public enum SendSmsErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Unable to send sms text message")]
        unable_to_send_sms,
    }
}
