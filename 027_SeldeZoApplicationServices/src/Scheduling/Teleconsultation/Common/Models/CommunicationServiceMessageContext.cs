namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models
{
    /// <summary>
    /// Context handed with a communication request; the senders read nothing from it yet.
    /// </summary>
    public class CommunicationServiceMessageContext
    {
    }
}
