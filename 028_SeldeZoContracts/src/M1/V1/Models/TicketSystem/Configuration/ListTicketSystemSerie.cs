/*
 * Ticket series entry with its tag, flags, ordering, date range, optional parent and slot list.
 * Id, Name, OrganizationId, Tag and IsMainSerie are required; the rest may be null or absent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class ListTicketSystemSerie
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// The blank line below does not detach this attribute; it still applies to Name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]

        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        public int? TicketSystemId { get; set; }
        [JsonProperty(Required = Required.Always)]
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
        /// Null when absent; each slot carries a Guid Pk alongside an int Id, and none of the
        /// slot's members is required.
        /// </summary>
        public List<ListTicketSystemSerieSlot> TicketSerieSlots { get; set; }
    }

    public class ListTicketSystemSerieSlot
    {
        public Guid Pk { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
