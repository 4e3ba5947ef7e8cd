/*
 * Teleconsultation id, token and message id with no required markers, so missing values take their
 * defaults.
 */
namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class ExternalTeleconsultation
    {
        public int TeleconsultationId { get; set; }

        public string Token { get; set; }

        public int ShowMessageId { get; set; }
    }
}
