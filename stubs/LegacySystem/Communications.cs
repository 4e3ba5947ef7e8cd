// The legacy system's communications service as the stand-in answers it (ComunicacoesService): e-mails go through
// the SMTP server of the stand-in's configuration (system.net/mailSettings: the SMTP stand-in on 127.0.0.1); the
// stand-in has no SMS gateway, so each SMS is written to its log.
using System;
using System.IO;
using System.Net.Mail;
using GarvaTec.LegacyServices.ComunicacoesService;

namespace LegacySystem
{
    /// <summary>ComunicacoesService: e-mails and SMS to patients.</summary>
    internal class ComunicacoesServiceStandIn
    {
        /// <summary>Sends the e-mail with its attachments; false when the address is not one or the SMTP server refuses it.</summary>
        public bool SendEmailMessage(Guid userId, Guid? patientId, string emailAddress, string emailMsg, string emailTitle, int? PkMailSubject, int? PkSmsSubject,
            Anexo[] attachments, int? organizationId)
        {
            try
            {
                using (var message = new MailMessage())
                using (var client = new SmtpClient())
                {
                    message.To.Add(emailAddress.Replace(';', ','));
                    message.Subject = emailTitle;
                    message.Body = emailMsg;
                    message.IsBodyHtml = emailMsg != null && emailMsg.Contains("<");
                    foreach (Anexo attachment in attachments ?? new Anexo[0])
                    {
                        message.Attachments.Add(new Attachment(new MemoryStream(attachment.Dados ?? new byte[0]), attachment.Nome));
                    }
                    client.Send(message);
                }
                Console.WriteLine("{0:O} e-mail to {1}: {2}", DateTime.UtcNow, emailAddress, emailTitle);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is SmtpException)
            {
                Console.WriteLine("{0:O} e-mail to {1} not sent: {2}", DateTime.UtcNow, emailAddress, e.Message);
                return false;
            }
        }

        /// <summary>Writes the SMS to the stand-in's log; false without a mobile number.</summary>
        public bool SendSmsMessage(Guid userId, Guid patientId, string mobileNumber, string smsMsg, int? organizationId)
        {
            if (string.IsNullOrWhiteSpace(mobileNumber))
            {
                return false;
            }
            Console.WriteLine("{0:O} SMS to {1}: {2}", DateTime.UtcNow, mobileNumber, smsMsg);
            return true;
        }
    }
}
