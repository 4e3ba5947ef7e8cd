/*
 * Carries the data needed to create an appointment as a MediatR request; its handler answers with
 * a ServiceResponse wrapping a long. The constructor copies each argument into a settable
 * property, so callers and handlers can still change any value after construction.
 */
using System;
using System.Collections.Generic;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CreateAppointment
{
    public class CreateAppointmentCommand : IRequest<ServiceResponse<long>>
    {
        /// <summary>
        /// The appointmentType argument is stored in the ContactType property. Both lists are
        /// stored by reference and not copied, so later changes to the caller's list show through.
        /// ProfessionalId is the only nullable value.
        /// </summary>
        public CreateAppointmentCommand(int patientId, DateTime startDateTime, int duration, Guid pkScheduleOwner, ContactType appointmentType,
            int patientHealthPlanId, List<int> clinicalProcedureIds, string observations, int? professionalId,
            List<int> schedulingMotiveIds, long insertUser)
        {
            PatientId = patientId;
            StartDateTime = startDateTime;
            Duration = duration;
            PkScheduleOwner = pkScheduleOwner;
            ContactType = appointmentType;
            PatientHealthPlanId = patientHealthPlanId;
            ClinicalProcedureIds = clinicalProcedureIds;
            Observations = observations;
            ProfessionalId = professionalId;
            SchedulingMotiveIds = schedulingMotiveIds;
            InsertUser = insertUser;
        }

        public int PatientId { get; set; }
        public DateTime StartDateTime { get; set; }
        public int Duration { get; set; }
        public Guid PkScheduleOwner { get; set; }
        public ContactType ContactType { get; set; }
        public int PatientHealthPlanId { get; set; }
        public List<int> ClinicalProcedureIds { get; set; }
        public string Observations { get; set; }
        public int? ProfessionalId { get; set; }
        public List<int> SchedulingMotiveIds { get; set; }
        public long InsertUser { get; set; }
    }
}
