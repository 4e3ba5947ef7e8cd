/*
 * Pairs an email title with its message text as plain strings.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    public class EmailMessage
    {
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
