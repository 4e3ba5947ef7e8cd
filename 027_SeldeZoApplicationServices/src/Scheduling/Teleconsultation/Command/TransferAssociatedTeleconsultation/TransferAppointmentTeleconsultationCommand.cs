/*
 * Immutable MediatR request to realign the teleconsultation tied to an appointment with that
 * appointment; InsertUser is passed on when communications are rescheduled, and failures carry a
 * typed error code.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.TransferAssociatedTeleconsultation
{
    public class TransferAppointmentTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<TransferAppointmentTeleconsultationCommandErrorCode>>
    {
        public TransferAppointmentTeleconsultationCommand(long appointmentId, long insertUser)
        {
            AppointmentId = appointmentId;
            InsertUser = insertUser;
        }

        public long AppointmentId { get; }
        public long InsertUser { get; }
    }
}
