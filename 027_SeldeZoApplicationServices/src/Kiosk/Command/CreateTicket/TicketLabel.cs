/*
 * Holds a created ticket's label details, filled by Dapper from the handler's read query by
 * matching column aliases to property names.
 */
using System;

namespace SeldeZo.Application.Services.Kiosk.Command.CreateTicket
{
    public class TicketLabel
    {
        public int TicketId { get; set; }

        public string TicketName { get; set; }

        public int TicketSerieId { get; set; }

        public string TicketSerieName { get; set; }

        public DateTime TicketDateTime { get; set; }

        public string OrderNumber { get; set; }

        public string LocationName { get; set; }

        /// <summary>
        /// Null when the ticket has no matching appointment.
        /// </summary>
        public int? PatientPresenceStatusId { get; set; }
    }
}
