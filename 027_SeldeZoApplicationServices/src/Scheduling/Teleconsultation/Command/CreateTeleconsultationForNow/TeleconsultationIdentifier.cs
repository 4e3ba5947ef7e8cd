/*
 * Success payload carrying the numeric id of the created teleconsultation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationForNow
{
    public class TeleconsultationIdentifier
    {
        public int TeleconsultationId { get; set; }
    }
}
