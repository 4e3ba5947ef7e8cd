/*
 * Request to finish one appointment, naming the appointment, an optional finish reason and the
 * acting user; its handler replies with either success or a FinishAppointmentCommandErrorCode
 * error.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.FinishAppointment
{
    public class FinishAppointmentCommand : IRequest<ServiceResponseWithVoidOrError<FinishAppointmentCommandErrorCode>>
    {
        public FinishAppointmentCommand(
            long appointmentId,
            int? finishReasonId,
            long insertUser)
        {
            AppointmentId = appointmentId;
            FinishReasonId = finishReasonId;
            InsertUser = insertUser;
        }

        public long AppointmentId { get; }

        public int? FinishReasonId { get; }

        public long InsertUser { get; }
    }
}
