/*
 * A MediatR request to cancel the teleconsultation behind an appointment, answered by a
 * void-or-error response typed with the command's own error codes.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelAppointmentTeleconsultation
{
    public class CancelAppointmentTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<CancelAppointmentTeleconsultationCommandErrorCode>>
    {
        public CancelAppointmentTeleconsultationCommand(
            long appointmentId,
            long insertUser,
            AppointmentCancelledBy cancelledBy,
            int? deviceId,
            int? cancelReasonId)
        {
            AppointmentId = appointmentId;
            InsertUser = insertUser;
            CancelledBy = cancelledBy;
            DeviceId = deviceId;
            CancelReasonId = cancelReasonId;
        }

        /// <summary>
        /// AppointmentId and InsertUser have setters and can be changed after construction, unlike
        /// the three read-only values below; the handler loads the appointment by AppointmentId and
        /// passes InsertUser to the cancel and notify calls.
        /// </summary>
        public long AppointmentId { get; set; }
        public long InsertUser { get; set; }
        public AppointmentCancelledBy CancelledBy { get; }
        public int? DeviceId { get; }
        public int? CancelReasonId { get; }
    }
}
