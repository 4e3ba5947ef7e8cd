/*
 * Carries the data for moving an existing appointment to a new start time and duration, as an
 * immutable MediatR request whose handler answers with either nothing or a
 * RescheduleAppointmentCommandErrorCode.
 */
using MediatR;
using System;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.RescheduleAppointment
{
    public class RescheduleAppointmentCommand : IRequest<ServiceResponseWithVoidOrError<RescheduleAppointmentCommandErrorCode>>
    {
        /// <summary>
        /// Values are stored exactly as given; nothing is checked here, so a null AppUserId,
        /// PkScheduleOwner or DeviceId passes through unchanged.
        /// </summary>
        public RescheduleAppointmentCommand(int? appUserId, long appointmentId, DateTime startDateTime, int duration, Guid? pkScheduleOwner, long insertUser, int?  deviceId)
        {
            AppUserId = appUserId;
            AppointmentId = appointmentId;
            StartDateTime = startDateTime;
            Duration = duration;
            PkScheduleOwner = pkScheduleOwner;
            InsertUser = insertUser;
            DeviceId = deviceId;
        }

        public int? AppUserId { get; }
        public long AppointmentId { get; }
        public DateTime StartDateTime { get; }
        public int Duration { get; }
        public Guid? PkScheduleOwner { get; }
        public long InsertUser { get; }
        public int? DeviceId { get; }
    }
}
