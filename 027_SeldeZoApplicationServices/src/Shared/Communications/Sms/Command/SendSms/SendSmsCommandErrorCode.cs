/*
 * SMS send errors: an unknown failure, or the SMS could not be sent.
 */
namespace SeldeZo.Application.Services.Shared.Communications.Sms.Command.SendSms
{
    public enum SendSmsCommandErrorCode
    {
        unknown_error,

        unable_to_send_sms,
    }
}
