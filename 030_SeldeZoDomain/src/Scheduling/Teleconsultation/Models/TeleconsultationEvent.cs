/*
 * Records one event in a teleconsultation's history, with optional device and motive ids. The
 * caller supplies the event date instead of the class reading the clock. Only ids are assigned, so
 * the Teleconsultation and Motive navigations stay unset.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationEvent
    {
        public int Id { get; private set; }

        public bool IsDeleted { get; private set; }
        public int TeleconsultationId { get; private set; }
        public TeleconsultationEventType TeleconsultationEventType { get; private set; }
        public DateTime EventDate { get; private set; }
        public int? MotiveId { get; private set; }
        public int? DeviceId { get; private set; }

        public Teleconsultation Teleconsultation { get; private set; }
        public Motive Motive { get; private set; }

        private TeleconsultationEvent()
        {
        }

        /// <summary>
        /// deviceId and motiveId are null when omitted.
        /// </summary>
        public TeleconsultationEvent(int teleconsultationId, DateTime eventDate, TeleconsultationEventType teleconsultationEventType, int? deviceId = default(int?), int? motiveId = default(int?))
        {
            TeleconsultationId = teleconsultationId;
            TeleconsultationEventType = teleconsultationEventType;
            DeviceId = deviceId;
            MotiveId = motiveId;
            EventDate = eventDate;
        }
    }
}
