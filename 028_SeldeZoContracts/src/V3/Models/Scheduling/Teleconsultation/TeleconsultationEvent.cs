using System;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Teleconsultation Event Class
    /// </summary>
    public class TeleconsultationEvent
    {
        /// <summary>
        /// Teleconsultation Event Id
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Teleconsultation Id
        /// </summary>
        public int TeleconsultationId { get; set; }
        
        /// <summary>
        /// Teleconsultation Event Type
        /// </summary>
        public TeleconsultationEventType TeleconsultationEventType { get; set; }

        /// <summary>
        /// Teleconsultation Event Date
        /// </summary>
        public DateTime EventDate { get; set; }
    }
}
