/*
 * Asks, through MediatR, to re-associate the teleconsultation linked to an appointment with that
 * appointment. Both values are read-only after construction.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.TransferAssociatedTeleconsultation
{
    public class TransferAssociatedTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public TransferAssociatedTeleconsultationCommand(long appointmentId, long insertUser)
        {
            AppointmentId = appointmentId;
            InsertUser = insertUser;
        }

        public long AppointmentId { get; }
        public long InsertUser { get; }
    }
}
