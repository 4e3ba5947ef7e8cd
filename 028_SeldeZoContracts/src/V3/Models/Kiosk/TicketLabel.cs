using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Kiosk
{
    /// <summary>
    /// Label data the kiosk prints for a newly issued ticket.
    /// </summary>
    public class TicketLabel
    {
        [JsonProperty(Required = Required.Always)]
        public int TicketId { get; set; }
        public string TicketName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int TicketSerieId { get; set; }
        public string TicketSerieName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DateTime TicketDateTime { get; set; }
        public string OrderNumber { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// Null when the ticket has no appointment.
        /// </summary>
        public int? PatientPresenceStatusId { get; set; }
    }
}
