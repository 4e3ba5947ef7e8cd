/*
 * Holds the inputs for cancelling one appointment as a MediatR request. Sending it yields a
 * ServiceResponseWithVoidOrError that carries either success or a
 * CancelAppointmentCommandErrorCode. The constructor sets every value once, and the properties are
 * get-only, so the request cannot change after it is built.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelAppointment
{
    public class CancelAppointmentCommand : IRequest<ServiceResponseWithVoidOrError<CancelAppointmentCommandErrorCode>>
    {
        public long AppointmentId { get; }
        /// <summary>
        /// Nullable, so a caller may cancel without giving any reason id.
        /// </summary>
        public int? CancelReasonId { get; }
        public long InsertUser { get; }
        /// <summary>
        /// AppUserId and DeviceId are both optional and are stored exactly as passed.
        /// </summary>
        public int? AppUserId { get; }
        public int? DeviceId { get; }
        /// <summary>
        /// Records which party asked for the cancellation, as an AppointmentCancelledBy value.
        /// </summary>
        public AppointmentCancelledBy CancelledBy { get; }
        /// <summary>
        /// The parameters map one-to-one onto the properties in the same order, with no validation
        /// or defaulting.
        /// </summary>
        public CancelAppointmentCommand(long appointmentId, int? cancelReasonid, long insertUser, int? appUserId, int? deviceId, AppointmentCancelledBy cancelledBy)
        {
            AppointmentId = appointmentId;
            CancelReasonId = cancelReasonid;
            InsertUser = insertUser;
            AppUserId = appUserId;
            DeviceId = deviceId;
            CancelledBy = cancelledBy;
        }
    }
}
