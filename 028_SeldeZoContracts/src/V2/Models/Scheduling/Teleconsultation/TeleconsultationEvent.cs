/*
 * Timestamped event of a given type on a teleconsultation; it has no Json.NET attributes, so
 * missing keys simply keep their defaults.
 */
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationEvent
    {
        public int Id { get; set; }
        public int TeleconsultationId { get; set; }
        public TeleconsultationEventType TeleconsultationEventType { get; set; }
        public DateTime EventDate { get; set; }
    }
}
