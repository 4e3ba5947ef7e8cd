/*
 * Carries one appointment's data for the appointment listing query as a plain settable object with
 * no logic of its own; nullable members can hold no value, and the health plan appears both as an
 * id and as a nested object.
 */
using System;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments
{
    public class Appointment
    {
        public long Id { get; set; }
        public SeldeZo.Domain.Scheduling.Appointment.Models.Enums.ContactType ContactType { get; set; }
        public string ScheduleOwnerName { get; set; }
        public Guid PkScheduleOwner { get; set; }
        public int ScheduleOwnerId { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public int SpecialtyId { get; set; }
        public string SpecialtyName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public SeldeZo.Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState PresenceStatus { get; set; }
        public int? TeleconsultationId { get; set; }
        public CheckInStatus? CheckInStatus { get; set; }
        public int? HoursToCancel { get; set; }

        /// <summary>
        /// Nothing here ties this id to PatientHealthPlan.Id or keeps the two in step.
        /// </summary>
        public int? PatientHealthPlanId { get; set; }
        public AppointmentPatientHealthPlan PatientHealthPlan { get; set; }
    }
}
