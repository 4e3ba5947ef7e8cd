/*
 * Error returned when an email cannot be sent.
 */
namespace SeldeZo.Application.Services.Shared.Communications.Emails.Command.SendEmail
{
    public enum SendEmailCommandErrorCode
    {
        unable_to_send_email,
    }
}
