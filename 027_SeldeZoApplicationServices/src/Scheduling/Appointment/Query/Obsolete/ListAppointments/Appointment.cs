/*
 * Row shape that Dapper fills by column alias from the appointment listing query in
 * ListAppointmentsQueryHandler, one object per result row.
 */
using System;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments
{
    public class Appointment
    {
        public long Id { get; set; }
        
        public ContactType ContactType { get; set; }
        
        public string ScheduleOwnerName { get; set; }
        
        public Guid PkScheduleOwner { get; set; }
        
        /// <summary>
        /// The query takes this from the person join first, then the equipment join, then the
        /// location join.
        /// </summary>
        public int ScheduleOwnerId { get; set; }

        public DateTime StartDateTime { get; set; }
        
        public DateTime EndDateTime { get; set; }

        public int SpecialtyId { get; set; }
        
        public string SpecialtyName { get; set; }

        public int OrganizationId { get; set; }
        
        public string OrganizationName { get; set; }
        
        public PatientPresenceState PresenceStatus { get; set; }

        public int? TeleconsultationId { get; set; }

        /// <summary>
        /// The listing query's CASE ends in ELSE 0, so from that source this always holds 0 to 3.
        /// </summary>
        public CheckInStatus? CheckInStatus { get; set; }
        
        /// <summary>
        /// Null unless the schedule's cancellation rule permission equals 2.
        /// </summary>
        public int? HoursToCancel { get; set; }
    }
}
