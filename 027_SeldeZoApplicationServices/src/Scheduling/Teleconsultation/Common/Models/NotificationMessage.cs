/*
 * Holds a notification's subject and body as plain settable strings.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class NotificationMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
