/*
 * Carries the data needed to create an appointment through MediatR; its handler answers with
 * either an AppointmentIdentifier or a CreateAppointmentCommandErrorCode error. The constructor
 * copies every argument into a get-only property, so no property can be reassigned after the
 * command is built, though the lists it holds stay mutable. Only the motive ids and countries are
 * normalised; every other argument, including the procedure id list, is stored as given.
 */
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using API.Services.Responses;
using MediatR;
namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment
{
    public class CreateAppointmentCommand : IRequest<ServiceResponseWithSuccessOrError<AppointmentIdentifier, CreateAppointmentCommandErrorCode>>
    {
        public CreateAppointmentCommand(
            int? appUserId,
            DateTime startDateTime, 
            int duration, 
            Guid pkScheduleOwner, 
            ContactType appointmentType, 
            int patientHealthPlanId, 
            List<int> clinicalProcedureIds, 
            string observations,
            List<int> schedulingMotiveIds,
            long insertUser,
            int? professionalId, 
            int? teleconsultationWaitingRoomId,
            int? deviceId,
            List<string> countries,
            int? patientId = null,
            int? billingOrganizationId = null)
        {
            AppUserId = appUserId;
            StartDateTime = startDateTime;
            Duration = duration;
            PkScheduleOwner = pkScheduleOwner;
            // The appointmentType argument is stored in the ContactType property.
            ContactType = appointmentType;
            PatientHealthPlanId = patientHealthPlanId;
            ClinicalProcedureIds = clinicalProcedureIds;
            Observations = observations;
            // A null motive id list or country list becomes an empty list, so these two can be
            // enumerated without a null check; ClinicalProcedureIds gets no such default and may
            // be null.
            SchedulingMotiveIds = schedulingMotiveIds?? new List<int>();
            InsertUser = insertUser;
            ProfessionalId = professionalId;
            TeleconsultationWaitingRoomId = teleconsultationWaitingRoomId;
            DeviceId = deviceId;
            Countries = countries ?? new List<string>();
            PatientId = patientId;
            BillingOrganizationId = billingOrganizationId;
        }

        public int? AppUserId { get; }

        public DateTime StartDateTime { get;  }
        public int Duration { get; }
        public Guid PkScheduleOwner { get; }
        public ContactType ContactType { get; }
        public int PatientHealthPlanId { get; }
        public List<int> ClinicalProcedureIds { get; }
        public string Observations { get; }
        public int? ProfessionalId { get; }
        public List<int> SchedulingMotiveIds { get; }
        public long InsertUser { get; }
        public int? TeleconsultationWaitingRoomId { get; }
        public int? DeviceId { get; }
        public List<string> Countries { get; }
        public int? PatientId { get; }
        public int? BillingOrganizationId { get; }
    }
    /// <summary>
    /// Success payload of the command: the new appointment's id and a nullable teleconsultation id.
    /// </summary>
    public class AppointmentIdentifier
    {
        public long AppointmentId { get; set; }
        public int? TeleconsultationId { get; set; }
    }
}
