/*
 * Event record with no JsonProperty attributes, so absent members are accepted and keep defaults
 * such as 0 or DateTime.MinValue.
 */
using System;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TeleconsultationEvent
    {
        public int Id { get; set; }

        public int TeleconsultationId { get; set; }

        public TeleconsultationEventType TeleconsultationEventType { get; set; }

        public DateTime EventDate { get; set; }
    }
}
