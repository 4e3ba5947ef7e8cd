/*
 * Sends HTML emails over SMTP, using the host, port, SSL and credentials read once from the API
 * settings. The constructor builds one SmtpClient that every SendEmail call reuses, so the sender
 * must be disposed to release that client.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Infrastructure.Email
{
    public class EmailSender : IEmailSender, IDisposable
    {
        private readonly SmtpClient client;
        private readonly CrossCutting.Settings.Settings.EmailSettings emailSettings;

        public EmailSender(IRootApiSettings rootApiSettings)
        {
            // Missing email settings fail here, before any client exists.
            this.emailSettings = rootApiSettings.EmailSettings ?? throw new ArgumentNullException("rootApiSettings cannot be null");

            client = new SmtpClient
            {
                Host = this.emailSettings.Host,
                Port = this.emailSettings.Port,
                EnableSsl = this.emailSettings.EnableSSL, 
                UseDefaultCredentials = false,
                Credentials = new NetworkCredential(this.emailSettings.Username, this.emailSettings.Password),
                DeliveryMethod = SmtpDeliveryMethod.Network
            };
        }

        public void SendEmail(string subject, string body, string[] recipients)
        {
            var mail = new MailMessage();
            mail.BodyEncoding = Encoding.UTF8;
            mail.IsBodyHtml = true;
            mail.Subject = subject;
            mail.Body = body;
            mail.From = new MailAddress(this.emailSettings.SenderEmail);

            // Disposes the message after sending, even when Send throws.
            using (var message = mail)
            {            
                // An empty recipients array adds nothing, and Send then throws for lacking
                // recipients.
                foreach (var recipient in recipients)
                    message.To.Add(recipient);

                this.client.Send(message);
            }
        }



        #region IDisposable Support
        private void Dispose(bool disposing)
        {
            // The finalizer passes false, leaving the client alone because it may already be
            // finalized.
            if (disposing)
            {
                client?.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Explicit disposal already freed the client, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
        ~EmailSender()
        {
            Dispose(false);
        }
        #endregion
    }
}
