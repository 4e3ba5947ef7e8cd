/*
 * Asks, through MediatR, to finish the appointment with the given id; the handler answers with a
 * plain ServiceResponse. All three values are set once in the constructor and are read-only
 * afterwards.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.FinishAppointment
{
    public class FinishAppointmentCommand : IRequest<ServiceResponse>
    {
        public FinishAppointmentCommand(long appointmentId, int? finishReasonId, long insertUser)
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
