/*
 * Plain mutable data holder pairing a user id with a consultation code, start time and state, with
 * no behaviour or checks.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;

namespace SeldeZo.Domain.Scheduling.Teleconsultation.Models
{
    public class TeleconsultationRemote
    {
        public int AppUserId { get; set; }
        public string ConsultationCode { get; set; }
        public DateTime StartDatetime { get; set; }
        public TeleconsultationState Status { get; set; }
    }
}
