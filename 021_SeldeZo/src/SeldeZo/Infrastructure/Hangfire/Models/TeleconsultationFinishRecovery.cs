/*
 * Plain data holder pairing teleconsultation and appointment ids with an optional event date.
 */
using System;

namespace SeldeZo.Infrastructure.Hangfire.Models
{
    public class TeleconsultationFinishRecovery
    {
        public int TeleconsultationId { get; set; }
        public long AppointmentId { get; set; }
        public DateTime? EventDate { get; set; }
    }
}
