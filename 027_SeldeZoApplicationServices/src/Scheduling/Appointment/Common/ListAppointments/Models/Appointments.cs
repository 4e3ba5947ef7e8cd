/*
 * Describes one row of an appointment listing: the schedule owner, specialty and organization it
 * is booked with, when it runs, its presence and check-in state, and optional billing and health
 * plan details.
 */
using System;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models
{
    public class Appointments
    {
        public long Id { get; set; }
        public int PatientId { get; set; }
        public ContactType ContactType { get; set; }
        public string ScheduleOwnerName { get; set; }
        public Guid PkScheduleOwner { get; set; }
        public int ScheduleOwnerId { get; set; }
        /// <summary>
        /// Both ends of the slot are stored separately; EndDateTime is not derived from
        /// StartDateTime in this class.
        /// </summary>
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public int SpecialtyId { get; set; }
        public string SpecialtyName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public PatientPresenceState PresenceStatus { get; set; }
        public int? TeleconsultationId { get; set; }
        public Enum.CheckInStatus? CheckInStatus { get; set; }
        public int? HoursToCancel { get; set; }
        /// <summary>
        /// Nullable, so an appointment without a linked patient health plan carries no id here;
        /// PatientHealthPlan is a separate object that stays null unless set.
        /// </summary>
        public int? PatientHealthPlanId { get; set; }
        public decimal? BillingPendingValue { get; set; }
        public AppointmentPatientHealthPlan PatientHealthPlan { get; set; }
    }
}
