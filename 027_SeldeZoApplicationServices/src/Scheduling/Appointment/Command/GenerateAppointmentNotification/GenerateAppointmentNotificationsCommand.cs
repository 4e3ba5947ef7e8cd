/*
 * Request to generate appointment notifications of one type for a given appointment; its handler
 * answers with success or a GenerateAppointmentNotificationsCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.GenerateAppointmentNotification
{
    public class GenerateAppointmentNotificationsCommand : IRequest<ServiceResponseWithVoidOrError<GenerateAppointmentNotificationsCommandErrorCode>>
    {
        public GenerateAppointmentNotificationsCommand(
            long appointmentId,
            NotificationType notificationType,
            long userId)
        {
            AppointmentId = appointmentId;
            NotificationType = notificationType;
            // The constructor's userId argument is exposed as InsertUser.
            InsertUser = userId;
        }

        public long AppointmentId { get; }

        public NotificationType NotificationType { get; }

        public long InsertUser { get; }
    }
}
