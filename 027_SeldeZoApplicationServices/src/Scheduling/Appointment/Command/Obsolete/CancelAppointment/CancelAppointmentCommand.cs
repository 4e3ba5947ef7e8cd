/*
 * Immutable MediatR request to cancel an appointment, answered with a ServiceResponse. The
 * constructor sets all four get-only properties, so the values can't change after the command is
 * built.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using MediatR;
using Microsoft.AspNetCore.Http;
using System;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CancelAppointment
{
    public class CancelAppointmentCommand : IRequest<ServiceResponse>
    {
        public CancelAppointmentCommand(long appointmentId, int? leaveReasonId,
            AppointmentCancelledBy appointmentCancelledBy, long insertUser)
        {
            AppointmentId = appointmentId;
            LeaveReasonId = leaveReasonId;
            AppointmentCancelledBy = appointmentCancelledBy;
            InsertUser = insertUser;
        }

        public long AppointmentId { get; }
        /// <summary>
        /// Nullable, so a cancellation can be requested without giving a leave reason.
        /// </summary>
        public int? LeaveReasonId { get; }
        public AppointmentCancelledBy AppointmentCancelledBy { get; }
        public long InsertUser { get; }
    }
}
