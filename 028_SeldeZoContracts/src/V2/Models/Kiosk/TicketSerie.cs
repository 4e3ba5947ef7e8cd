/*
 * Ticket series data contract read by Newtonsoft: Id, Name, OrganizationId and IsMainSerie must be
 * in the JSON, and the nullable members stay null when they are absent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Kiosk
{
    /// <summary>
    /// A kiosk ticket series with its slot types; the nullable members may be absent.
    /// </summary>
    public class TicketSerie
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// Required.Always also rejects an explicit null, so a series whose Name is null fails to
        /// deserialize just as one that lacks the key does.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        /// <summary>
        /// The nullable types keep an absent value apart from zero, false or the default date.
        /// </summary>
        public int? TicketSystemId { get; set; }
        public string Tag { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsMainSerie { get; set; }
        public int? Tolerance { get; set; }
        public int? Advance { get; set; }
        public int? OrderNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? AllowAppointmentSearch { get; set; }
        public bool? RequirePatientIdentification { get; set; }
        public bool? IsPrioritySerie { get; set; }
        public int? ParentId { get; set; }
        /// <summary>
        /// May be empty.
        /// </summary>
        public List<TicketSerieSlot> TicketSerieSlots { get; set; }
    }
}
