/*
 * Sends one email with a subject and body to an array of recipients, synchronously.
 */
namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IEmailSender
    {
        void SendEmail(string subject, string body, string[] recipients);
    }
}
